using Dalraren.@base;

namespace Dalraren.fney9
{

	public class NebraskaForm1040 : TaxCalculation
	{
		public override void docalc()
		{
			bool bVal=true;
			setBoolean("rbF1040_SOXML", true);
			setBoolean("rbF1040_SOXML", false);
			addTitle("Nebraska Form 1040");
			setBoolean("rbFNE1040", true);
			setBoolean("PNE1040",true);

			// On the first run, while rbFNE40_2009 is unset, this blanks mFNE40_0550 through
			// mFNE40_0995 in steps of 5. It then sets the flag so that later runs keep the values
			// entered.
			if (!B("rbFNE40_2009"))
			{
				for (int i_0 = 550; i_0 < 999; i_0 += 5)
				{
					setString("mFNE40_0" + i_0, "");
				}
				setBoolean("rbFNE40_2009", true);
			}
			setString("zipFST_0100",getString("zipF1040_0087") );
			setString("sFNE40_BLOCK", "0150,0160,0165,0170,0175,0180,0185,0190,0200,0210,0215,0220,0225");
			setString("sFNE40_0300F1L10", "NE46200901"); 
			setString("sFNE40_0300F42L10", nstrip(getString( "telFPREP_1420"))); 
			setString("sFNE40_0300F11L31", getString("rFPREP_1340")); 
			setString("sFNE40_0300F52L13", getString("chFPREP_1338"));
			setString("sFNE40_0305F1L1", "N");
			// A schedule that is not selected has its P flag cleared and the lines it would feed
			// zeroed, so that later reads see 0.
			if (B("rbFNE1040NSCHI"))
			{
				CallSub(new c1040nschi());
			}
			else
			{
				setBoolean("PNE1040NSCHI", false);
			}
			if (B("rbFNE1040NSCHII"))
			{
				CallSub(new c1040nschii());
			}
			else
			{
				setBoolean("PNE1040NSCHII", false);
				setLong("mFNE40_0415",0);
			}
			if (B("rbFNE1040NSCHIII"))
			{
				CallSub(new NebraskaScheduleIII());
			}
			else
			{
				setBoolean("PNE1040NSCHIII", false);
				setLong("mFNE40_0625",0);
				setLong("mFNE40_0630",0);
				setLong("mFNE40_0635",0);
				setLong("mFNE40_0640",0);
			}
			setString("sFNE40_0305F2L1", !B("PNE1040NSCHI") || !B("PNE1040NSCHIII") ? (!B("PNE1040NSCHI") || !B("PNE1040NSCHII") ? (!B("PNE1040NSCHI") ? !B("PNE1040NSCHII") ? (!B("PNE1040NSCHIII") ? "0" : "3") : "2" : "1") : "4") : "5");
			setString("sFNE40_0305F3L1", B("rbF1040") ? "0" : (B("rbF1040A") ? "1" : (B("rbF1040EZ") ? "2" : "0")));
			setBoolean("rbFNE40_0305F5C0", B("") || B("") ? false : true);
			setBoolean("rbFNE40_0305F6C1", B("rbF1040_FS1")); 
			setBoolean("rbFNE40_0305F6C2", B("rbF1040_FS2")); 
			setBoolean("rbFNE40_0305F6C3", B("rbF1040_FS3")); 
			setBoolean("rbFNE40_0305F6C4", B("rbF1040_FS4")); 
			setBoolean("rbFNE40_0305F6C5", B("rbF1040_FS5")); 
			setBoolean("rbFNE40_0305F7C1", B("rbF1040_0772")); 
			setBoolean("rbFNE40_0305F7C0", B("")^bVal);
			setBoolean("rbFNE40_0305F8C1", B("rbF1040_0774")); 
			setBoolean("rbFNE40_0305F8C0", B("")^bVal);
			setBoolean("rbFNE40_0305F9C1", B("rbF1040_0776"));
			setBoolean("rbFNE40_0305F9C0", B("")^bVal);
			setBoolean("rbFNE40_0305F10C1", B("rbF1040_0778")); 
			setBoolean("rbFNE40_0305F10C0", B("")^bVal);
			setBoolean("rbFNE40_0305F11C1", B("rbF1040_FS2") && !B("rbF1040_0163") ? true : false); 
			setBoolean("rbFNE40_0305F11C0", B(""));
			setBoolean("rbFNE40_0305F4C1", B("rbF1040_0160")^bVal);
			setBoolean("rbFNE40_0305F4C0", B(""));
			setBoolean("rbFNE40_0305F13C0", B("")^bVal);
			setBoolean("rbFNE40_0305F15C0", B("")^bVal);
			setBoolean("rbFNE40_0305F17C1", B("rbF1040_FS2")^bVal);
			setBoolean("rbFNE40_0305F17C2", B("rbF1040_FS2"));

			// Form types are tested in the order EZ, A, 1040, and each is checked against its own
			// federal tax line being zero.
			if (B("rbF1040EZ") && getLong("mF1040_1256")==0)
			{
				setBoolean("rbFNE40_0305F13C1",true);
			}
			else if(B("rbF1040A") && getLong("mF1040_0860")==0)
			{
				setBoolean("rbFNE40_0305F13C1",true);
			}
			else if (B("rbF1040") && getLong("mF1040_0920")==0)
			{
				setBoolean("rbFNE40_0305F13C1",true);
			}
			else
			{
				setBoolean("rbFNE40_0305F13C1",false);
			}
			setBoolean("rbFNE40_0305F13C0", B("")^bVal);

			int NSInd_0 = 1;
			if (B(""))
				NSInd_0 = 1;
			if (B(""))
				NSInd_0 = 2;
			if (B(""))
				NSInd_0 = 3;
			if (B(""))
				NSInd_0 = 4;
			if (B(""))
				NSInd_0 = 5;

			long mFNE40_0345 = getLong("mF1040_0355");
			// The local mFNE40_0350 keeps this federal value. The store key of the same name is
			// overwritten below with the deduction, and the thresholds later use the local value.
			long mFNE40_0350 = getLong("mF1040_0750");
			long stdDeduct_0 = !B("") ? !B("") ? !B("") ? !B("") ? !B("") ? 0 : 11400 : 8350 : 5700 : 11400 : 5700;
			if (B("") && B("rbF1040EZ"))
			{
				// The limited deduction is min(base, max(950, mF1040_EI + 300)). For example, an
				// EI of 2000 gives max(950, 2300) = 2300.
				stdDeduct_0 = System.Math.Min(stdDeduct_0, System.Math.Max(950, getLong("mF1040_EI") + 300));
			}
			stdDeduct_0 = stdDeduct_0 + (!B("") && !B("") ? 1100 : 1400) * ((!B("") ? 0 : 1) + (!B("") ? 0 : 1) + (!B("") ? 0 : 1) + (!B("") ? 0 : 1));
			stdDeduct_0 = setLong("mFNE40_0350", stdDeduct_0);
			long mFNE40_0355 = setLong("mFNE40_0355", !B("rbFSCHA") ? 0 : (getLong("mF1040_0789") + 0));
			long mFNE40_0360 = setLong("mFNE40_0360", !B("rbFSCHA") || !B("rbFSCHA_0083") ? 0 : (getLong("mFSCHA_0090") + 0));
			long mFNE40_0365 = nsetLong("mFNE40_0365", mFNE40_0355 - mFNE40_0360);
			// The larger of the standard deduction and the net itemized amount (0355 minus 0360)
			// is used.
			long mFNE40_0370 = setLong("mFNE40_0370", System.Math.Max(stdDeduct_0, mFNE40_0365));
			long mFNE40_0375 = nsetLong("mFNE40_0375", mFNE40_0350 - mFNE40_0370);
			long mFNE40_0380 = setLong("mFNE40_0380", !B("PNE1040NSCHI") ? 0 : (getLong("mFNE40_0555") + 0));
			long mFNE40_0385 = setLong("mFNE40_0385", !B("PNE1040NSCHI") ? 0 : (getLong("mFNE40_0605") + 0));
			// Schedule I's addition 0555 and subtraction 0605 count only when PNE1040NSCHI is set.
			long mFNE40_0390 = nsetLong("mFNE40_0390", mFNE40_0375 + mFNE40_0380 - mFNE40_0385);
			long tax_0 = NebraskaStateTax.CalcTax(mFNE40_0390, NSInd_0, getInt("mF1040_0355")) + NebraskaStateTax.CalcTaxAdd(getLong("mF1040_0770"), mFNE40_0390, NSInd_0);
			long endCreditConservation_0;
			// Schedule III replaces the computed tax with 0650 and supplies 0400 from 0655.
			// Otherwise 0400 is 0.296 of three stored parts, so parts summing to 1000 give 296.
			if (B("PNE1040NSCHIII"))
			{
				tax_0 = getLong("mFNE40_0650");
				endCreditConservation_0 = setLong("mFNE40_0400", getLong("mFNE40_0655"));
			}
			else
			{
				endCreditConservation_0 = setLong("mFNE40_0400", 0.296 * setLong("mFNE40_0810", setLong("mFNE40_0795", getLong("mF1040_0918")) + setLong("mFNE40_0800", getLong("mF4972_0705") + getLong("mF4972S_0705")) + setLong("mFNE40_0805", getLong("mF1040_1100"))));
			}
			tax_0 = setLong("mFNE40_0395", tax_0);
			long mFNE40_0405 = setLong("mFNE40_0405", tax_0 + endCreditConservation_0);
			long creditForTaxPaidToOtherStates_0 = setLong("mFNE40_0410", !B("") ? 0 : mFNE40_0345 * 118);
			setBoolean("rbFNE40_0305F14C1", mFNE40_0360 == 0 || B("PNE1040NSCHI") ? false : true);
			setBoolean("rbFNE40_0305F14C0", B("")^bVal);
			long mFNE40_0420 = setLong("mFNE40_0420", B("PNE1040NSCHIII") ? 0 : (getLong("mF1040_0930") + 0));
			long mFNE40_0415 = getLong("mFNE40_0415");
			long mFNE40_0425 = getLong("mFNE40_0425");
			long mFNE40_0430 = getLong("mFNE40_0430");
			long endChildDepCarePymt_0 = 0;
			// The count of positive Schedule 2 fields runs from 0 to 2 and is 0 without PSCH2.
			long ind_0 = !B("PSCH2") ? 0 : (getLong("mFSCH2_0215") > 0 ? 1 : 0) + (getLong("mFSCH2_0225") > 0 ? 1 : 0);
			long NSchrAdj_0 = ind_0;

			// Above 29000 the amount falls in 2000-wide bands, and a count of 2 takes the doubled
			// figure. For example, 36000 with count 2 gives 360, and a 0339 of 1000 then caps it
			// at 250.
			if (mFNE40_0350 > 29000 && NSchrAdj_0 > 0)
			{
				if (mFNE40_0350 > 43000)
				{
					endChildDepCarePymt_0 = NSchrAdj_0 != 2 ? 150 : 300;
				}
				else if (mFNE40_0350 > 41000)
				{
					endChildDepCarePymt_0 = NSchrAdj_0 != 2 ? 158 : 315;
				}
				else if (mFNE40_0350 > 39000)
				{
					endChildDepCarePymt_0 = NSchrAdj_0 != 2 ? 165 : 330;
				}
				else if (mFNE40_0350 > 37000)
				{
					endChildDepCarePymt_0 = NSchrAdj_0 != 2 ? 173 : 345;
				}
				else if (mFNE40_0350 > 35000)
				{
					endChildDepCarePymt_0 = NSchrAdj_0 != 2 ? 180 : 360;
				}
				else if (mFNE40_0350 > 33000)
				{
					endChildDepCarePymt_0 = NSchrAdj_0 != 2 ? 188 : 375;
				}
				else if (mFNE40_0350 > 31000)
				{
					endChildDepCarePymt_0 = NSchrAdj_0 != 2 ? 195 : 390;
				}
				else if (mFNE40_0350 > 29000)
				{
					endChildDepCarePymt_0 = NSchrAdj_0 != 2 ? 203 : 405;
				}
				// The cap is 25% of mFSCH2_0339, rounded half up by adding .5 before truncation.
				endChildDepCarePymt_0 = System.Math.Min(endChildDepCarePymt_0, (long)(0.25*getLong("mFSCH2_0339") + .5));
			}
			endChildDepCarePymt_0 = setLong("mFNE40_0435", endChildDepCarePymt_0);
			long tuition_0 = getLong("mFNE40_0440");
			long educationContAndBorrowing_0 = getLong("mFNE40_0445");
			long mFNE40_0450 = setLong("mFNE40_0450", creditForTaxPaidToOtherStates_0 + mFNE40_0415 + mFNE40_0420 + mFNE40_0425 + mFNE40_0430 + endChildDepCarePymt_0 + tuition_0 + educationContAndBorrowing_0);
			long mFNE40_0455 = mFNE40_0405 - mFNE40_0450;
			// The limit is the federal tax line for the form filed: A uses 0860, EZ uses 1256, and
			// otherwise 0920 is used.
			long taxOnAGILmt_0 = !B("rbF1040A") ? !B("rbF1040EZ") ? getLong("mF1040_0920") : getLong("mF1040_1256") : getLong("mF1040_0860");
			// Tax after credits is cut to the limit only when Schedule I's addition is under 5000,
			// and F16C1 records that it was cut.
			if (mFNE40_0455 > taxOnAGILmt_0 && mFNE40_0380 < 5000)
			{
				setBoolean("rbFNE40_0305F16C1", true);
				mFNE40_0455 = taxOnAGILmt_0;
			}
			else
			{
				setBoolean("rbFNE40_0305F16C1", false);
			}
			setBoolean("rbFNE40_0305F16C0", B("")^bVal);
			mFNE40_0455 = nsetLong("mFNE40_0455", mFNE40_0455);

			long NEStateWith_0 = setLong("mFNE40_0460", getStateWithholding("NE"));
			long mFNE40_0465 = getLong("mFNE40_0465");
			long mFNE40_0470 = getLong("mFNE40_0470");
			long lowerEDScr_0 = 0;
			if (B("P2441") && mFNE40_0350 <= 29000)
			{
				// The rate starts at 1 up to 22000 and drops 0.10 per 1000 band. For example,
				// 24500 gives 0.70, so a 0339 of 1000 yields 700.
				lowerEDScr_0 = (long)(getLong("mFSCH2_0339") * (mFNE40_0350 > 22000 ? (mFNE40_0350 > 23000 ? (mFNE40_0350 > 24000 ? (mFNE40_0350 > 25000 ? (mFNE40_0350 > 26000 ? (mFNE40_0350 > 27000 ? (mFNE40_0350 > 28000 ? (mFNE40_0350 > 29000 ? 0 : 0.30) : 0.40) : 0.50) : 0.60) : 0.70) : 0.80) : 0.90) : 1) + .5);
			}
			lowerEDScr_0 = setLong("mFNE40_0475", lowerEDScr_0);
			long mFNE40_0480 = getLong("mFNE40_0480");
			setLong("mFNE40_0305F58L2", getLong("mFWL66A_0025"));
			long mFNE40_9490 = setLong("mFNE40_9490", getLong("mF1040_1180"));
			// Without Schedule III this is 10% of mF1040_1180, so 800 gives 80.
			long mFNE40_0485 = setLong("mFNE40_0485", !B("PNE1040NSCHIII") ? getLong("mFNE40_9490") * .10 : getLong("mFNE40_0665"));
			// This second write replaces the first and keeps the value only when 9490 is positive
			// and rbFEIC is set.
			setLong("mFNE40_0305F58L2", mFNE40_9490 <= 0 || !B("rbFEIC") ? 0 : getLong("mFWL66A_0025"));
			long mFNE40_9000 = setLong("mFNE40_9000", NEStateWith_0 + mFNE40_0465 + mFNE40_0470 + lowerEDScr_0 + mFNE40_0480 + mFNE40_0485);
			long mFNE40_0490 = getLong("mFNE40_0490");
			long mFNE40_0495 = setLong("mFNE40_0495", mFNE40_0455 + mFNE40_0490);
			// Only one of 0500 (due) and 0505 (overpaid) reflects the positive difference between
			// tax plus 0490 and total payments.
			long mFNE40_0500 = nsetLong("mFNE40_0500", mFNE40_0495 - mFNE40_9000);
			long mFNE40_0505 = nsetLong("mFNE40_0505", mFNE40_9000 - mFNE40_0495);
			long mFNE40_0510 = getLong("mFNE40_0510");
			long mFNE40_0515 = getLong("mFNE40_0515");
			long mFNE40_0520 = getLong("mFNE40_0520");
			// The overpayment is reduced by three entered amounts.
			long mFNE40_0525 = nsetLong("mFNE40_0525", mFNE40_0505 - mFNE40_0510 - mFNE40_0515 - mFNE40_0520);


		}
	}

}
