using System;
using com.ms.vjsharp.util;
using Dalraren.@base;

namespace Dalraren.Montana
{
	/// <summary>
	/// Summary description for cmt2asch3.
	/// </summary>
	public class cmt2asch3 : TaxCalculation
	{
		/// <summary>
		/// Each line is computed from earlier ones, so the statement order matters. The primary
		/// column uses mFMT02_0565 as its income base and the spouse column uses mFMT02_1025.
		/// </summary>
		public override void docalc()
		{
			addTitle("Montana Form 2A Schedule III");
			setBoolean("rbFMT2ASCH3", true);

			long m5 = getLong("mFMTV3_0005"); long m205 = getLong("mFMTV3_0205");
			long m10 = setLong("mFMTV3_0010", (m5 > 0 ? getLong("mFMT02_0565") * .075 : 0));
			long m210 = setLong("mFMTV3_0210", (m205 > 0 ? getLong("mFMT02_1025") * .075 : 0));
			long m15 = nsetLong("mFMTV3_0015", m5 - m10); long m215 = nsetLong("mFMTV3_0215", m205 - m210);
			long m20 = getLong("mFMTV3_0020"); long m220 = getLong("mFMTV3_0220");
			long m25 = getLong("mFMTV3_0025"); long m225 = getLong("mFMTV3_0225");
			long m30 = setLong("mFMTV3_0030", getLong("mF1040_1160")); long m230 = getLong("mFMTV3_0230");
			long m35 = setLong("mFMTV3_0035", getLong("mF1040_1170")); long m235 = getLong("mFMTV3_0235");
			long m40 = getLong("mFMTV3_0040"); long m240 = getLong("mFMTV3_0240");
			long m45 = getLong("mFMTV3_0045"); long m245 = getLong("mFMTV3_0245");
			long m50 = setLong("mFMTV3_0050", Math.Min((!B("") ? 5000 : 10000), m30 + m35 + m40 + m45)); long m250 = setLong("mFMTV3_0250", Math.Min(5000, m230 + m235 + m240 + m245));
			long m55 = setLong("mFMTV3_0055", (!B("rbFSCHA_0094") ? 0 : getLong("mFSCHA_0090"))); long m255 = getLong("mFMTV3_0255");
			long m60 = getLong("mFMTV3_0060"); long m260 = getLong("mFMTV3_0260");
			long m65 = nsetLong("mFMTV3_0065", getLong("mFSCHA_0100")); long m265 = getLong("mFMTV3_0265");
			long m70 = nsetLong("mFMTV3_0070", getLong("mFSCHA_0110")); long m270 = getLong("mFMTV3_0270");
			long m75 = getLong("mFMTV3_0075"); long m275 = getLong("mFMTV3_0275");
			long m80 = setLong("mFMTV3_0080", getLong("mFSCHA_0160")); long m280 = getLong("mFMTV3_0280");
			long m85 = setLong("mFMTV3_0085", getLong("mFSCHA_0195")); long m285 = getLong("mFMTV3_0285");
			long m90 = setLong("mFMTV3_0090", getLong("mFSCHA_0203")); long m290 = getLong("mFMTV3_0290");
			long m95 = setLong("mFMTV3_0095", getLong("mFSCHA_0207")); long m295 = getLong("mFMTV3_0295");
			long m100 = setLong("mFMTV3_0100", getLong("mFSCHA_0350")); long m300 = getLong("mFMTV3_0300");
			long m105 = setLong("mFMTV3_0105", getLong("mFSCHA_0355")); long m305 = getLong("mFMTV3_0305");
			long m110 = setLong("mFMTV3_0110", getLong("mFSCHA_0360")); long m310 = getLong("mFMTV3_0310");
			long m115 = setLong("mFMTV3_0115", getLong("mFSCHA_0370")); long m315 = getLong("mFMTV3_0315");

			if (B("rbFMT2441M"))
				CallSub(new ChildCareCreditForm());
			else
				setBoolean("PMT2M", false);

			long m120 = setLong("mFMTV3_0120", (!B("PMT2M") ? 0 : getLong("mFMT2M_0040"))); long m320 = getLong("mFMTV3_0320");
			long m125 = setLong("mFMTV3_0125", getLong("mFSCHA_0390")); long m325 = getLong("mFMTV3_0325");
			long m130 = setLong("mFMTV3_0130", getLong("mFSCHA_0410")); long m330 = getLong("mFMTV3_0330");
			long m135 = getLong("mFMTV3_0135"); long m335 = getLong("mFMTV3_0335");
			long m140 = setLong("mFMTV3_0140", m130 + m135); long m340 = setLong("mFMTV3_0340", m330 + m335);
			long m145 = setLong("mFMTV3_0145", (m140 <= 0 ? 0 : getLong("mFMT02_0565") * .02)); long m345 = setLong("mFMTV3_0345", (m340 <= 0 ? 0 : getLong("mFMT02_1025") * .02));
			long m150 = nsetLong("mFMTV3_0150", m140 - m145); long m350 = nsetLong("mFMTV3_0350", m340 - m345);
			long m155 = getLong("mFMTV3_0155"); long m355 = getLong("mFMTV3_0355");
			long m160 = getLong("mFMTV3_0160"); long m360 = getLong("mFMTV3_0360");
			long m165 = getLong("mFMTV3_0165"); long m365 = getLong("mFMTV3_0365");
			long m170 = setLong("mFMTV3_0170", m15 + m20 + m25 + m50 + m60 + m65 + m70 + m75 + m80 + m85 + m90 + m95 + m100 + m110 + m115 + m120 + m125 + m150 + m155 + m160 + m165); long m370 = setLong("mFMTV3_0370", m215 + m220 + m225 + m250 + m260 + m265 + m270 + m275 + m280 + m285 + m290 + m295 + m300 + m310 + m315 + m320 + m325 + m350 + m355 + m360 + m365);

			long primaryTotal = m170; long spouseTotal = m370;
			// These exempt lines are removed from the total to give the amount that the reduction
			// is measured against.
			long primaryExempt = m15 + m20 + m25 + m50 + m95 + m105 + m120 + m125 + m155 + m165;
			long spouseExempt = m215 + m220 + m225 + m250 + m295 + m305 + m320 + m325 + m355 + m365;

			long primarySubject = primaryTotal - primaryExempt;
			if (primarySubject < 0) primarySubject = 0;

			long primaryReduction;
			// This is 80% of the subject amount, with 0.5 added before conversion. A subject
			// amount of 10000 yields doubleToLong(8000.5).
			long primaryEightyPercent = Utilities.doubleToLong(primarySubject * .8f + 0.5);

			long spouseEightyPercent;
			long income = getLong("mFMT02_0565");
			// The primary threshold is 145950 or 72975, depending on three B("") checks. The
			// spouse threshold below is always 72975.
			long threshold = (!B("") && !B("") && !B("") ? 145950 : 72975);
			long spouseIncomeOver;
			long primaryIncomeOver = income - threshold;
			if (primaryIncomeOver < 0) primaryIncomeOver = 0;

			long spouseReduction;
			// This is 3% of the income above the threshold. An income of 80000 with a threshold of
			// 72975 gives 7025 over and doubleToLong(211.25).
			long threePercentOver = Utilities.doubleToLong(primaryIncomeOver * .03 + 0.5);

			long primaryLimit = Math.Min(primaryEightyPercent, threePercentOver);
			// The reduction is the smaller of the 80% and 3% figures. Both inputs were clamped at
			// zero, so the reduction stays 0 unless both are positive. In the 10000 and 80000
			// example, the 3% figure wins.
			primaryReduction = setLong("mFMTV3_0175", (primarySubject != 0 && primaryIncomeOver != 0 ? primaryLimit : 0));

			// The spouse column repeats the primary steps, with its own total, exemptions and
			// income.
			long spouseSubject = spouseTotal - spouseExempt;
			if (spouseSubject < 0) spouseSubject = 0;

			spouseEightyPercent = Utilities.doubleToLong(spouseSubject * .8f + 0.5);
			income = getLong("mFMT02_1025");
			threshold = 72975;
			spouseIncomeOver = income - threshold;
			if (spouseIncomeOver < 0) spouseIncomeOver = 0;

			threePercentOver = Utilities.doubleToLong(spouseIncomeOver * .03 + 0.5);

			long spouseLimit = Math.Min(spouseEightyPercent, threePercentOver);
			spouseReduction = setLong("mFMTV3_0375", (spouseSubject != 0 && spouseIncomeOver != 0 ? spouseLimit : 0));

			long m180 = setLong("mFMTV3_0180", m170 - primaryReduction); long m380 = setLong("mFMTV3_0380", m370 - spouseReduction);
			setBoolean("PMTV3", true);
		}
	}

