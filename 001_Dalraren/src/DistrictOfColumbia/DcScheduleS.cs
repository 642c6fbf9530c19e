/*
 * Fills DC Schedule S from federal 1040 data and from DC return lines set earlier, and computes a
 * two-column DC tax. Part one copies text fields across. Part two turns federal flags into 0/1
 * lines and adds one dollar sum. Part five copies Schedule A amounts only when rbFSCHA is set. The
 * tax block reads mFDC40_0375, 0380, 0425, 0435 and 0440, so those lines have to be set before
 * this runs; that includes 0380, which comes from Schedule I. Its result is written back to
 * mFDC40_0460.
 */
namespace Dalraren.DistrictOfColumbia
{
	public class DcScheduleS : Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			addTitle("District of Columbia Sch S");
			setBoolean("rbFDCSCHS", true);
			// part one
			setString("sFDCSS_0100L35", getString("sF1040_0080"));
			setString("sFDCSS_0120L20", getString("sF1040_0083"));
			setString("sFDCSS_0130L20", getString("stateF1040_0087"));
			setString("sFDCSS_0140L20", getString("stateF1040_0066"));
			setString("zipFDCSS_0150L15", getString("zipF1040_0087"));
			setString("telFDCSS_9005", getString("telF1040_1328"));
			// Each group of four copies one indexed federal record, suffix _0 through _11, into
			// its own target lines. The target numbers step by 60 between groups and jump from
			// 0490 to 0790 after the fifth group.
			setString("sFDCSS_0230L15", getString("rF1040_0170_0"));
			setString("sFDCSS_0220L20", getString("sF1040_0171_0"));
			setString("ssnFDCSS_0210L9", getString("ssnF1040_0175_0"));
			setString("sFDCSS_0250L17", getString("sF1040_0177_0"));
			
			setString("sFDCSS_0290L15", getString("rF1040_0170_1"));
			setString("sFDCSS_0280L20", getString("sF1040_0171_1"));
			setString("ssnFDCSS_0270L9", getString("ssnF1040_0175_1"));
			setString("sFDCSS_0310L17", getString("sF1040_0177_1"));
			
			setString("sFDCSS_0350L15", getString("rF1040_0170_2"));
			setString("sFDCSS_0340L20", getString("sF1040_0171_2"));
			setString("ssnFDCSS_0330L9", getString("ssnF1040_0175_2"));
			setString("sFDCSS_0370L17", getString("sF1040_0177_2"));
			
			setString("sFDCSS_0410L15", getString("rF1040_0170_3"));
			setString("sFDCSS_0400L20", getString("sF1040_0171_3"));
			setString("ssnFDCSS_0390L9", getString("ssnF1040_0175_3"));
			setString("sFDCSS_0430L17", getString("sF1040_0177_3"));
			
			setString("sFDCSS_0470L15", getString("rF1040_0170_4"));
			setString("sFDCSS_0460L20", getString("sF1040_0171_4"));
			setString("ssnFDCSS_0450L9", getString("ssnF1040_0175_4"));
			setString("sFDCSS_0490L17", getString("sF1040_0177_4"));
			
			setString("sFDCSS_0810L15", getString("rF1040_0170_5"));
			setString("sFDCSS_0800L20", getString("sF1040_0171_5"));
			setString("ssnFDCSS_0790L9", getString("ssnF1040_0175_5"));
			setString("sFDCSS_0830L17", getString("sF1040_0177_5"));
			
			setString("sFDCSS_0870L15", getString("rF1040_0170_6"));
			setString("sFDCSS_0860L20", getString("sF1040_0171_6"));
			setString("ssnFDCSS_0850L9", getString("ssnF1040_0175_6"));
			setString("sFDCSS_0890L17", getString("sF1040_0177_6"));
			
			setString("sFDCSS_0930L15", getString("rF1040_0170_7"));
			setString("sFDCSS_0920L20", getString("sF1040_0171_7"));
			setString("ssnFDCSS_0910L9", getString("ssnF1040_0175_7"));
			setString("sFDCSS_0950L17", getString("sF1040_0177_7"));
			
			setString("sFDCSS_0990L15", getString("rF1040_0170_8"));
			setString("sFDCSS_0980L20", getString("sF1040_0171_8"));
			setString("ssnFDCSS_0970L9", getString("ssnF1040_0175_8"));
			setString("sFDCSS_1010L17", getString("sF1040_0177_8"));
			
			setString("sFDCSS_1050L15", getString("rF1040_0170_9"));
			setString("sFDCSS_1040L20", getString("sF1040_0171_9"));
			setString("ssnFDCSS_1030L9", getString("ssnF1040_0175_9"));
			setString("sFDCSS_1070L17", getString("sF1040_0177_9"));
			
			setString("sFDCSS_1110L15", getString("rF1040_0170_10"));
			setString("sFDCSS_1100L20", getString("sF1040_0171_10"));
			setString("ssnFDCSS_1090L9", getString("ssnF1040_0175_10"));
			setString("sFDCSS_1130L17", getString("sF1040_0177_10"));
			
