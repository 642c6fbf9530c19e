/*
 * Builds the SC1040TC credit summary. It first derives a percentage from mFSCTW_0035 over
 * mFSCTW_0030, applies it to mFSC40_0375 and caps that by mFSCTW_0055. For each schedule block, it
 * runs that schedule's docalc through CallSub when B("") holds, or clears the schedule's flag
 * otherwise. It copies the schedule's result into its mFSC40 line only when the flag is set, so
 * each CallSub must precede the read of its flag. The lines are summed into mFSC40_0810, limited
 * by mFSC40_0385, and written to mFSC40_0400, with PSC1040TC set when positive.
 */
using System;
namespace Dalraren.fscy9
{
    public class StateTaxCreditSummary : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
			addTitle("South Carolina State SC1040TC STATE OF SOUTH CAROLINATAX CREDITS 2009");
			setBoolean("rbFSC1040TC", true);
			long line1040TC30 = getLong("mFSCTW_0030");
			long line1040TC35 = getLong("mFSCTW_0035");
			double line1040TC40 = setDouble("fFSCTW_9040", line1040TC30 != 0 ? ((double) ((float) line1040TC35 * 100 / line1040TC30)) : 0);
			// Scaled copy of the percentage, so 40 is stored as 4000.
			setLong("mFSCTW_0040", line1040TC40 * 100);
			long line1040TC45 = setLong("mFSCTW_0045", getLong("mFSC40_0375"));
			long line1040TC50 = setLong("mFSCTW_0050", line1040TC40 * line1040TC45 / 100);
			long line1040TC55 = getLong("mFSCTW_0055");
			long line1040TC60 = setLong("mFSCTW_0060", Math.Min(line1040TC50, line1040TC55));
			setBoolean("PSCTW", line1040TC60 > 0);
			long line40_0680 = setLong("mFSC40_0680", line1040TC60);
			long line40_0685 = getLong("mFSC40_0685");
			long line40_0690 = getLong("mFSC40_0690");
			//SCH5
			if (B(""))
				CallSub(new Dalraren.fscy9.ScenicRiversCredit());
			else
				setBoolean("PSCT5", false);
			// The flag is read after the call, so a skipped schedule, or ScenicRiversCredit with
			// no positive credit, contributes 0 even though that class writes mFSC40_0695 itself.
			long line40_0695 = setLong("mFSC40_0695", !B("PSCT5") ? 0 : getLong("mFSCT5_0105"));
			//SCH1
			if (B(""))
				CallSub(new Dalraren.fscy9.DripIrrigationCredit());
			else
				setBoolean("PSCT1", false);
			long line40_0700 = setLong("mFSC40_0700", !B("PSCT1") ? 0 : getLong("mFSCT1_0175"));
			//SCH2
			if (B(""))
				CallSub(new Dalraren.fscy9.MinorityBusinessCredit());
			else
				setBoolean("PSCT2", false);
			long line40_0705 = setLong("mFSC40_0705", !B("PSCT2") ? 0 : getLong("mFSCT2_0055"));
			//SCH3
			if (B(""))
				CallSub(new Dalraren.fscy9.WaterResourcesCredit());
			else
				setBoolean("PSCT3", false);
			long line40_0710 = setLong("mFSC40_0710", !B("PSCT3") ? 0 : getLong("mFSCT3_0050"));
			long line40_0715 = getLong("mFSC40_0715");
			//SCH7
			if (B(""))
				CallSub(new Dalraren.fscy9.PalmettoSeedCapitalCredit());
			else
				setBoolean("PSCT7", false);
			long line40_0720 = setLong("mFSC40_0720", !B("PSCT7") ? 0 : getLong("mFSCT7_0065"));
			//SCH9
			if (B(""))
				CallSub(new Dalraren.fscy9.ChildCareCredit());
			else
				setBoolean("PSCT9", false);
			// ChildCareCredit stores its result in both mFSCT9_0220 and mFSC40_0725; this rewrite
			// keeps the value only while PSCT9 holds.
			long line40_0725 = setLong("mFSC40_0725", !B("PSCT9") ? 0 : getLong("mFSCT9_0220"));
			//SCH10
			if (B(""))
				CallSub(new Dalraren.fscy9.BaseClosureHiringCredit());
			else
				setBoolean("PSC10", false);
			long line40_0730 = setLong("mFSC40_0730", !B("PSC10") ? 0 : getLong("mFSC10_0035") + getLong("mFSC10_0050"));
			//SCH11
			if (B(""))
				CallSub(new Dalraren.fscy9.EconomicImpactZoneCredit());
			else
				setBoolean("PSC11", false);
			long line40_0735 = setLong("mFSC40_0735", !B("PSC11") ? 0 : getLong("mFSC11_0090"));
			//SCH12
			if (B(""))
				CallSub(new Dalraren.fscy9.FamilyIndependenceHiringCredit());
			else
				setBoolean("PSC12", false);
			long line40_0740 = setLong("mFSC40_0740", !B("PSC12") ? 0 : getLong("mFSC12_0135"));
			//SCH2A
			if (B(""))
				CallSub(new Dalraren.fscy9.FamilyIndependenceHiringCreditA());
			else
				setBoolean("PSC2A", false);
			long line40_0745 = setLong("mFSC40_0745", !B("PSC2A") ? 0 : getLong("mFSC2A_0105"));
			//SCH13
			if (B(""))
				CallSub(new Dalraren.fscy9.MotionPictureCredit());
			else
				setBoolean("PSC13", false);
			long line40_0750 = setLong("mFSC40_0750", !B("PSC13") ? 0 : getLong("mFSC13_0120"));
			//SCH29
			if (B(""))
				CallSub(new Dalraren.fscy9.RetirementPlanCredit());
			else
				setBoolean("PSC29", false);
			long line40_0755 = setLong("mFSC40_0755", !B("PSC29") ? 0 : getLong("mFSC29_0050"));
			//SCH14
			if (B(""))
				CallSub(new Dalraren.fscy9.CommunityDevelopmentCredit());
			else
				setBoolean("PSC14", false);
			long line40_0760 = setLong("mFSC40_0760", !B("PSC14") ? 0 : getLong("mFSC14_0055"));
			//SCH19
			if (B(""))
				CallSub(new Dalraren.fscy9.ConservationLandGiftCredit());
			else
				setBoolean("PSC19", false);
			long line40_0765 = setLong("mFSC40_0765", !B("PSC19") ? 0 : getLong("mFSC19_0065"));
            //SCH21
			if (B(""))
				CallSub(new Dalraren.fscy9.HistoricStructureCredit());
			else
				setBoolean("PSC21", false);
			long line40_0770 = setLong("mFSC40_0770", !B("PSC21") ? 0 : getLong("mFSC21_0055"));
            //SCH22
			if (B(""))
				CallSub(new Dalraren.fscy9.HistoricResidentialCredit());
			else
				setBoolean("PSC22", false);
			long line40_0775 = setLong("mFSC40_0775", !B("PSC22") ? 0 : getLong("mFSC22_0055"));
            //SCH23
			if (B(""))
				CallSub(new Dalraren.fscy9.TextilesRehabilitationCredit());
			else
				setBoolean("PSC23", false);
			long line40_0780 = setLong("mFSC40_0780", !B("PSC23") ? 0 : getLong("mFSC23_0055"));
            //SCH24
			if (B(""))
				CallSub(new Dalraren.fscy9.CommercialsCredit());
			else
				setBoolean("PSC24", false);
			long line40_0785 = setLong("mFSC40_0785", !B("PSC24") ? 0 : getLong("mFSC24_0045"));
            //SCH25
			if (B(""))
				CallSub(new Dalraren.fscy9.MotionPictureCredit2());
			else
				setBoolean("PSC25", false);
			long line40_0790 = setLong("mFSC40_0790", !B("PSC25") ? 0 : getLong("mFSC25_0035") + getLong("mFSC25_0045"));
            //SCH26
			if (B(""))
				CallSub(new Dalraren.fscy9.VentureCapitalCredit());
			else
				setBoolean("PSC26", false);
			long line40_0795 = setLong("mFSC40_0795", !B("PSC26") ? 0 : getLong("mFSC26_0040"));
            //SCH27
			if (B(""))
				CallSub(new Dalraren.fscy9.HealthInsuranceCredit());
			else
				setBoolean("PSC27", false);
			long line40_0800 = setLong("mFSC40_0800", !B("PSC27") ? 0 : getLong("mFSC27_0050"));
            //SCH28
			if (B(""))
				CallSub(new Dalraren.fscy9.QualityForumCredit());
			else
				setBoolean("PSC28", false);
			long line40_0805 = setLong("mFSC40_0805", !B("PSC28") ? 0 : getLong("mFSC28_0040"));
			// Adds the percentage credit and each mFSC40 line from 0685 through 0805.
			long line40_0810 = setLong("mFSC40_0810", line1040TC60 + line40_0685 + line40_0690 + line40_0695 + line40_0700 + line40_0705 + line40_0710 + line40_0715 + line40_0720 + line40_0725 + line40_0730 + line40_0735 + line40_0740 + line40_0745 + line40_0750 + line40_0755 + line40_0760 + line40_0765 + line40_0770 + line40_0775 + line40_0780 + line40_0785 + line40_0790 + line40_0795 + line40_0800 + line40_0805);
			long line40_0815 = setLong("mFSC40_0815", getLong("mFSC40_0385"));
			// Example: a 5000 total against mFSC40_0385 = 3500 allows 3500.
			long line40_0820 = setLong("mFSC40_0820", Math.Min(line40_0810, line40_0815));
			setLong("mFSC40_0400", line40_0820);
			setBoolean("PSC1040TC", line40_0820 > 0);
		}
	} //class
} //namespace