	/// <summary>
	/// Summary description for cmt2asch4.
	/// </summary>
	public class cmt2asch4 : TaxCalculation
	{
		/// <summary>
		/// Schedule IV builds a per-thousand ratio for each column and applies it to the column's
		/// Form 2 amount.
		/// </summary>
		public override void docalc()
		{
			addTitle("Montana Form 2A Schedule IV");
			setBoolean("rbFMT2ASCH4", true);

			long m75 = setLong("mFMTV4_0075", getLong("mFMTV1_0110")); long m215 = setLong("mFMTV4_0215", getLong("mFMTV1_0300"));
			long m80 = setLong("mFMTV4_0080", m75 + getLongTotal("mFMTV4_", "0005,0010,0015,0020,0025,0030,0035,0040,0045,0050,0055,0060,0065,0070")); long m225 = setLong("mFMTV4_0225", m215 + getLongTotal("mFMTV4_", "0150,0155,0160,0165,0170,0175,0180,0185,0190,0195,0200,0205,0210,0215"));
			long m85 = setLong("mFMTV4_0085", getLong("mFMT02_0465") + getLong("mFMT02_0555")); long m230 = setLong("mFMTV4_0230", getLong("mFMT02_0930") + getLong("mFMT02_1015"));
			// The ratio is expressed per thousand. A total of 30000 over 60000 gives 500.
			long m90 = setLong("mFMTV4_0090", m80 * 1000f / m85); long m235 = setLong("mFMTV4_0235", m225 * 1000f / m230);
			long m95 = setLong("mFMTV4_0095", getLong("mFMT02_0615")); long m240 = setLong("mFMTV4_0240", getLong("mFMT02_1065"));
			long m100 = setLong("mFMTV4_0100", m95 / 1000f * m90); long m245 = setLong("mFMTV4_0245", m240 / 1000f * m235);
			setBoolean("PMTV4", (m100 == 0 && m245 == 0 ? false : true));
			// These results overwrite Form 2 fields, so the Form 2 values depend on this schedule
			// having run.
			setLong("mFMT02_0620", m100);
			setLong("mFMT02_1070", m245);
		}
	}