			setString("sFDCSS_1170L15", getString("rF1040_0170_11"));
			setString("sFDCSS_1160L20", getString("sF1040_0171_11"));
			setString("ssnFDCSS_1150L9", getString("ssnF1040_0175_11"));
			setString("sFDCSS_1190L17", getString("sF1040_0177_11"));
			
			setString("ssnFDCSS_0460", getString("ssnF1040_0153"));
			
			// part two
			long l_0010 = setLong("mFDCSS_0010L1", (B("rbF1040_0160") ? 1:0));
			long l_0020 = setLong("mFDCSS_0020L1", (B("") ? 1:0));
			long l_0030 = setLong("mFDCSS_0030L1", (B("rbF1040_0772") ? 1:0));
			long l_0040 = setLong("mFDCSS_0040L1", (B("rbF1040_0774") ? 1:0));
			
			long l_0050 = setLong("mFDCSS_0050L2", getLong("mF1040_0240") + getLong("mF1040_0247") + getLong("mF1040_0350"));
			
			long l_0060 = setLong("mFDCSS_0060L1", (B("") || B("") ? 1:0));
			long l_0070 = setLong("mFDCSS_0070L1", ((B("") || B("")) && B("rbf1040_0776")) ? 1:0);
			long l_0080 = setLong("mFDCSS_0080L1", ((B("") || B("")) && B("rbf1040_0778")) ? 1:0);
			
			long l_0090 = setLong("mFDCSS_0090L2", l_0010 + l_0020 + l_0030 + l_0040 + l_0050 + l_0060 + l_0070 + l_0080);
			
			// part five
			setLong("mFDCSS_0720", B("rbFSCHA") ? getLong("mFSCHA_0080") : 0);
			setLong("mFDCSS_0730", B("rbFSCHA") ? getLong("mFSCHA_0150") : 0);
			setLong("mFDCSS_0740", B("rbFSCHA") ? getLong("mFSCHA_0290") : 0);
			setLong("mFDCSS_0750", B("rbFSCHA") ? getLong("mFSCHA_0380") : 0);
			setLong("mFDCSS_0760", B("rbFSCHA") ? getLong("mFSCHA_0390") : 0);
			setLong("mFDCSS_0770", B("rbFSCHA") ? getLong("mFSCHA_0465") : 0);
			
			setLong("mFDCSS_0780", B("rbFSCHA") ? getLong("mFSCHA_0495") : 0);
			
			
			// taxes
			
			long l_0710 = 0;
			if (B("")) {
				long l_0520 = getLong("mFDCSS_0520");
				long l_0510 = setLong("mFDCSS_0510", getLong("mF1040_0750") - l_0520);
				
				long l_0540 = getLong("mFDCSS_0540");
				
				long l_0530 = setLong("mFDCSS_0530", getLong("mFDC40_0375") + getLong("mFDC40_0380") - l_0540);
				
				// Subtotals per column: the computed lines go to 0550 and the entered lines to
				// 0560.
				long l_0550 = setLong("mFDCSS_0550", l_0510 + l_0530);
				long l_0560 = setLong("mFDCSS_0560", l_0520 + l_0540);
				long l_0580 = getLong("mFDCSS_0580");
				long l_0570 = setLong("mFDCSS_0570", getLong("mFDC40_0425") - l_0580);
				long l_0590 = setLong("mFDCSS_0590", l_0550 - l_0570);
				long l_0600 = setLong("mFDCSS_0600", l_0560 - l_0580);
				long l_0620 = getLong("mFDCSS_0620");
				long l_0610 = setLong("mFDCSS_0610", getLong("mFDC40_0435") - l_0620);
				long l_0640 = getLong("mFDCSS_0640");
				long l_0630 = setLong("mFDCSS_0630", getLong("mFDC40_0440") - l_0640);
				long l_0650 = setLong("mFDCSS_0650", l_0610 + l_0630);
				long l_0660 = setLong("mFDCSS_0660", l_0620 + l_0640);
				// Each column takes off its share of mFDC40_0425 and then its share of the two
				// further splits, ending at 0670 and 0680.
				long l_0670 = setLong("mFDCSS_0670", l_0590 - l_0650);
				long l_0680 = setLong("mFDCSS_0680", l_0600 - l_0660);
				// Each column is taxed on its own amount by DcIncomeTax.CalcTax, and the two taxes
				// are added for mFDC40_0460.
				long l_0690 = setLong("mFDCSS_0690", DcIncomeTax.CalcTax(l_0670));
				long l_0700 = setLong("mFDCSS_0700", DcIncomeTax.CalcTax(l_0680));
				l_0710 = setLong("mFDCSS_0710", l_0690 + l_0700);
				setLong("mFDC40_0460", l_0710);
			}
			
			// PDCSS is set when the tax or one of the listed part two lines is positive; l_0010,
			// l_0060 and the total l_0090 are not part of the test.
			setBoolean("PDCSS", l_0710 > 0 || l_0020 > 0 || l_0030 > 0 || l_0040 > 0 || l_0050 > 0 || l_0070 > 0 || l_0080 > 0);
		}
	}
}
