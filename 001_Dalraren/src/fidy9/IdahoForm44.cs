/*
 * Computes Idaho Form 44 business credits and credit recapture; IdahoForm40 calls it. It copies
 * header fields from Form 40 and runs each of the Form 49, research, broadband and
 * incentive-investment sub-calculations whose checkbox is set; for a skipped one it clears the PID
 * flag so that its result reads as 0. Credits are summed into line35 and written to mFID40_0420,
 * and recapture is summed into line51 and written to mFID40_0525 or 0435. PID44 reports whether
 * either total is nonzero.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using Dalraren.@base;
namespace Dalraren.fidy9
{
	public class IdahoForm44
		: TaxCalculation
	{
		public override void docalc()
		{
			int i;
			// One-time reset: while rbFID44_TY07 is unset, this blanks mFID44_0100 through
			// mFID44_0985 in steps of 5, then sets the flag.
			if (!B("rbFID44_TY07"))
			{
				for (i = 100; i < 990; i += 5)
				{
					setString("mFID44_0" + i, "");
				}
				setBoolean("rbFID44_TY07", true);
			}
			addTitle("Idaho Business Income Tax Credits and Credit Recapture");
			setBoolean("rbFID44", true);
			setString("ssnFID44_0055", getString("ssnF1040_0030"));
			setString("sFID44_0060", getString("sFID40_0060"));
			setString("sFID44_0065", getString("sFID40_0065"));
			setString("sFID44_0070", getString("sFID40_0070"));
			if (B("rbFID49"))
			{
				CallSub(new IdahoForm49());
			}
			else
			{
				setBoolean("PID49", false);
			}
			if (B("rbFID67"))
			{
				CallSub(new IdahoResearchCredit());
			}
			else
			{
				setBoolean("PID67", false);
			}
			if (B("rbFID68"))
			{
				CallSub(new IdahoBroadbandUseTaxCredit());
			}
			else
			{
				setBoolean("PID68", false);
			}
			if (B("rbFID69"))
			{
				CallSub(new IdahoIncentiveInvestmentCredit());
			}
			else
			{
				setBoolean("PID69", false);
			}
			// A sub-calculation's figure is used only when its PID flag is set; either the
			// sub-calculation or the else branch above sets that flag.
			long line1 = setLong("mFID44_0080", !B("PID49") ? 0 : getLong("mFID49_0170")
				);
			long line2 = getLong("mFID44_0085");
			long line3 = getLong("mFID44_0090");
			long line4 = getLong("mFID44_0095");
			long line5 = getLong("mFID44_0100");
			long line6 = getLong("mFID44_0105");
			long line7 = getLong("mFID44_0110");
			long line9 = setLong("mFID44_0115", !B("PID67") ? 0 : getLong("mFID67_0245")
				);
			long line10 = setLong("mFID44_0120", !B("PID67") ? 0 : getLong("mFID67_0250")
				);
			long line13 = setLong("mFID44_0125", !B("PID68") ? 0 : getLong("mFID68_0200")
				);
			long line14 = setLong("mFID44_0130", !B("PID68") ? 0 : getLong("mFID68_0205")
				);
			long line17 = setLong("mFID44_0135", !B("PID69") ? 0 : getLong("mFID69_0195")
				);
			long line18 = setLong("mFID44_0140", !B("PID69") ? 0 : getLong("mFID69_0200")
				);
			long line21 = getLong("mFID44_0145");
			long line22 = getLong("mFID44_0150");
			long line23 = getLong("mFID44_0155");
			long line24 = getLong("mFID44_0160");
			long line25 = getLong("mFID44_0165");
			long line26 = getLong("mFID44_0170");
			long line27 = getLong("mFID44_0175");
			long line28 = getLong("mFID44_0180");
			long line29 = getLong("mFID44_0185");
			long line30 = getLong("mFID44_0190");
			long line31 = getLong("mFID44_0195");
			long line32 = getLong("mFID44_0200");
			long line33 = getLong("mFID44_0205");
			long line34 = getLong("mFID44_0210");
			long line35 = setLong("mFID44_0215", line1 + line3 + line5 + line6 + line9 + line13 + line17 + line21 + line23 + line25 + line27 + line29 + line31
				 + line33 + line34);
			setLong("mFID40_0420", line35);
			long line41 = getLong("mFID44_0220");
			long line42 = getLong("mFID44_0225");
			long line43 = getLong("mFID44_0230");
			long line44 = getLong("mFID44_0235");
			long line45 = getLong("mFID44_0240");
			long line46 = getLong("mFID44_0245");
			long line47 = getLong("mFID44_0250");
			long line48 = getLong("mFID44_0255");
			long line49 = getLong("mFID44_0260");
			long line50 = getLong("mFID44_0265");
			long line51 = setLong("mFID44_0270", line41 + line42 + line43 + line44 + line45 + line46 + line47 + line48 + line49 + line50)
				;
			if (B(""))
			{
				setLong("mFID40_0525", line51);
			}
			else
			{
				setLong("mFID40_0435", line51);
			}
			// PID44 is false only when both the credit total and the recapture total are 0.
			setBoolean("PID44", !(line51 == 0 && line35 == 0));
		}
	}
}
