using System;
using System.Linq;

namespace Dalraren
{
namespace Michigan
{
public class MichiganForm1040 : Dalraren.@base.TaxCalculation
{
	public override void docalc()
	{
		bool yes = true;

		long iStud = 3600;
		long iExempt = 2300;
		double iFedEarnRate = 0.0435;

		// if not 2009 version, clear all fields and set version - do not do after this point
		if (!B("rbFMI140_2009"))
		{
			for (int i = 435; i < 900; i += 5)
			{
				setString("mFMI140_0" + i, "");
			}
			setBoolean("rbFMI140_2009", true);
		}

		// Michigan Individual Taxpayer Information
		setString("sFMI140_0300F1L10", "QUILLWORKS");
		setString("sFMI140_0300F11L31", getString("rFPREP_1340"));
		setString("telFMI140_0300F42L10", getString("telFPREP_1420"));
		setString("sFMI140_0300F52L13", getString("chFPREP_1338"));
		if (!B(""))
		{
			if (!B(""))
			{
				if (!B(""))
				{
					if (B("rbFPREP"))
					{
						setBoolean("rbFMI140_0315F7", B("rbF1040_1303"));
						setBoolean("rbFMI140_0315F8", B("rbF1040_1303") ^ yes);
					}
					else
					{
						setBoolean("rbFMI140_0315F7", false);
						setBoolean("rbFMI140_0315F8", false);
					}
				}
			}
		}
		setString("sFMI140_0305F24", "V"); 
		setString("sFMI140_0305F25", "1");
        setBoolean("rbFMI140_BREAKFORMS", false);
        setBoolean("rbFMI140_PACKEDFORMS", true);
        if ((getString("sFMI140_0320F1L1").StartsWith("E") || getString("sFMI140_0320F1L1").StartsWith("M")) && B("rbFAUTH")) { }
        else setString("sFMI140_0320F1L1", !B("rbF1040_SO")? " " : !B("rbFAUTH")? "M" : "E");
		
        // Michigan - IIT Forms and Schedules
		addTitle("Michigan Form 1040 State Taxes");
		setBoolean("rbFMI1040", true);
		setBoolean("PMI1040", true);
		setString("sFMI140_BLOCK", "0160,0165,0170,0175,0180,0185,0190,0200,0205");
		setString("sFMI140_REQD", "0630,0650");

        CallSub(new MichiganScheduleW());

		if (B("rbF1040_FS3")) setBoolean("rbFMI140_0315F3", true);
		else if (B("rbF1040_FS2")) setBoolean("rbFMI140_0315F2", true);
		else setBoolean("rbFMI140_0315F1", true);
		if (B("") || B("")) setBoolean("rbFMISCHEDULENR", true);
		if (B("rbF1040EZ")) setBoolean("rbFMI140_0315F11", B("rbF1040_0770") || B("rbF1040_0775") && B("rbF1040_FS2"));
		else setBoolean("rbFMI140_0315F11", !B("rbF1040_0160") || !B("rbF1040_0163") && B("rbF1040_FS2"));

        // Date of death
        if (getDate("dF1040_0040") == null)
        {
            if (!isOverride("sF1040_9060ST")) setString("sF1040_9060ST", ""); 
            if (!isOverride("sF1040_9061ST")) setString("sF1040_9061ST", "");
            if (!isOverride("sF1040_9040ST")) setString("sF1040_9040ST", "");
            if (!isOverride("sF1040_9050ST")) setString("sF1040_9050ST", "");
        }
        else
        {
            if (!isOverride("sF1040_9040ST")) setString("sF1040_9040ST", getString("sF1040_9040"));
            if (!isOverride("sF1040_9050ST")) setString("sF1040_9050ST", getString("sF1040_9050"));
            if (!isOverride("sF1040_9060ST")) setString("sF1040_9060ST", getString("sF1040_9060") + " DECD");
            if (!isOverride("sF1040_9061ST")) setString("sF1040_9061ST", getString("sF1040_9061"));
        }
        if (getDate("dF1040_0020") == null)
        {
            if (!isOverride("rF1040_9020ST")) setString("rF1040_9020ST", "");
            if (!isOverride("sF1040_9021ST")) setString("sF1040_9021ST", "");
        }
        else
        {
            if (!isOverride("rF1040_9020ST")) setString("rF1040_9020ST", getString("rF1040_9020") + " DECD");
            if (!isOverride("sF1040_9021ST")) setString("sF1040_9021ST", getString("sF1040_9021"));
        }

		setLong("mFMI140_0350", getLong("mF1040_0557"));
		long iExemOther = getLong("mFMI140_0360");
		long iExemAge = getLong("mFMI140_0370");
		long iExemBlind = getLong("mFMI140_0380");
		long iExemHlth = getLong("mFMI140_0390");
		long iExemst = setLong("mFMI140_0155", getLong("mF1040_0355"));				// (exemptions) Michigan IIT
		long iExemptionStud = setLong("mFMI140_0355", iExemst * iStud);
		long iExemOtherP = setLong("mFMI140_0365", iExemOther * iExempt);
		long iExemAgeP = setLong("mFMI140_0375", iExemAge * iExempt);
		long iExemBlindP = setLong("mFMI140_0385", iExemBlind * 600);
		long iExemHlthP = setLong("mFMI140_0395", iExemHlth * 300);
		long iExemptionBasic = setLong("mFMI140_0400", !B("")? 0 : 2300);
		long iExempCredit = getLong("mFMI140_0405");
		long iExempTotal = setLong("mFMI140_0410", iExemptionStud + iExemOtherP + iExemAgeP + iExemBlindP + iExemHlthP + iExemptionBasic + iExempCredit);

		long iLines153_186 = setLong("mFMI140_0195", getLong("mF1040_0750"));				// (sched 1 total)

		if (B("rbFMI4797"))
            CallSub(new MichiganForm4797());
		else
			setBoolean("PMI4797", false);
		if (B("rbFMI1040D"))
			CallSub(new MichiganSchedule1040D());
		else
			setBoolean("PMISD", false);
        if (B("rbM1040SCHEDULE1"))
            CallSub(new MichiganSchedule1());
        else
            setBoolean("PMISCH1", false);

		//	(Adjustments wksht)
		long iLines153_186Misc = getLong("mFMI140_0445");									// Misc adjustments
		long iSchedsTotal = setLong("mFMI140_0450", iLines153_186 + iLines153_186Misc);		// (sched 1 Line 26)
		long iDedSched = getLong("mFMI140_0515");											// (sched 1 Line 59)
		long iDedAdjTotal = nsetLong("mFMI140_0520", iSchedsTotal - iDedSched);				// Michigan adjusted gross income

		// schedule NR
		if (B("rbFMISCHEDULENR"))
			CallSub(new MichiganScheduleNr());
		else
			setBoolean("PMINR", false);

		long iTaxIncomeTot = nsetLong("mFMI140_0410A", java.lang.Math.max(!B("PMINR")? 0 : getLong("mFMINR_2600"), iExempTotal)); // (Exemptions tax wksht if > 0, otherwise Form 1040NR sched NR, Line 49 - else Exemptions tax wksht) Total Exemptions (ExemptionsMI amount or (+)Income Tax allocable)

		long iTaxIncomeMI = nsetLong("mFMI140_0525", iDedAdjTotal - iTaxIncomeTot);			// Income Taxable to Michigan
		long iTaxIncomeMItax = setLong("mFMI140_0530A", iTaxIncomeMI * iFedEarnRate);		// Income Tax $ on taxable income
		// (Schedule 2 if income tax is 7 or 10 years - else use simple calc)
		if (B("rbM1040SCHEDULE2"))
			CallSub(new MichiganSchedule2());
		else
			setBoolean("PMISCH2", false);

		long iLines56Byear = getLong("mFMI140_0620");										// 2 year/10 year tax computation tax from 56B if used -- otherwise use simple calc wksht
		long iTaxLesslines52_55 = nsetLong("mFMI140_0625", iTaxIncomeMItax - iLines56Byear);// Your Tax amt less
		long iOwe1st28Nov = getLong("mFMI140_0630");
		long iOwe1st28Nov2 = getLong("mFMI140_0635");
		long iOwe15Jan = getLong("mFMI140_0640");
		long iOwePaidE05 = getLong("mFMI140_0645");
		long iOweLiability05 = getLong("mFMI140_0650");
		long iAmountYouOwe = setLong("mFMI140_0655", iTaxLesslines52_55 + iOwe1st28Nov + iOwe1st28Nov2 + iOwe15Jan + iOwePaidE05 + iOweLiability05);

		// MI-1040CR, CR-2, CR-5, CR-7, MI-8839		
		if (B("rbFMI1040CR"))												// MI-1040CR
			CallSub(new MichiganCredit1040CR());
		else
			setBoolean("PMI140C", false);
		if (B("rbFMI1040CR2"))												// MI-1040CR-2
			CallSub(new MichiganCredit1040CR2());
		else
			setBoolean("PMIR2", false);
		long iTotalNonMItaxCredit = setLong("mFMI140_0660", !B("PMIR2")? !B("PMI140C")? 0 : getLong("mFMI140C_1275") : getLong("mFMIR2_1555"));
		if (B("rbFMI1040CR5"))												// MI-1040CR-5
			CallSub(new MichiganCredit1040CR5());
		else
			setBoolean("PMIRC5", false);
		long iUseTax = getLong("mFMI140_0665");
		if (B("rbFMI1040CR7"))
			CallSub(new MichiganCredit1040CR7());										// Renaissance zone credit
		else
			setBoolean("PMIC7", false);
		if (B("rbFMI8839"))													// MI-8839 Qualified Adoption Expenses
			CallSub(new MichiganAdoptionCredit());
		else
			setBoolean("PMI39", false);
		long iAdopCredFed = setLong("mFMI140_0670", !B("PMI39")? 0 : getLong("mFMI39_4105"));
		long idmaC = getLong("mFMI140_9520");
		long iWages147 = setLong("mFMI140_0675", getLong("mF1040_1180"));
		long iWageAddBack = setLong("mFMI140_0680", iWages147 * 0.2);
		long iTaxWagesIncluded = getLong("mFMI140_0685");
		long iQualSchContrib = getLong("mFMI140_9525");
		long iIncomeTaxWithheld = setLong("mFMI140_0690", getLong("mFMISW_2040"));
		long iIITestimatedTax = getLong("mFMI140_0695");
		long iTotalCrs = setLong("mFMI140_0700", iTotalNonMItaxCredit + iUseTax + iAdopCredFed + idmaC + iWageAddBack + iIncomeTaxWithheld + iIITestimatedTax);

		long iMichTaxDue;
		long iMichRefund;
		if (iTotalCrs < iAmountYouOwe)
		{
			iMichTaxDue = nsetLong("mFMI140_0715", iAmountYouOwe - iTotalCrs + getLong("mFMI140_0705") + getLong("mFMI140_0710"));	// Total Tax Due
			iMichRefund = setLong("mFMI140_0720", 0);
			setLong("mFMI140_0730", 0);
		}
		else
		{
			iMichTaxDue = setLong("mFMI140_0715", 0);
			iMichRefund = nsetLong("mFMI140_0720", iTotalCrs - iAmountYouOwe);												// Total Payments/Refundable credits
			long iMichAmountYouOwe = setLong("mFMI140_0730", iMichRefund - getLong("mFMI140_0725"));				// Refund amount
		}
	}
}
	
public class MichiganCredit1040CR : Dalraren.@base.TaxCalculation
{
	public override void docalc()
	{
		addTitle("Michigan MI-1040CR");
		setBoolean("rbFMI1040CR",true);
		setBoolean("PMI140C",true);
		long iFinalRadi = getLong("mFMI140C_1290");
		long iFinalRadiM = getLong("mFMI140C_1295");
		double iDayRadi = setDouble("fFMI140C_1300", iFinalRadi * 100.0 / 365);
		double iDayRadiM = setDouble("fFMI140C_1305", iFinalRadiM * 100.0 / 365);
		long iRadiation = getLong("mFMI140C_1310");
		long iRadiationM = getLong("mFMI140C_1315");
		long iRadiationPct = setLong("mFMI140C_1320", iRadiation * iDayRadi / 100);
		long iRadiationMpct = setLong("mFMI140C_1325", iRadiationM * iDayRadiM / 100);
		long iRadiationAdd = setLong("mFMI140C_1327", iRadiationPct + iRadiationMpct);
		long iPortiPct = setLong("mFMI140C_1340", getLong("mFMI140C_1330") * getLong("mFMI140C_1335"));
		long iPortiPctM = setLong("mFMI140C_1355", getLong("mFMI140C_1350") * getLong("mFMI140C_1345"));
		long iMinuAdd = setLong("mFMI140C_1235",iPortiPct + iPortiPctM);
		long iTerDist = getLong("mFMI140C_1365");
		long iTerminalDist = setLong("mFMI140C_1367",iTerDist * 0.1);
		long iDeplInt = getLong("mFMI140C_1372");
		long iSelfEmploy = getLong("mFMI140C_1255");
		long iAdditions = setLong("mFMI140C_1365A",iMinuAdd + iTerDist);
		long iIncome = setLong("mFMI140C_1100",!B("PMINR")? getLong("mF1040_0375") : getLong("mFMINR_2435")); // (Schedule NR line 36)
		long imTotalHds = setLong("mFMI140C_1105",!B("PMINR")? getLong("mF1040_0380") + getLong("mF1040_0385") + getLong("mF1040_0394") : getLong("mFMINR_2450")); // (Schedule NR line 37)
		long iWel = setLong("mFMI140C_1110",!B("PMINR")? getLong("mF1040_0440") : getLong("mFMINR_2465")); // Schedule NR line 44
		long iTotalAdj = setLong("mFMI140C_1115",!B("PMINR")? getLong("mF1040_0480") + getLong("mF1040_0495") : getLong("mFMINR_2510")); // Schedule NR line 51
		long iEIC = setLong("mFMI140C_1120",!B("PMINR")? getLong("mF1040_0520") : 0); // Line 55
		long iInterestAmnt = setLong("mFMI140C_1125",!B("PMINR")? getLong("mF1040_0450") : getLong("mFMINR_2480"));
		long iBusinessIncome = setLong("mFMI140C_1130",!B("PMINR")? getLong("mF1040_0430") : getLong("mFMINR_2525"));
		long iSalePersonalResidence = getLong("mFMI140C_1135");
		long iNonrecognizedGains = getLong("mFMI140C_1140");
		long iAdjustedCapGains = setLong("mFMI140C_1145",getLong("mF1040_0552") <= 0 ? 0 : getLong("mF1040_0552") + 2400);
		long iMilitary = getLong("mFMI140C_1150");
		long iLossDone = getLong("mFMI140C_1155");
		long iAdjGrossInc = getLong("mFMI140C_1160");
		long iTotalInc = setLong("mFMI140C_1165", iIncome + imTotalHds + iWel + iTotalAdj + iEIC + iInterestAmnt + iBusinessIncome + iSalePersonalResidence + iNonrecognizedGains + iAdjustedCapGains + iMilitary + iLossDone + iAdjGrossInc);
		long iInvestment = getLong("mFMI140C_1170");
		long iBusinessExpenses = getLong("mFMI140C_1175");
		long iDeductions = setLong("mFMI140C_1180", iInvestment + iBusinessExpenses);
		long iBaseIncome = nsetLong("mFMI140C_1185", iTotalInc - iDeductions);
		long iNumYears = getLong("mFMI140C_1225");
		long iAllowance;
		if (iNumYears >= 0)
		{
			setLong("mFMI140C_1390",0);
			nsetLong("mFMI140C_1395",0);
			iAllowance = setLong("mFMI140C_1265",0);
		}
		else
		{
			long iMinusRadTerm = setLong("mFMI140C_1390",iBaseIncome * 0.4);
			long iMinusRadTermHst = nsetLong("mFMI140C_1395",iAdditions - iMinusRadTerm);
			iAllowance = setLong("mFMI140C_1265",java.lang.Math.max(iSelfEmploy,iMinusRadTermHst));
		}
		long iRadiTermDepl = setLong("mFMI140C_1230",iRadiationAdd + iTerminalDist + iDeplInt);
		long iAddToIncome = setLong("mFMI140C_1235",iMinuAdd);
		long iSubtractFrRealate = setLong("mFMI140C_1240",iAddToIncome * 0.2);
		long iMichTaxableAmnt = setLong("mFMI140C_1245",iRadiTermDepl + iSubtractFrRealate);
		long iMichTaxableAmnt2 = setLong("mFMI140C_1250",getDouble("fFMI140C_9250") == 0? iBaseIncome * 0.035 : iBaseIncome * getDouble("fFMI140C_9250"));
		long iMichAverageIncome = nsetLong("mFMI140C_1255", iMichTaxableAmnt - iMichTaxableAmnt2);
		if (B("rbFMI140C_1200") || B("rbFMI140C_1205"))
		{
			setLong("mFMI140C_1260" ,0);
		}
		else
		{
			setLong("mFMI140C_1260" ,java.lang.Math.min(1200 , iMichAverageIncome * 0.6));
		}
		long allowance2 = setLong("mFMI140C_1265", iAllowance);
		if (allowance2 != 0 || !B("rbFMI140C_1200") && !B("rbFMI140C_1205"))
		{
			setLong("mFMI140C_1270", 0);
		}
		else
		{
			setLong("mFMI140C_1270", java.lang.Math.min(1200 , iMichAverageIncome));
		}
		long iAgriMinus0350 = setLong("mFMI140C_1275", getLong("mFMI140C_1260") + getLong("mFMI140C_1265") + getLong("mFMI140C_1270"));
		
	}
}

public class MichiganCredit1040CR2 : Dalraren.@base.TaxCalculation
{
	public override void docalc()
	{
		addTitle("Michigan MI-1040CR-2");
		setBoolean("rbFMI1040CR2",true);
		setBoolean("PMIR2",true);
		long imFinalRevenue = getLong("mFMIR2_1530");
		long imTotalNumber = getLong("mFMIR2_1535");
		long imTotalProperty = getLong("mFMIR2_1540");
		double imPercentRevenue = setDouble("fFMIR2_1545",imTotalNumber != 0 ? imFinalRevenue * 100.0 / imTotalNumber : 0);
		long imFinalPercRevenue = setLong("mFMIR2_1550", java.lang.Math.min(1200 , imTotalProperty * imPercentRevenue / 100));
		long imIncomeOfTaxpayer = setLong("mFMIR2_1100", getLong("mF1040_0375"));
		long imTotalHdsPersonal = setLong("mFMIR2_1105",getLong("mF1040_0380") + getLong("mF1040_0385") + getLong("mF1040_0394"));
		long imWagesBenefits = setLong("mFMIR2_1110",getLong("mF1040_0510"));
		long imSalePersonalResidence = getLong("mFMIR2_1115");
		long imEIC = setLong("mFMIR2_1120",getLong("mF1040_0520"));
		long imInterestAmount = setLong("mFMIR2_1125",getLong("mF1040_0450"));
		long imBusinessIncome = setLong("mFMIR2_1130",getLong("mF1040_0430"));
		long imNonrecognizedGains = getLong("mFMIR2_1135");
		long imMilitaryPay = getLong("mFMIR2_1140");
		long imAdjustedCapGains = setLong("mFMIR2_1145",getLong("mF1040_0552"));
		long imLossForDisability = getLong("mFMIR2_1150");
		long imAdjGrossInc = getLong("mFMIR2_1155");
		long imOtherIncome = getLong("mFMIR2_1160");
		long imTotalIncome = setLong("mFMIR2_1165",imIncomeOfTaxpayer + imTotalHdsPersonal + imWagesBenefits + 
			                              imSalePersonalResidence + imEIC + imInterestAmount + imBusinessIncome +
			                              imNonrecognizedGains + imMilitaryPay + imAdjustedCapGains + imLossForDisability +
			                              imAdjGrossInc + imOtherIncome);

		long imInvestmentCosts = getLong("mFMIR2_1170");
		long imBusinessExpenses = getLong("mFMIR2_1175");
		long imTotalDeductions = setLong("mFMIR2_1180",imInvestmentCosts + imBusinessExpenses);

		long imBaseIncome = setLong("mFMIR2_1185",imTotalIncome - imTotalDeductions);
		long imFinalRevenue25 = setLong("mFMIR2_1555", java.lang.Math.min(1200 , imFinalPercRevenue));
		long imRentActualTotalPaid = getLong("mFMIR2_1560");
		long imRentActualTotalReceived = getLong("mFMIR2_1565");
		long imRentDays = setLong("fFMIR2_1570",imRentActualTotalPaid * 100.0 / 366);
		long imRentMonths = setLong("fFMIR2_1575",imRentActualTotalReceived * 100.0 / 366);
		double imActualRent = getLong("mFMIR2_1580");
		double imTaxAmount = getLong("mFMIR2_1585");
		long imRentActual = setLong("mFMIR2_1590",imRentDays * imActualRent / 100);
		long imRentTax = setLong("mFMIR2_1595",imRentMonths * imTaxAmount / 100);
		long imPayProp = getLong("mFMIR2_1600");
		long imPayFood = getLong("mFMIR2_1605");
		long imEdu = getLong("mFMIR2_1610");
		long imClo = getLong("mFMIR2_1615");
		double imEduPct = setDouble("mFMIR2_1620",imEdu != 0 ? imPayProp * 100.0 / imEdu : 0);
		double imCloPct = setDouble("mFMIR2_1625",imClo != 0 ? imPayFood * 100.0 / imClo : 0);
		long imEduAmount = setLong("mFMIR2_1630",imRentActual * imEduPct / 100);
		long imCloAmount = setLong("mFMIR2_1635",imRentTax * imCloPct / 100);
		long imCapability = setLong("mFMIR2_1640",imEduAmount + imCloAmount);
		long bcBase = setLong("mFMIR2_1675",getLong("mFMIR2_1655") + getLong("mFMIR2_1670"));
		long bcRentPct = setLong("mFMIR2_1680", bcBase * 0.2);
		long bcOccPart = getLong("mFMIR2_1685");
		if (getLong("mFMIR2_1645") + getLong("mFMIR2_1660") >= 12)
		{
			long bcRentNumPct = setLong("mFMIR2_1690",bcOccPart != 0 ? bcRentPct / bcOccPart : 0);
			setLong("mFMIR2_1695",0);
			setLong("mFMIR2_1700",0);
			setLong("mFMIR2_1705",0);
			setLong("mFMIR2_1710",0);
			setDouble("fFMIR2_1715",0);
			setLong("mFMIR2_1720",0);
			setLong("mFMIR2_1550",0);
		}
		else
		{
			long bcRentNumPct = setLong("mFMIR2_1690",0);
			long bcMonthsOccupied = getLong("mFMIR2_1645") + getLong("mFMIR2_1660");
			long bcMonthsOccTwo = setLong("mFMIR2_1695",bcMonthsOccupied != 0 ? bcBase / bcMonthsOccupied : 0);
			long bcMonths = setLong("mFMIR2_1700",bcMonthsOccTwo * 12);
			long bcRentAmount = setLong("mFMIR2_1705",bcMonths * 0.2);
			long bcMonthRatio = setLong("mFMIR2_1710",bcOccPart != 0 ? bcRentAmount / bcOccPart : 0);
			double bcLowIncomePropTax = setDouble("fFMIR2_1715",bcMonthRatio != 0? imFinalRevenue / bcMonthRatio : 0);
			long bcFinalAmount = setLong("mFMIR2_1720",bcRentPct * bcLowIncomePropTax);
			setLong("mFMIR2_1550",imCapability + bcFinalAmount);
		}
	}
}

public class MichiganCredit1040CR5 : Dalraren.@base.TaxCalculation
{
	public override void docalc()
	{
		addTitle("Michigan MI-1040CR-5");
		setBoolean("rbFMI1040CR5",true);
        if (B("rbFMISCHEDULECR5"))
            CallSub(new MichiganScheduleCr5());
		long iTotalUseTaxPaid = setLong("mFMIRC5_5680",getLong("mFMIC5_9000"));
		long iUnpaidBalance = getLong("mFMIRC5_5686");
		long iAmountTaxOwed = setLong("mFMIRC5_5688",iTotalUseTaxPaid + iUnpaidBalance);
		long iTotalIncomeTax = setLong("mFMIRC5_9020",(!B("PMI140C")? 0 : getLong("mFMI140C_1185")) + (!B("PMIR2")? 0 : getLong("mFMIR2_1185")));
		long iAmountNonhomestead = getLong("mFMIRC5_5690");
		long iAmountTotal = setLong("mFMIRC5_5692",iTotalIncomeTax + iAmountNonhomestead);
		long iSchEmploy = getLong("mFMIRC5_5694");
		long iSchEmployPct = setLong("mFMIRC5_5696",iAmountTotal * 0.035);
		long iSchEmployMMA = nsetLong("mFMIRC5_5698",iSchEmploy - iSchEmployPct);
		long imCapability = setLong("mFMIRC5_9000",(!B("PMI140C")? 0 : getLong("mFMI140C_1275")) + (!B("PMIR2")? 0 : getLong("mFMIR2_1555")));
		long iSchEmployTotal = setLong("mFMIRC5_5700", iSchEmployMMA + imCapability);
		if (iSchEmployTotal < iAmountTaxOwed)
		{
		    setLong("mFMI140_0665",iSchEmployTotal);
            setBoolean("PMIRC5",iSchEmployTotal > 0);
			long iUseCredTotal = setLong("mFMIRC5_5702", 0);
			long iUseCredTwoTotal = setLong("mFMIRC5_9010", 0);
			setLong("mFMIRC5_5704", 0);
		}
		else
		{
			long iUseCredTotal = setLong("mFMIRC5_5702", iAmountTaxOwed);
			long iUseCredTwoTotal = setLong("mFMIRC5_9010", imCapability);
			long iYouOwe = nsetLong("mFMIRC5_5704", iUseCredTotal - iUseCredTwoTotal);
			setLong("mFMI140_0665",iYouOwe);
            setBoolean("PMIRC5",iYouOwe > 0);
		}
	}
}

public class MichiganCredit1040CR7 : Dalraren.@base.TaxCalculation
{
	public override void docalc()
	{
		addTitle("Michigan MI-1040CR-7");
		setBoolean("rbFMI1040CR7",true);
		long iAmtRedu = setLong("mFMIC7_1910",getLongTotal("mFMIC7_" , "1870,1875,1880,1885,1890,1895,1900,1905"));
		long iIncomeTaxpayer = setLong("mFMIC7_1100",getLong("mF1040_0375"));
		long iTotalHds = setLong("mFMIC7_1105",getLong("mF1040_0380") + getLong("mF1040_0385"));
		long iWagesBenefits = setLong("mFMIC7_1110",getLong("mF1040_0510"));
		long iSalePersonalResidence = getLong("mFMIC7_1115");
		long iEIC = setLong("mFMIC7_1120", getLong("mF1040_0520"));
		long iInterestAmount = setLong("mFMIC7_1125",getLong("mF1040_0450"));
		long iBusinessIncome = getLong("mFMIC7_1130");
		long iNonrecognizedGains = getLong("mFMIC7_1135");
		long iGainsRealEstate = getLong("mFMIC7_1140");
		long iAdjustedCapGains = setLong("mFMIC7_1145",getLong("mF1040_0552") <= 0 ? 0 : getLong("mF1040_0552") + 2400);
		long iDisabilityIncome = getLong("mFMIC7_1150");
		long iAward = getLong("mFMIC7_1155");
		long iOtherIncome = getLong("mFMIC7_1160");
		long iTotalInc = setLong("mFMIC7_1165",iIncomeTaxpayer + iTotalHds + iWagesBenefits + 
			                          iSalePersonalResidence + iEIC + iInterestAmount + iBusinessIncome +
			                          iNonrecognizedGains + iGainsRealEstate + iAdjustedCapGains + iDisabilityIncome +
			                          iAward + iOtherIncome);
		long iIncomeSaveTotal = iTotalInc;
		long iInvestmentCosts = getLong("mFMIC7_1170");
		long iBusinessExpenses = getLong("mFMIC7_1175");
		long iTotalDeductions = setLong("mFMIC7_1180",iInvestmentCosts + iBusinessExpenses);
		long iBaseIncome = nsetLong("mFMIC7_1185",iIncomeSaveTotal - iTotalDeductions);
		long iCompValue = getLong("mFMIC7_1995");
		long iSubAmount = setLong("mFMIC7_2000",iBaseIncome * 0.035);
		long iCompValueLess = setLong("mFMIC7_2005",iCompValue - iSubAmount);
		long iHalfQua = setLong("mFMIC7_2010",!B("rbFMIC7_1805")? 0 : iCompValueLess * 0.5);
		long iHalfLimit = setLong("mFMIC7_2015",java.lang.Math.min(2351 , getLong("mFMIC7_1845")));
		long iHalfPct = setLong("mFMIC7_2020",iHalfLimit != 0 ? iBaseIncome * 0.11 : 0);
		long iHalfLess = nsetLong("mFMIC7_2025",iHalfLimit - iHalfPct);
		long iHalfLimLess = setLong("mFMIC7_2030", iHalfLess * 0.7);
		long iCreditsAllowed = setLong("mFMIC7_2035",iHalfQua <= 0 ? java.lang.Math.max(iCompValueLess , iHalfLimLess) : iHalfQua);
		long iRenaiCred = setLong("mFMIC7_2040", iCreditsAllowed * 0.65);
        setBoolean("PMIC7",iRenaiCred > 0);
	}
}

public class MichiganSchedule1040D : Dalraren.@base.TaxCalculation
{
	public override void docalc()
	{
		addTitle("Michigan MI-1040D");
		setBoolean("rbFMI1040D",true);
		setBoolean("PMISD",true);
		long iLines27to31 = setLong("mFMISD_4724",getLongTotal("mFMISD_" , "4590,4600,4610,4620,4630,4640,4650,4660,4670,4680")); 	// Sched D, Col P
 		long iLinesE43 = setLong("mFMISD_4726",getLongTotal("mFMISD_" , "4592,4682,4672,4662,4652,4642,4632,4622,4612,4602"));	// Sched D, Col N
		long iLines19to20 = setLong("mFMISD_4908",getLongTotal("mFMISD_" , "4734,4744,4754,4764,4774,4784,4794,4804,4814,4824")); 		// Sched D, Col P
		long iLine18 = setLong("mFMISD_4910",getLongTotal("mFMISD_" , "4736,4746,4756,4766,4776,4786,4796,4806,4816,4826")); 			// Sched D, Col N
		long iLines21to22 = getLongTotal("mFMISD_" , "4426,4436,4446,4456,4466,4476");
		long iLINE21 = getLongTotal("mFMISD_" , "4428,4438,4448,4458,4468,4478");
		long iSchedule = iLines27to31;
		long iSchOne = iLinesE43;
		long bwrSys = getLong("mFMISD_4480");
		long bwrSys2 = getLong("mFMISD_4482");
		long sfInHOmes = getLong("mFMISD_4484");
		long sfInHOmes2 = getLong("mFMISD_4486");
		long adjInSurgery = getLong("mFMISD_4488");
		long acqInHome2 = getLong("mFMISD_4490");
		long mfTaxCut = setLong("mFMISD_4492", iLines21to22 + iSchedule + bwrSys + sfInHOmes + adjInSurgery);
		long mfTaxCut2 = setLong("mFMISD_4494", iLINE21 + iSchOne + bwrSys2 + sfInHOmes2 + acqInHome2);
		long bisnessInc = getLongTotal("mFMISD_" , "4502,4512,4522,4532,4542,4552");
		long bisnessInc2 = getLongTotal("mFMISD_" , "4504,4514,4524,4534,4544,4554");
		long iCapGain = iLines19to20;
		long iLine22 = iLine18;
		long mistSave = getLong("mFMISD_4556");
		long mistSave2 = getLong("mFMISD_4558");
		long ssTd = getLong("mFMISD_4560");
		long ssTd2 = getLong("mFMISD_4562");
		long mistSl = getLong("mFMISD_4564");
		long mistSl2 = getLong("mFMISD_4566");
		long locTel = getLong("mFMISD_4568");
		long ltCounty = getLong("mFMISD_4570");
		long recordHis = setLong("mFMISD_4572", bisnessInc + iCapGain + mistSave + ssTd + mistSl + locTel);
		long otherCar = setLong("mFMISD_4574", bisnessInc2 + iLine22 + mistSave2 + ssTd2 + mistSl2 + ltCounty);
		long net = setLong("mFMISD_4576", mfTaxCut + recordHis);
		long iNetLoss = setLong("mFMISD_4578", mfTaxCut2 + otherCar);
		long misDis = setLong("mFMISD_4580", java.lang.Math.min(3000 , net >= 0 ? 0 : -net));
		long misCap = setLong("mFMISD_4582", java.lang.Math.min(3000 , iNetLoss >= 0 ? 0 : -iNetLoss));
		setBoolean("PMI1040D", net != 0 && iNetLoss != 0);
		long fisLoss = setLong("mFMISD_4912", getLong("mF1040_0800"));
		long fisLoss2 = setLong("mFMISD_4912A", getLong("mF1040_0800"));
		long lossLimit = nsetLong("mFMISD_4914", -misDis);
		long lossLimit2 = nsetLong("mFMISD_4916", -misCap);
		long fedRe = nsetLong("mFMISD_4918", fisLoss + lossLimit);
		long fedRe2 = nsetLong("mFMISD_4920", fisLoss2 + lossLimit2);
		long allowedLoss = setLong("mFMISD_4922", java.lang.Math.min(lossLimit , fedRe));
		long allowedLoss2 = setLong("mFMISD_4924", java.lang.Math.min(lossLimit2 , fedRe2));
		long neworleans = nsetLong("mFMISD_4926", -mfTaxCut);
		long neworleans2 = nsetLong("mFMISD_4928", -mfTaxCut2);
		long avsTax = nsetLong("mFMISD_4930", recordHis);
		long avsTax2 = nsetLong("mFMISD_4932", otherCar);
		long cannot = setLong("mFMISD_4922A", allowedLoss);
		long canAdjust = setLong("mFMISD_4924A", allowedLoss2);
		long mispaid = setLong("mFMISD_4934", avsTax + cannot);
		long mistake = setLong("mFMISD_4936", avsTax2 + canAdjust);
		long forPayroll = nsetLong("mFMISD_4938", neworleans - mispaid);
		long forPayroll2 = nsetLong("mFMISD_4940", neworleans2 - mistake);
		long clergymen = nsetLong("mFMISD_4942", -recordHis);
		long clergymen2 = nsetLong("mFMISD_4944", -otherCar);
		long stafflease = nsetLong("mFMISD_4946", mfTaxCut);
		long stafflease2 = nsetLong("mFMISD_4948", mfTaxCut2);
		long stucks = setLong("mFMISD_4922B", allowedLoss);
		long good = setLong("mFMISD_4924B", allowedLoss2);
		long roman = setLong("mFMISD_4926A", neworleans);
		long slot = setLong("mFMISD_4928A", neworleans2);
		long courageous = nsetLong("mFMISD_4950", stucks - roman);
		long topper = nsetLong("mFMISD_4952", good - slot);
		long someNet = setLong("mFMISD_4954", stafflease + courageous);
		long someLoss = setLong("mFMISD_4956", stafflease2 + topper);
		long finalNet = nsetLong("mFMISD_4958", clergymen - someNet);
		long finalLoss = nsetLong("mFMISD_4960", clergymen2 - someLoss);
	}
}

public class MichiganSchedule1040H : Dalraren.@base.TaxCalculation
{
	public override void docalc()
	{
		addTitle("Michigan MI-1040H");
		setBoolean("rbFMI1040H",true);
		long iTotalHomes = getLong("mFMI140H_4310");
		long iTotalExpenses = getLong("mFMI140H_4315");
		long iProtLen = setLong("mFMI140H_4320",iTotalHomes + iTotalExpenses);
		long iTotalHomestead = getLong("mFMI140H_4325");
		long iTotalIncome = getLong("mFMI140H_4330");
		long iFundLen = setLong("mFMI140H_4335",iTotalHomestead + iTotalIncome);
		double iHomsteadPct = setDouble("fFMI140H_4340",iFundLen != 0 ? iProtLen * 100.0 / iFundLen : 0);
		long iRecAmount = getLong("mFMI140H_4345");
		long iLawAmount = getLong("mFMI140H_4350");
		double iRecPct = setDouble("fFMI140H_4355",iLawAmount != 0 ? iRecAmount * 100.0 / iLawAmount : 0);
		long iAmountRepaid = getLong("mFMI140H_4360");
		long iSchemAmount = getLong("mFMI140H_4365");
		double iRepaidPct = setDouble("fFMI140H_4370",iSchemAmount != 0 ? iAmountRepaid * 100.0 / iSchemAmount : 0);
		double iTotalPct = setDouble("fFMI140H_4375",iHomsteadPct + iRecPct + iRepaidPct);
		double iPctTotal = setDouble("fFMI140H_4380", iTotalPct / 3);
		long iTotalException = getLong("mFMI140H_4385");
		long iTotalExcPct = setLong("mFMI140H_4390",iTotalException * iPctTotal / 100);
		long iRevLine = setLong("mFMI140H_4395",iTotalException - iTotalExcPct);
		nsetLong("mFMI140_0470",iRevLine);
		nsetLong("mFMI140_0430",-iRevLine);
		setBoolean("PMI140H", iRevLine != 0);
	}
}


}}
