/*
 * Fills the Talnofen Form 500 fields from federal return and preparer data, then computes the
 * form's amounts line by line. The filing status character fs, derived from the rbF1040_FS flags,
 * chooses the amount on mFGA00_0380 and is passed to TalnofenForm500Ez.CalcTax. Schedules 1, 2 and
 * 3 run through CallSub only when their flags are set, and otherwise their presence flags, plus
 * Schedule 3's amounts, are zeroed. Every e-variable holds the value just stored in its field, so
 * later steps chain off earlier ones. The order matters: Schedule 3 runs before PGASCH3 is read,
 * and Schedule 2 runs before mFGA00_0425 is read.
 */
using System;
using System.Text;
namespace Dalraren.fgay9
{
	public class TalnofenForm500 : Dalraren.@base.TaxCalculation
   {
      #region docalc
	 override public void  docalc()
	{
		setString("zipFST_0100", getString("zipF1040_0087"));
		
		setString("sFGA00_0300F1L10", "EXAMPLEVND");
		setString("sFGA00_0300F11L31", getString("rFPREP_1340"));
		setString("telFGA00_0300F42L10", getString("telFPREP_1420"));
		setString("sFGA00_0300F52L13", getString("chFPREP_1338"));
		
		setString("sFGA00_0305F1", "V");
		// This stores the field name "sFSUM_0190" itself as text, not that field's value.
		setString("vsFGA00_0305F29L20", "sFSUM_0190");
		
		
		addTitle("Talnofen Form 500 Taxes");
		
		
		setBoolean("rbFGA00_0305F2CR", true);
		
		
		setString("rF1040_9020ST", getString("rF1040_9020"));
		
		setString("sF1040_9021ST", getString("sF1040_9021"));
		
		setBoolean("PGA500", true);
		
		// The appended space keeps ToCharArray()[0] valid when the stored status is empty, in
		// which case fs starts as ' '.
		char fs = (new StringBuilder(getString("sFGA00_0305F21"))).Append(" ").ToString().ToCharArray()[0];
		// The first set flag wins. FS4 and FS5 both give 'D', and with no flag set fs keeps the
		// character it started with.
		if (B("rbF1040_FS1"))
		{
			fs = 'A';
		}
		else if (B("rbF1040_FS4"))
		{
			fs = 'D';
		}
		else if (B("rbF1040_FS2"))
		{
			fs = 'B';
			setBoolean("rbFGA00_0305F52", true);
		}
		else if (B("rbF1040_FS3"))
		{
			fs = 'C';
		}
		else if (B("rbF1040_FS5"))
		{
			fs = 'D';
		}
		setBoolean("rbFGA00_0305F51", true);
		setString("sFGA00_0305F21", new StringBuilder().Append("").Append(fs).ToString()); 
		
		
		// java.util.Date.getMonth is zero-based, so 1 is added before the value is passed to ifix
		// with 2. A missing date blanks the field.
		if (getDate("dFGA00_9305F25L2") != null)
		{
			setString("sFGA00_0305F25L2", ifix(getDate("dFGA00_9305F25L2").getMonth() + 1, 2));
		}
		else
		{
			setString("sFGA00_0305F25L2", "");
		}
		if (getDate("dFGA00_9305F27L2") != null)
		{
			setString("sFGA00_0305F27L2", ifix(getDate("dFGA00_9305F27L2").getMonth() + 1, 2));
		}
		else
		{
			setString("sFGA00_0305F27L2", "");
		}
		
		
		long e0 = setLong("mFGA00_0305F53L1", (long) ((!B("")?0:1) + (!B("")?0:1)));
		
		int cnt = 0;
		int dependents = 0;
		int children = 0;
		// The scan walks indexes 0, 1, 2 and so on until rF1040_0170_ at that index is null. It
		// counts every dependent, and counts as children those whose relationship is CHILD, SON or
		// DAUGHTER in any case; the static string.Equals returns false for a null relationship.
		// Only the first four dependents are copied into the fixed slots 0315F1, 0315F41, 0320F1
		// and 0320F41.
		for (; !isNull("rF1040_0170_" + cnt); cnt++)
		{
			dependents++;
			string relationship = getString("sF1040_0177_" + cnt);
			if (string.Equals(relationship, "CHILD", StringComparison.OrdinalIgnoreCase) || string.Equals(relationship, "SON", StringComparison.OrdinalIgnoreCase) || string.Equals(relationship, "DAUGHTER", StringComparison.OrdinalIgnoreCase))
			{
				children++;
			}
			if (dependents == 1)
			{
				setString("sFGA00_0315F1L10", getString("rF1040_0170_" + cnt));
				setString("sFGA00_0315F11L10", getString("sF1040_0171_" + cnt));
				setString("ssnFGA00_0315F21L9", getString("ssnF1040_0175_" + cnt));
				setString("sFGA00_0315F30L9", getString("sF1040_0177_" + cnt));
			}
			else if (dependents == 2)
			{
				setString("sFGA00_0315F41L10", getString("rF1040_0170_" + cnt));
				setString("sFGA00_0315F51L10", getString("sF1040_0171_" + cnt));
				setString("ssnFGA00_0315F61L9", getString("ssnF1040_0175_" + cnt));
				setString("sFGA00_0315F70L9", getString("sF1040_0177_" + cnt));
			}
			else if (dependents == 3)
			{
				setString("sFGA00_0320F1L10", getString("rF1040_0170_" + cnt));
				setString("sFGA00_0320F11L10", getString("sF1040_0171_" + cnt));
				setString("ssnFGA00_0320F21L9", getString("ssnF1040_0175_" + cnt));
				setString("sFGA00_0320F30L9", getString("sF1040_0177_" + cnt));
			}
			else if (dependents == 4)
			{
				setString("sFGA00_0320F41L10", getString("rF1040_0170_" + cnt));
				setString("sFGA00_0320F51L10", getString("sF1040_0171_" + cnt));
				setString("ssnFGA00_0320F61L9", getString("ssnF1040_0175_" + cnt));
				setString("sFGA00_0320F70L9", getString("sF1040_0177_" + cnt));
			}
		}
		// For each slot beyond the dependent count, this blanks its L20 field, SSN and
		// relationship.
		if (dependents < 1)
		{
			setString("sFGA00_0315F1L20", "");
			setString("ssnFGA00_0315F21L9", "");
			setString("sFGA00_0315F30L9", "");
		}
		if (dependents < 2)
		{
			setString("sFGA00_0315F41L20", "");
			setString("ssnFGA00_0315F61L9", "");
			setString("sFGA00_0315F70L9", "");
		}
		if (dependents < 3)
		{
			setString("sFGA00_0320F1L20", "");
			setString("ssnFGA00_0320F21L9", "");
			setString("sFGA00_0320F30L9", "");
		}
		if (dependents < 4)
		{
			setString("sFGA00_0320F41L20", "");
			setString("ssnFGA00_0320F61L9", "");
			setString("sFGA00_0320F70L9", "");
		}
		
		// Under rbF1040EZ the three federal amounts are skipped and e5 is 0.
		long e5 = setLong("mFGA00_0305F5L2", (!B("rbF1040EZ"))?(getLong("mF1040_0240") + getLong("mF1040_0247") + getLong("mF1040_0350")):0);
		long e10 = setLong("mFGA00_0305F54L2", e0 + e5);
		
		long e15 = setLong("mFGA00_0365", getLong("mF1040_0750"));
		
		if (B("rbFGASCH1"))
		{
			CallSub(new Dalraren.fgay9.TalnofenSchedule1());
		}
		else
		{
			setBoolean("PGASCH1", false);
		}
		if (B("rbFGASCH3"))
		{
			CallSub(new Dalraren.fgay9.TalnofenSchedule3());
		}
		else
		{
			setBoolean("PGASCH3", false);
			
			setLong("mFGA00_0615", 0);
			setLong("mFGA00_0630", 0);
			setLong("mFGA00_0645", 0);
			setLong("mFGA00_0660", 0);
			setLong("mFGA00_0665", 0);
			
			setLong("mFGA00_0670", 0);
			setLong("mFGA00_0675", 0);
			
			setLong("mFGA00_0680", 0);
			setLong("mFGA00_0690", 0);
			
			setLong("mFGA00_0695", 0);
			setLong("mFGA00_0715", 0);
			setLong("mFGA00_0715", 0);
			setLong("mFGA00_0715", 0);
			setLong("mFGA00_0715", 0);
			setLong("mFGA00_0720", 0);
			setLong("mFGA00_0725", 0);
			setLong("mFGA00_0730", 0);
			setLong("mFGA00_0850", 0);
			setLong("mFGA00_0855", 0);
			
			setLong("mFGA00_0735", 0);
			setLong("mFGA00_0740", 0);
			
			setLong("mFGA00_0745", 0);
			
			setLong("mFGA00_0750", 0);
		}
		long e20, e25, e30, e35, e40, e45, e50, e55, e60, e65, e70, e90;
		// PGASCH3 is read after the Schedule 3 call, so it holds whatever that call left, or false
		// when rbFGASCH3 was not set. When it is true, the income lines are zeroed and e70 is
		// taken from the stored mFGA00_0415 instead of being computed.
		if (B("PGASCH3"))
		{
			e20 = setLong("mFGA00_0370", 0);
			e25 = setLong("mFGA00_0375", 0);
			e30 = setLong("mFGA00_0380", 0);
			e35 = setLong("mFGA00_0385", 0);
			e40 = setLong("mFGA00_0390", 0);
			setLong("mFGA00_0395", 0);
			e45 = setLong("mFGA00_0400", 0);
			e50 = setLong("mFGA00_0405", 0);
			e55 = setLong("mFGA00_0840", 0);
			e60 = setLong("mFGA00_0845", 0);
			e65 = setLong("mFGA00_0410", 0);
			e70 = getLong("mFGA00_0415");
			
			setString("rbFGA00_0305F3", "");
			setString("rbFGA00_0305F4", "");
			setString("rbFGA00_0305F49", "");
			setString("rbFGA00_0305F50", "");
		}
		else
		{
			setLong("mFGA00_0730", 0);
			setLong("mFGA00_0735", 0);
			setLong("mFGA00_0740", 0);
			setLong("mFGA00_0850", 0);
			setLong("mFGA00_0855", 0);
			
			e20 = getLong("mFGA00_0370");
			
			// e25 adds the federal amount e15 to the entered mFGA00_0370.
			e25 = setLong("mFGA00_0375", e15 + e20);
			// With rbFSCHA set, e45 is mFSCHA_0520 minus mFGA00_0395, and e30 to e40 are zero.
			if (B("rbFSCHA"))
			{
				e30 = setLong("mFGA00_0380", 0);
				e35 = setLong("mFGA00_0385", 0);
				e40 = setLong("mFGA00_0390", 0);
				e45 = setLong("mFGA00_0400", getLong("mFSCHA_0520") - getLong("mFGA00_0395"));
				setLong("mFGA00_0885", getLong("mFSCHA_0520"));
				setString("rbFGA00_0305F3", "");
				setString("rbFGA00_0305F4", "");
				setString("rbFGA00_0305F49", "");
				setString("rbFGA00_0305F50", "");
			}
			else
			{
				// fs 'B' gives 3000, 'C' gives 1500, and any other character ('A', 'D' or one left
				// over) gives 2300.
				e30 = setLong("mFGA00_0380", (long) (fs == 'B' ? 3000 : (fs == 'C' ? 1500 : 2300)));
				
				setBoolean("rbFGA00_0305F3", B("rbF1040_0772"));
				setBoolean("rbFGA00_0305F4", B("rbF1040_0774"));
				setBoolean("rbFGA00_0305F49", B("rbF1040_0776"));
				setBoolean("rbFGA00_0305F50", B("rbF1040_0778"));
				
				e35 = setLong("mFGA00_0385", 1300 * ((!B("")?0:1) + (!B("")?0:1) + (!B("")?0:1) + (!B("")?0:1)));
				e40 = setLong("mFGA00_0390", e30 + e35);
				setLong("mFGA00_0885", 0);
				e45 = setLong("mFGA00_0400", 0);
			}
			// Example: e25 = 50000 without rbFSCHA, fs = 'B' and e35 = 0 gives e40 = 3000 and e45
			// = 0, so e50 = 50000 − 3000 = 47000.
			e50 = setLong("mFGA00_0405", e25 - System.Math.Max(e40,e45));
			
			// e55 is 2700 times e0, e60 is 3000 times e5, and their sum e65 is taken off e50 to
			// give e70.
			e55 = setLong("mFGA00_0840", 2700 * e0);
			e60 = setLong("mFGA00_0845", 3000 * e5);
			
			e65 = setLong("mFGA00_0410", e55 + e60);
			e70 = setLong("mFGA00_0415", e50 - e65);
		}
		
		long e75 = setLong("mFGA00_0420", TalnofenForm500Ez.CalcTax(fs, e70));
		
		if (B("rbFGASCH2"))
		{
			CallSub(new Dalraren.fgay9.TalnofenSchedule2());
		}
		else
		{
			setBoolean("PGASCH2", false);
		}
		long e80a = getLong("mFGA00_0425");
		
		// e80 is the tax e75 less the entered mFGA00_0425, written with nsetLong rather than
		// setLong.
		long e80 = nsetLong("mFGA00_0430", e75 - e80a);
		
		long e85 = setLong("mFGA00_0435", getW2StateWithholding("GA"));
		long e90a = getLong("mFGA00_0440");
		
		// These lines are computed only when sFGA00_0305F22 starts with "1" or "2", and are zeroed
		// otherwise.
		if ((getString("sFGA00_0305F22").StartsWith("1")) || (getString("sFGA00_0305F22").StartsWith("2")))
		{
			long e90aa = e15;
			if (e90aa < 0)
			{
				e90aa = 0;
			}
			// Without rbF1040EZ the count is two checkbox flags plus children. With it, the count
			// is 0 if rbF1040_0784 is set, and otherwise 1, or 2 under rbF1040_FS2.
			long e90c = (!B("rbF1040EZ"))?((!B("rbF1040_0160")?0:1) + (!B("rbF1040_0163")?0:1) + children):((!B("rbF1040_0784"))?(!B("rbF1040_FS2")?1:2):0);
			long e90d = (!B("rbF1040_0772")?0:1) + (!B("rbF1040_0776")?0:1);
			long e90dd = e90c + e90d;
			// The per-unit amount depends on e15: below 6000 gives 26, below 8000 gives 20, below
			// 10000 gives 14, below 15000 gives 8, below 20000 gives 5, and 20000 or more gives 0.
			// Example: e15 = 9000 and e90dd = 3 gives 3 × 14 = 42.
			long e90e = (e15 >= 6000)?((e15 >= 8000)?((e15 >= 10000)?((e15 >= 15000)?((e15 >= 20000)?0:5):8):14):20):26;
			long e90f = e90dd * e90e;
			// A zero product zeroes all three lines, so the count and the amount are shown only
			// when a credit results.
			if (e90f == 0)
			{
				setLong("mFGA00_0445", 0);
				setLong("mFGA00_0450", 0);
				e90 = setLong("mFGA00_0455", 0);
			}
			else
			{
				setLong("mFGA00_0445", e90dd);
				setLong("mFGA00_0450", e90e);
				e90f = e90dd * e90e;
				e90 = setLong("mFGA00_0455", e90f);
			}
		}
		else
		{
			setLong("mFGA00_0445", 0);
			setLong("mFGA00_0450", 0);
			e90 = setLong("mFGA00_0455", 0);
		}
		
		// e95a sums withholding, the entered mFGA00_0440 and the credit e90. e100 and e105 are the
		// two opposite differences between e80 and e95a, each written with nsetLong.
		long e95a = setLong("mFGA00_0460", e85 + e90a + e90);
		
		long e100 = nsetLong("mFGA00_0765", e80 - e95a);
		
		long e105 = nsetLong("mFGA00_0465", e95a - e80);
		
		long e110 = getLong("mFGA00_0470");
		long e115 = getLong("mFGA00_0475");
		long e120 = getLong("mFGA00_0480");
		long e125 = getLong("mFGA00_0770");
		long e130 = getLong("mFGA00_0860");
		long e135 = getLong("mFGA00_0865");
		long e140 = getLong("mFGA00_0880");
		long e145 = getLong("mFGA00_0915");
		long e150 = getLong("mFGA00_0920");
		long e155 = getLong("mFGA00_0485");
		
		long e160;
		long e165;
		// If e100 plus the added amounts exceeds e105, mFGA00_0775 gets that sum (e105 is not
		// subtracted) and mFGA00_0490 gets 0. Otherwise mFGA00_0775 gets 0 and mFGA00_0490 gets
		// e105 less the same amounts.
		if ((e100 + e115 + e120 + e125 + e130 + e135 + e140 + e145 + e150 + e155) - e105 > 0)
		{
			e160 = nsetLong("mFGA00_0775", e100 + e115 + e120 + e125 + e130 + e135 + e140 + e145 + e150 + e155);
			e165 = setLong("mFGA00_0490", 0);
		}
		else
		{
			e160 = setLong("mFGA00_0775", 0);
			e165 = nsetLong("mFGA00_0490", e105 - e115 - e120 - e125 - e130 - e135 - e140 - e145 - e150 - e155);
		}
		
		
		// Each sign marker reads back the stored amount: a space for zero or more, and "-" for a
		// negative value.
		setString("sFGA00_0365", (getLong("mFGA00_0365") >= 0)?" ":"-");
		setString("sFGA00_0370", (getLong("mFGA00_0370") >= 0)?" ":"-");
		setString("sFGA00_0375", (getLong("mFGA00_0375") >= 0)?" ":"-");
		setString("sFGA00_0405", (getLong("mFGA00_0405") >= 0)?" ":"-");
		setString("sFGA00_0415", (getLong("mFGA00_0415") >= 0)?" ":"-");
		
		
		// The field names are built as "mFGA00_0" plus i, so 925 gives mFGA00_0925. The steps of 5
		// blank mFGA00_0755, then 0780 to 0800, then 0925 to 0995.
		int i;
		for (i = 755; i < 760; i += 5)
		{
			setString("mFGA00_0" + i, "");
		}
		for (i = 780; i < 805; i += 5)
		{
			setString("mFGA00_0" + i, "");
		}
		for (i = 925; i < 1000; i += 5)
		{
			setString("mFGA00_0" + i, "");
		}
		
		
		
	}
		#endregion
	}
}
