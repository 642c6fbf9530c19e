/*
 * Fills the resident Oregon WFC schedule. It builds fixed-width name rows for the filer and
 * spouse, with X marks from two checkboxes each, and packs three provider rows. The count on
 * mFORWC_0080L2 chooses a threshold row, and the Form 40 or 40S income amount chooses a percentage
 * from it. That percentage of total provider costs is the credit, and PORWC is set only when the
 * credit is positive.
 */
namespace Dalraren.fory9
{
	using Dalraren.@base;

	public class OregonWfcSchedule:TaxCalculation
	{
		public override void docalc()
		{
			// Name row: 32 and 16 columns, 8 blanks, one column each for the D and E boxes (X or
			// blank), then 22 blanks.
			setString("sFORWC_0050", RPad(getString("rF1040_9020"), 32) + RPad(getString("rF1040_9000"), 16) + RPad(" ", 8) + (B("rbFORWC_0050D") ? "X" : " ") + (B("rbFORWC_0050E") ? "X" : " ") + RPad(" ", 22));
			setString("sFORWC_0055", RPad(getString("sF1040_9060"), 32) + RPad(getString("sF1040_9040"), 16) + RPad(" ", 8) + (B("rbFORWC_0055D") ? "X" : " ") + (B("rbFORWC_0055E") ? "X" : " ") + RPad(" ", 22));
			setString("sFORWC_0090", RPad(getString("sFORWC_9090A"), 35) + RPad(getString("sFORWC_9090B"), 22) + RPad(getString("stateFORWC_9090C"), 2) + RPad(getString("zipFORWC_9090D"), 5) + "    " + RPad(getString("telFORWC_9090F"), 12));
			setString("sFORWC_0115", RPad(getString("sFORWC_9115A"), 35) + RPad(getString("sFORWC_9115B"), 22) + RPad(getString("stateFORWC_9115C"), 2) + RPad(getString("zipFORWC_9115D"), 5) + "    " + RPad(getString("telFORWC_9115F"), 12));
			setString("sFORWC_0140", RPad(getString("sFORWC_9140A"), 35) + RPad(getString("sFORWC_9140B"), 22) + RPad(getString("stateFORWC_9140C"), 2) + RPad(getString("zipFORWC_9140D"), 5) + "    " + RPad(getString("telFORWC_9140F"), 12));
			addTitle("Oregon Schedule WFC State Taxes");
			setBoolean("rbFORWFC1", true);
			long line60 = setLong("mFORWC_0060L2", getLong("mF1040_0355"));
			long line65 = getLong("mFORWC_0065L2");
			long line70 = setLong("mFORWC_0070L2", line60 + line65);
			long line75 = setLong("mFORWC_0075L2", getLong("mF1040_0247"));
			long line80 = nsetLong("mFORWC_0080L2", line70 - line75);
			long line105 = getLong("mFORWC_0105");
			long line130 = getLong("mFORWC_0130");
			long line155 = getLong("mFORWC_0155");
			long line106 = setLong("mFORWC_0106", line105 + line130 + line155);
			long line270 = setLong("mFORWC_0270", getLongTotal("mFORWC_", "0190,0215,0240,0265"));
			// Income comes from mFOR40_0500 when Form 40 is chosen, from mFOR40_0515 for 40S, and
			// is 0 otherwise.
			long line280 = setLong("mFORWC_0280", B("rbFOR40") ? getLong("mFOR40_0500") : (B("rbFOR40S") ? getLong("mFOR40_0515") : 0L));
			long line285 = setLong("mFORWC_0285", line106);
			long percent = 0L;
			// These are stepped tables like the nonresident ones but with higher thresholds. For
			// example, count 2 and income 30000 is at least 28750 but below 30100, so 24 percent.
			// For counts outside 1 to 8, percent stays 0.
			if (line80 == 1L)
			{
				percent = ((line280 >= 20400L) ? ((line280 >= 21450L) ? ((line280 >= 22450L) ? ((line280 >= 23500L) ? ((line280 >= 24500L) ? ((line280 >= 25550L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			else if (line80 == 2L)
			{
				percent = ((line280 >= 27400L) ? ((line280 >= 28750L) ? ((line280 >= 30100L) ? ((line280 >= 31500L) ? ((line280 >= 32850L) ? ((line280 >= 34250L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			else if (line80 == 3L)
			{
				percent = ((line280 >= 34350L) ? ((line280 >= 36050L) ? ((line280 >= 37750L) ? ((line280 >= 39500L) ? ((line280 >= 41200L) ? ((line280 >= 42950L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			else if (line80 == 4L)
			{
				percent = ((line280 >= 41300L) ? ((line280 >= 43350L) ? ((line280 >= 45450L) ? ((line280 >= 47500L) ? ((line280 >= 49550L) ? ((line280 >= 51650L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			else if (line80 == 5L)
			{
				percent = ((line280 >= 48250L) ? ((line280 >= 50650L) ? ((line280 >= 53100L) ? ((line280 >= 55500L) ? ((line280 >= 57900L) ? ((line280 >= 60350L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			else if (line80 == 6L)
			{
				percent = ((line280 >= 55200L) ? ((line280 >= 58000L) ? ((line280 >= 60750L) ? ((line280 >= 63500L) ? ((line280 >= 66250L) ? ((line280 >= 69050L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			else if (line80 == 7L)
			{
				percent = ((line280 >= 62200L) ? ((line280 >= 65300L) ? ((line280 >= 68400L) ? ((line280 >= 71500L) ? ((line280 >= 74600L) ? ((line280 >= 77750L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			else if (line80 == 8L)
			{
				percent = ((line280 >= 69150L) ? ((line280 >= 72600L) ? ((line280 >= 76050L) ? ((line280 >= 79500L) ? ((line280 >= 82950L) ? ((line280 >= 86450L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			percent = setLong("mFORWC_0290", percent);
			// For example, 24 percent of 3000 in costs gives 720.
			long credit = setLong("mFORWC_0295", (float)percent / 100f * (float)line285);
			// Here the print flag depends on the credit, so a zero percentage leaves the schedule
			// unflagged even when costs were entered.
			setBoolean("PORWC", credit > 0L);
		}
		public OregonWfcSchedule()
		{
		}
	}
}