	/// <summary>
	/// Summary description for cmt2asch5.
	/// </summary>
	public class cmt2asch5 : TaxCalculation
	{
		/// <summary>
		/// Each credit follows one pattern: the sub-calculation runs only when its box is set, and
		/// otherwise its P flag is cleared so its result counts as 0.
		/// </summary>
		public override void docalc()
		{
			addTitle("Montana Form 2A Schedule V");
			setBoolean("rbFMT2ASCH5", true);
			if (B("rbFMT2ASCH6"))
				CallSub(new cmt2asch6());
			else
				setBoolean("PMTV6", false);

			if (B("rbFMT2ASCH7"))
				CallSub(new cmt2asch7());
			else
				setBoolean("PMTV7", false);

			long m200 = getLong("mFMTV5_0200"); long m5 = setLong("mFMTV5_0005", (!B("PMTV6") ? 0 : getLong("mFMTV6_0100")) + (!B("PMTV7") ? 0 : getLong("mFMTV7_0100")) - m200);
			if (B("rbFMTCC"))
				CallSub(new CollegeContributionCredit());
			else
				setBoolean("PMTCC", false);

			long m205 = getLong("mFMTV5_0205"); long m10 = setLong("mFMTV5_0010", (!B("PMTCC") ? 0 : getLong("mFMTCC_0025")) - m205);
			if (B("rbFMTQEC"))
				CallSub(new QualifiedEndowmentCredit());
			else
				setBoolean("PMTQC", false);

			long m210 = getLong("mFMTV5_0210"); long m15 = setLong("mFMTV5_0015", (!B("PMTQC") ? 0 : getLong("mFMTQC_0115")) - m210);
			if (B("rbFMTENRGC"))
				CallSub(new EnergyConservationCredit());
			else
				setBoolean("PMTEC", false);

			// The energy conservation credit supplies separate figures for each column: 0050 plus
			// 0055 for the primary column and 0060 for the spouse. No subtraction is needed here.
			long m20 = setLong("mFMTV5_0020", (!B("PMTEC") ? 0 : getLong("mFMTEC_0050") + getLong("mFMTEC_0055")));
			long m215 = setLong("mFMTV5_0215", (!B("PMTEC") ? 0 : getLong("mFMTEC_0060")));
			if (B("rbFMTAFCR"))
				CallSub(new AlternativeFuelCredit());
			else
				setBoolean("PMTAC", false);

			long m220 = getLong("mFMTV5_0220"); long m25 = setLong("mFMTV5_0025", (!B("PMTAC") ? 0 : getLong("mFMTAC_0055")) - m220);
			long m30 = getLong("mFMTV5_0030"); long m225 = getLong("mFMTV5_0225");
			long m35 = getLong("mFMTV5_0035"); long m230 = getLong("mFMTV5_0230");
			if (B("rbFMTECC"))
				CallSub(new ElderlyCareCredit());
			else
				setBoolean("PMTEL", false);

			long m235 = getLong("mFMTV5_0235"); long m40 = setLong("mFMTV5_0040", (!B("PMTEL") ? 0 : getLong("mFMTEL_0065")) - m235);
			long m45 = getLong("mFMTV5_0045"); long m240 = getLong("mFMTV5_0240");
			if (B(""))
				CallSub(new MontanaRecycleCredit());
			else
				setBoolean("PMTRY", false);

			long m245 = getLong("mFMTV5_0245"); long m46 = setLong("mFMTV5_0050", (!B("PMTRY") ? 0 : getLong("mFMTRY_0125")) - m245);
			long m55 = getLong("mFMTV5_0055"); long m250 = getLong("mFMTV5_0250");
			long m60 = getLong("mFMTV5_0060"); long m255 = getLong("mFMTV5_0255");
			long m65 = setLong("mFMTV5_0065", m5 + m10 + m15 + m20 + m25 + m30 + m35 + m40 + m45 + m46 + m55 + m60); long m260 = setLong("mFMTV5_0260", m200 + m205 + m210 + m215 + m220 + m225 + m230 + m235 + m240 + m245 + m250 + m255);
			long m70 = getLong("mFMTV5_0070"); long m265 = getLong("mFMTV5_0265");

			if (B("rbFMTENRGA"))
				CallSub(new GeothermalSystemCredit());
			else
				setBoolean("PMTEA", false);

			long m270 = getLong("mFMTV5_0270"); long m75 = setLong("mFMTV5_0075", (!B("PMTEA") ? 0 : getLong("mFMTEA_0055") + getLong("mFMTEA_0040")) - m270);
			if (B("rbFMTENRGB"))
				CallSub(new AlternativeEnergySystemsCredit());
			else
				setBoolean("PMTEB", false);

			long m275 = getLong("mFMTV5_0275"); long m80 = setLong("mFMTV5_0080", (!B("PMTEB") ? 0 : getLong("mFMTEB_0045") + getLong("mFMTEB_0060") + getLong("mFMTEB_0070")) - m275);
			long m85 = getLong("mFMTV5_0085"); long m280 = getLong("mFMTV5_0280");

			if (B(""))
				CallSub(new DependentCareCredit());
			else
				setBoolean("PMTDC", false);

			long m285 = getLong("mFMTV5_0285"); long m90 = setLong("mFMTV5_0090", (!B("PMTDC") ? 0 : getLong("mFMTDC_0085")) - m285);
			long m95 = getLong("mFMTV5_0095"); long m290 = getLong("mFMTV5_0290");
			long m100 = getLong("mFMTV5_0100"); long m295 = getLong("mFMTV5_0295");
			long m105 = getLong("mFMTV5_0105"); long m300 = getLong("mFMTV5_0300");
			long m110 = getLong("mFMTV5_0110"); long m305 = getLong("mFMTV5_0305");
			long m115 = getLong("mFMTV5_0115"); long m310 = getLong("mFMTV5_0310");
			long m120 = getLong("mFMTV5_0120"); long m315 = getLong("mFMTV5_0315");
			long m125 = getLong("mFMTV5_0125"); long m320 = getLong("mFMTV5_0320");
			long m130 = setLong("mFMTV5_0130", m70 + m75 + m80 + m85 + m90 + m95 + m100 + m105 + m110 + m115 + m120 + m125); long m325 = setLong("mFMTV5_0325", m265 + m270 + m275 + m280 + m285 + m290 + m295 + m300 + m305 + m310 + m315 + m320);
			if (B("rbFMT2EC"))
				CallSub(new ElderlyHomeownerRenterCredit());
			else
				setBoolean("PMTEX", false);

			long m330 = getLong("mFMTV5_0330"); long m135 = setLong("mFMTV5_0135", (!B("PMTEX") ? 0 : getLong("mFMTEX_0115")) - m330);
			long m140 = getLong("mFMTV5_0140"); long m335 = getLong("mFMTV5_0335");
			long m145 = getLong("mFMTV5_0145"); long m340 = getLong("mFMTV5_0340");
			long m150 = setLong("mFMTV5_0150", m135 + m140 + m145); long m345 = setLong("mFMTV5_0345", m330 + m335 + m340);
			setBoolean("PMTV5", true);
		}
	}
	/// <summary>
	/// Summary description for cmt2asch6.
	/// </summary>
	public class cmt2asch6 : TaxCalculation
	{
		/// <summary>
		/// Schedule VI limits the entered amount (0020/0070) by two percentages of Form 2 values
		/// and keeps the smallest result.
		/// </summary>
		public override void docalc()
		{
			addTitle("Montana Form 2A Schedule VI");
			setBoolean("rbFMT2ASCH6", true);


			long m5 = getLong("mFMTV6_0005"); long m55 = getLong("mFMTV6_0055");
			long m10 = getLong("mFMTV6_0010"); long m60 = getLong("mFMTV6_0060");
			long m15 = setLong("mFMTV6_0015", getLong("mFMT02_0565")); long m65 = setLong("mFMTV6_0065", getLong("mFMT02_1025"));
			long m20 = getLong("mFMTV6_0020"); long m70 = getLong("mFMTV6_0070");
			long m25 = setLong("mFMTV6_0025", getLong("mFMT02_0615")); long m75 = setLong("mFMTV6_0075", getLong("mFMT02_1065"));
			// This percentage is m5 over m10, times 100. It is 100 whenever m5 exceeds m10, and 0
			// when m10 is zero, which avoids dividing by zero. For example, 30000 over 60000 gives
			// 50.
			long m30 = setLong("mFMTV6_0030", (m5 <= m10 ? (m10 != 0 ? m5 * 100f / m10 : 0f) : 100f)); long m80 = setLong("mFMTV6_0080", (m55 <= m60 ? (m60 != 0 ? m55 * 100f / m60 : 0f) : 100f));
			// This applies the percentage to the entered amount. 8000 at 50 gives 4000.
			long m35 = setLong("mFMTV6_0035", m20 / 100f * m30); long m85 = setLong("mFMTV6_0085", m70 / 100f * m80);
			long m40 = setLong("mFMTV6_0040", (m5 <= m15 ? (m15 != 0 ? m5 * 100f / m15 : 0f) : 100f)); long m90 = setLong("mFMTV6_0090", (m55 <= m65 ? (m65 != 0 ? m55 * 100f / m65 : 0f) : 100f));
			long m45 = setLong("mFMTV6_0045", m25 / 100f * m40); long m95 = setLong("mFMTV6_0095", m75 / 100f * m90);
			// The result is the smallest of the entered amount and the two percentage-based
			// amounts.
			long m50 = setLong("mFMTV6_0050", Math.Min(m20, Math.Min(m35, m45))); long m100 = setLong("mFMTV6_0100", Math.Min(m70, Math.Min(m85, m95)));
			setBoolean("PMTV6", (m50 <= 0 && m100 <= 0 ? false : true));

		}
	}

