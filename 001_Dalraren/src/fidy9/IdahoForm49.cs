/*
 * Computes the Idaho Form 49 investment tax credit for IdahoForm44. It runs the carryover, 49E and
 * recapture sub-calculations when they are selected, reads their totals back, and limits the
 * credit by Form 40 tax lines. The allowed credit, line26, is stored in mFID49_0170 and
 * mFID44_0080, and PID49 records whether either line18 or line26 is nonzero.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using Dalraren.@base;
namespace Dalraren.fidy9
{
	public class IdahoForm49
		: TaxCalculation
	{
		public override void docalc()
		{
			setString("ssnFID49_0055", getString("ssnF1040_0030"));
			setString("sFID49_0060", getString("sFID40_0060"));
			setString("sFID49_0065", getString("sFID40_0065"));
			setString("sFID49_0070", getString("sFID40_0070"));
			addTitle("Idaho Investment Tax Credit");
			setBoolean("rbFID49", true);
			long line10total = getLong("mFID49_0080");
			if (B("rbFID49C"))
			{
				CallSub(new IdahoForm49Carryover());
			}
			else
			{
				setBoolean("PID4C", false);
			}
			if (B("rbFID49E"))
			{
				CallSub(new IdahoForm49E());
			}
			else
			{
				setBoolean("PID4E", false);
			}
			if (B("rbFID49R"))
			{
				CallSub(new IdahoRecaptureOfInvestmentCredit());
			}
			else
			{
				setBoolean("PID4R", false);
			}
			if (!B("rbFID49_2009"))
			{
				int i;
				// Clears mFID49_0090 to 0195 once. The zero padding and Substring keep the last
				// four digits, so 90 becomes 0090 and 195 becomes 0195.
				for (i = 90; i < 200; i += 5)
				{
					string s = "0000" + i;
					s = s.Substring(s.Length - 4);
					setString("mFID49_" + s, "");
				}
				setBoolean("rbFID49_2009", true);
			}
			// Sums eleven Form 49E fields, but only when PID4E is set.
			long bal1a = setLong("mFID49_0085", !B("PID4E") ? 0 : getLongTotal("mFID4E_"
				, "0120,0160,0200,0240,0280,0320,0360,0400,0440,0480,0520"));
			long bal1b = getLong("mFID49_0090");
			long line11 = nsetLong("mFID49_0095", line10total - bal1a);
			// The current-year credit is 3 percent of bal1b.
			long line12 = setLong("mFID49_0100", bal1b * 0.03);
			long line13 = getLong("mFID49_0105");
			long line14 = getLong("mFID49_0110");
			long line15 = setLong("mFID49_0115", !B("PID4C") ? 0 : getLong("mFID4C_9200")
				);
			long line16 = getLong("mFID49_0120");
			long line17 = getLong("mFID49_0125");
			long line18 = setLong("mFID49_0130", line12 + line13 + line14 + line15 - line16 - line17
				);
			long line26;
			// The allowed credit is the least of line23, half of line21, and line18. For example,
			// line21 10000 and line22 2000 give line23 8000 and line24 5000, and with line18 6000
			// the result is 5000. When PID55 is set, all of these lines are 0.
			if (!B("PID55"))
			{
				long line19 = setLong("mFID49_0135", getLong("mFID40_0395"));
				long line20 = setLong("mFID49_0140", !B("") ? getLong("mFID40_0505")
					 : getLong("mFID40_0400"));
				long line21 = setLong("mFID49_0145", line19 - line20);
				long line22 = setLong("mFID49_0150", !B("") ? getLong("mFID40_0510")
					 : getLong("mFID40_0405"));
				long line23 = setLong("mFID49_0155", line21 - line22);
				long line24 = setLong("mFID49_0160", 0.5 * line21);
				long line25 = setLong("mFID49_0165", line18);
				line26 = setLong("mFID49_0170", Math.Min(line23, Math.Min(line24, line25)));
			}
			else
			{
				long line19 = setLong("mFID49_0135", 0);
				long line20 = setLong("mFID49_0140", 0);
				long line21 = setLong("mFID49_0145", 0);
				long line23 = setLong("mFID49_0155", 0);
				long line24 = setLong("mFID49_0160", 0);
				long line25 = setLong("mFID49_0165", 0);
				line26 = setLong("mFID49_0170", 0);
			}
			setLong("mFID44_0080", line26);
			setBoolean("PID49", !(line18 == 0 && line26 == 0));
		}
	}
}