	/// <summary>
	/// Summary description for cmt2asch7.
	/// </summary>
	public class cmt2asch7 : TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Montana Form 2A Schedule VII");
			setBoolean("rbFMT2ASCH7", true);

			long m5 = getLong("mFMTV7_0005"); long m55 = getLong("mFMTV7_0055");
			long m10 = getLong("mFMTV7_0010"); long m60 = getLong("mFMTV7_0060");
			long m15 = setLong("mFMTV7_0015", getLong("mFMTV4_0085")); long m65 = setLong("mFMTV7_0065", getLong("mFMTV4_0230"));
			long m20 = getLong("mFMTV7_0020"); long m70 = getLong("mFMTV7_0070");
			long m25 = setLong("mFMTV7_0025", getLong("mFMT02_0615")); long m75 = setLong("mFMTV7_0075", getLong("mFMT02_1065"));
			long m30 = setLong("mFMTV7_0030", (m5 <= m10 ? (m10 != 0 ? m5 * 100f / m10 : 0f) : 100f)); long m80 = setLong("mFMTV7_0080", (m55 <= m60 ? (m60 != 0 ? m55 * 100f / m60 : 0f) : 100f));
			long m35 = setLong("mFMTV7_0035", m20 / 100f * m30); long m85 = setLong("mFMTV7_0085", m70 / 100f * m80);
			long m40 = setLong("mFMTV7_0040", (m5 <= m15 ? (m15 != 0 ? m5 * 100f / m15 : 0f) : 100f)); long m90 = setLong("mFMTV7_0090", (m55 <= m65 ? (m65 != 0 ? m55 * 100f / m65 : 0f) : 100f));
			long m45 = setLong("mFMTV7_0045", m25 / 100f * m40); long m95 = setLong("mFMTV7_0095", m75 / 100f * m90);
			long m50 = setLong("mFMTV7_0050", Math.Min(m20, Math.Min(m35, m45))); long m100 = setLong("mFMTV7_0100", Math.Min(m70, Math.Min(m85, m95)));
			// Schedule V reads this flag before adding mFMTV7_0100.
			setBoolean("PMTV7", (m50 <= 0 && m100 <= 0 ? false : true));

		}
	}

	/// <summary>
	/// Summary description for cmt2asch8.
	/// </summary>
	public class cmt2asch8 : TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Montana Form 2A Schedule VIII");
			setBoolean("rbFMT2ASCH8", true);
			// PMTV8 is true when any of the seven listed boxes is set.
			setBoolean("PMTV8", (!B("rbFMTV8_0005") && !B("rbFMTV8_0010") && !B("rbFMTV8_0015") && !B("rbFMTV8_0020") && !B("rbFMTV8_0025") && !B("rbFMTV8_0030") && !B("rbFMTV8_0035") ? false : true));

		}
	}

	/// <summary>
	/// Summary description for ElderlyHomeownerRenterCredit.
	/// </summary>
	public class ElderlyHomeownerRenterCredit : TaxCalculation
	{
		/// <summary>
		/// This credit is scaled down by an income-based table, capped at 1000, and then phased out
		/// by bands of total income.
		/// </summary>
		public override void docalc()
		{
			addTitle("Montana Elderly Homeowner/Renter Credit");
			setBoolean("rbFMT2EC", true);
			// If any of the four boxes is set, the credit is marked absent and the method returns
			// before any FMTEX line is written.
			if (B("rbFMTEX_0005CN") || B("rbFMTEX_0010CN") || B("rbFMTEX_0015CN") || B("rbFMTEX_0020CN"))
			{
				setBoolean("PMTEX", false); return;
			}

			long m25 = setLong("mFMTEX_0025", getLong("mF1040_0375") + getLong("mF1040_0380") + getLong("mF1040_0394") + getLong("mF1040_0450") + getLong("mF1040_0470") + getLong("mF1040_0590"));
			// Only positive values of these three 1040 lines are added, so losses are ignored.
			long m30 = setLong("mFMTEX_0030", (getLong("mF1040_0440") <= 0 ? 0 : getLong("mF1040_0440")) + (getLong("mF1040_0510") <= 0 ? 0 : getLong("mF1040_0510")) + (getLong("mF1040_0520") <= 0 ? 0 : getLong("mF1040_0520")));
			long m35 = setLong("mFMTEX_0035", getLong("mF1040_0385"));
			long m40 = setLong("mFMTEX_0040", getLong("mF1040_0420") + getLong("mF1040_0430") + getLong("mF1040_0552")); long m45 = setLong("mFMTEX_0045", getLong("mF1040_0480") + getLong("mF1040_0495") + getLong("mF1040_0557"));
			long m50 = setLong("mFMTEX_0050", m25 + m30 + m35); if (m50 > 45000) { setBoolean("PMTEX", false); }
			long m55 = setLong("mFMTEX_0055", 6300); long m60 = nsetLong("mFMTEX_0060", m50 - m55);
			long m65 = getLong("mFMTEX_0065"); long m70 = getLong("mFMTEX_0070"); long m75 = setLong("mFMTEX_0075", m70 * .15f);

			long m80 = setLong("mFMTEX_0080", m65 + m75);
			long m85 = setLong("mFMTEX_0085", m60);
			long m90 = setLong("mFMTEX_0090", (m60 > 1999 ? (m60 > 2999 ? (m60 > 3999 ? (m60 > 4999 ? (m60 > 5999 ? (m60 > 6999 ? (m60 > 7999 ? (m60 > 8999 ? (m60 > 9999 ? (m60 > 10999 ? (m60 > 11999 ? 50 : 48) : 45) : 42) : 39) : 35) : 26) : 28) : 16) : 16) : 6) : 0));
			long m95 = setLong("mFMTEX_0095", m85 * m90 / 1000f);
			long m100 = nsetLong("mFMTEX_0100", m80 - m95);
			// The credit before phase-out is capped at 1000.
			long m105 = setLong("mFMTEX_0105", Math.Min(m100, 1000));

			long m115;
			if (m50 < 35000)
			{
				long m110 = setLong("mFMTEX_0110", 0); m115 = setLong("mFMTEX_0115", m105); setBoolean("PMTEX", (m115 > 0 ? true : false));
			}
			else
			{
				// As an example, a total of 38000 falls in the 30% band, so an 800 credit becomes
				// 240. PMTEX is then true only if the result is positive.
				long m110 = setLong("mFMTEX_0110", (m50 >= 37500 ? (m50 >= 40000 ? (m50 >= 42500 ? (m50 >= 44999 ? 0 : 10) : 20) : 30) : 40)); m115 = setLong("mFMTEX_0115", m105 * m110 / 100f); setBoolean("PMTEX", (m115 > 0 ? true : false));
			}
		}
	}

	public class Form2EZReturn : TaxCalculation
	{
		public override void docalc()
		{
			// These lines fill the header fields, copying the preparer values from FPREP fields.
			setString("sFMT2G_0300F1L10", "SAMPLEVEND");
			setString("sFMT2G_0300F11L31", getString("rFPREP_1340"));
			setString("telFMT2G_0300F42L10", getString("telFPREP_1420"));
			setString("sFMT2G_0300F52L13", getString("chFPREP_1338"));

			setString("sFMT2G_0305F1L1", "Z");
			setBoolean("rbFMT2G_BREAKFORMS", false);
			setBoolean("rbFMT2G_PACKEDFORMS", true);
			setString("sFMT2G_BLOCK","0150,0155,0160,0165,0170,0175,0180,0185,0190,0195,0200,0205");
			addTitle("Montana Form 2EZ - Full Year Resident Short Form Individual Tax Return");
			setBoolean("rbFMT2EZ", true);
			setBoolean("PMT02", true);
			setString("sFMT2S_0305F1", "S");
			// Filing status FS2 sets the second box and FS1 the first. Any other status leaves
			// both boxes as they were.
			if (B("rbF1040_FS2"))
			{
				setBoolean("rbFMT02_0005C1", false);
				setBoolean("rbFMT02_0005C2", true);
			}
			else if (B("rbF1040_FS1"))
			{
				setBoolean("rbFMT02_0005C1", true);
				setBoolean("rbFMT02_0005C2", false);
			}
			// setBoolean returns the value it stores, so each exemption box both records the flag
			// and yields a count of 0 or 1.
			long mFMT02_0015 = setLong("mFMT02_0015", (!setBoolean("rbFMT02_0010", B("rbF1040_0160")) ? 0 : 1));
			// The second exemption applies only when filing status FS2 and 1040 box 0163 are both
			// set.
			long mFMT02_0025 = setLong("mFMT02_0025", (!setBoolean("rbFMT02_0020", (!B("rbF1040_FS2") || !B("rbF1040_0163")) ? false : true) ? 0 : 1));
			long mFMT02_0030 = setLong("mFMT02_0030", mFMT02_0015 + mFMT02_0025);
			long mFMT02_0035 = setLong("mFMT02_0035", getLong("mF1040_0375"));
			long mFMT02_0040 = setLong("mFMT02_0040", getLong("mF1040_0380"));
			long mFMT02_0045 = setLong("mFMT02_0045", getLong("mF1040_0552"));
			long mFMT02_0050 = setLong("mFMT02_0050", mFMT02_0035 + mFMT02_0040 + mFMT02_0045);
			long mFMT02_0055 = getLong("mFMT02_0055");
			long mFMT02_0060 = getLong("mFMT02_0060");
			long mFMT02_0065 = setLong("mFMT02_0065", mFMT02_0055 + mFMT02_0060);
			long mFMT02_0070 = setLong("mFMT02_0070", mFMT02_0050 - mFMT02_0065);
			long mFMT02_9000 = setLong("mFMT02_9000", mFMT02_0070);
			long mFMT02_9005 = setLong("mFMT02_9005", mFMT02_9000 * .20d);
			long mFMT02_9010 = setLong("mFMT02_9010", (!B("") ? (!B("") ? 0 : 7620) : 3810));
			long mFMT02_9015 = setLong("mFMT02_9015", Math.Min(mFMT02_9005, mFMT02_9010));
			long mFMT02_9020 = setLong("mFMT02_9020", (!B("") ? (!B("") ? 0 : 3380) : 1690));
			long mFMT02_9025 = setLong("mFMT02_9025", Math.Max(mFMT02_9015, mFMT02_9020));
			long mFMT02_0075 = setLong("mFMT02_0075", mFMT02_9025);
			long mFMT02_0080 = setLong("mFMT02_0080", 2040L * mFMT02_0030);
			long mFMT02_0085 = setLong("mFMT02_0085", mFMT02_0075 + mFMT02_0080);
			long mFMT02_0090 = nsetLong("mFMT02_0090", mFMT02_0070 - mFMT02_0085);
			long mFMT02_0095 = setLong("mFMT02_0095", Form2Return.CalcTax(mFMT02_0090));
			long mFMT02_0100 = setLong("mFMT02_0100", getStateWithholding("MT"));
			long mFMT02_0105 = setLong("mFMT02_0105", 140);
			// Withholding and the fixed 140 are taken from the tax. The result can be negative,
			// which leads to the refund branch below.
			long mFMT02_0110 = setLong("mFMT02_0110", mFMT02_0095 - mFMT02_0100 - mFMT02_0105);
			long mFMT02_9030 = setLong("mFMT02_9030", mFMT02_0095);
			long mFMT02_9045 = setLong("mFMT02_9045", mFMT02_9030 * .9d);
			long mFMT02_9050 = setLong("mFMT02_9050", mFMT02_0100 + mFMT02_0105);
			long mFMT02_9060 = setLong("mFMT02_9060", mFMT02_9030 - mFMT02_9050);
			long mFMT02_9065 = getLong("mFMT02_9065");
			long mFMT02_9070 = setLong("mFMT02_9070", Math.Min(mFMT02_9045, mFMT02_9065));
			long mFMT02_9075 = setLong("mFMT02_9075", mFMT02_9070 * .0532d);
			long mFMT02_9080 = getLong("mFMT02_9080");
			long mFMT02_9085 = nsetLong("mFMT02_9085", mFMT02_9075 - mFMT02_9080);
			long mFMT02_0115 = setLong("mFMT02_0115", mFMT02_9085);
			long mFMT02_0140 = setLong("mFMT02_0140", getLongTotal("mFMT02_", "0120,0125,0130,0135"));
			long mFMT02_0145, mFMT02_0150;
			if (mFMT02_0110 > 0)
			{
				mFMT02_0145 = setLong("mFMT02_0145", mFMT02_0110 + mFMT02_0115 + mFMT02_0140);
				mFMT02_0150 = setLong("mFMT02_0150", 0);
			}
			else
			{
				mFMT02_0145 = setLong("mFMT02_0145", 0);
				mFMT02_0150 = setLong("mFMT02_0150", -mFMT02_0110 - mFMT02_0115 - mFMT02_0140);
			}
		}
	}
}
