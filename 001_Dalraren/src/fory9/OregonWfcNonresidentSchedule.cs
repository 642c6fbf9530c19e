/*
 * Fills the nonresident Oregon WFC schedule. It copies names, SSN and dates from the federal
 * return and Form 8879, and packs three provider rows into fixed-width strings. It then computes
 * the credit: the count on mFORWN_0105 selects a row of thresholds, and the larger of two Form
 * 40N/40P amounts picks a percentage from that row. That percentage of the total provider costs is
 * the credit, which is then scaled by a Form 40 percentage. The print flag PORWN follows whether
 * any cost was entered.
 */
namespace Dalraren.fory9
{
	using System;
	using Dalraren.@base;

	public class OregonWfcNonresidentSchedule:TaxCalculation
	{
		public override void docalc()
		{
			setString("sFORWN_0050", getString("rF1040_9020"));
			setString("sFORWN_0055", getString("rF1040_9000"));
			setString("dFORWN_0060", getString("dF8879_0010"));
			setString("sFORWN_0065", getString("sF1040_9060"));
			setString("sFORWN_0070", getString("sF1040_9040"));
			setString("ssnFORWN_0075", getString("ssnF1040_0030"));
			setString("dFORWN_0080", getString("dF8879_0070"));
			// Each provider row becomes a fixed-column line with field widths 35, 22, 2 and 5,
			// then four spaces, then 12.
			setString("sFORWN_0115", RPad(getString("sFORWN_9115A"), 35) + RPad(getString("sFORWN_9115B"), 22) + RPad(getString("stateFORWN_9115C"), 2) + RPad(getString("zipFORWN_9115D"), 5) + "    " + RPad(getString("telFORWN_9115F"), 12));
			setString("sFORWN_0140", RPad(getString("sFORWN_9140A"), 35) + RPad(getString("sFORWN_9140B"), 22) + RPad(getString("stateFORWN_9140C"), 2) + RPad(getString("zipFORWN_9140D"), 5) + "    " + RPad(getString("telFORWN_9140F"), 12));
			setString("sFORWN_0165", RPad(getString("sFORWN_9165A"), 35) + RPad(getString("sFORWN_9165B"), 22) + RPad(getString("stateFORWN_9165C"), 2) + RPad(getString("zipFORWN_9165D"), 5) + "    " + RPad(getString("telFORWN_9165F"), 12));
			addTitle("Oregon Schedule WFC State Taxes");
			setBoolean("rbFORWFC2", true);
			long line85 = setLong("mFORWN_0085", getLong("mF1040_0355"));
			long line90 = getLong("mFORWN_0090");
			long line95 = setLong("mFORWN_0095", line85 + line90);
			long line100 = setLong("mFORWN_0100", getLong("mF1040_0247"));
			long line105 = nsetLong("mFORWN_0105", line95 - line100);
			long line130 = getLong("mFORWN_0130");
			long line155 = getLong("mFORWN_0155");
			long line180 = getLong("mFORWN_0180");
			long line185 = setLong("mFORWN_0185", line130 + line155 + line180);
			long line290 = setLong("mFORWN_0290", getLongTotal("mFORWN_", "0210,0235,0260,0285"));
			long line295 = setLong("mFORWN_0295", B("rbFOR40N") ? getLong("mFOR40_0570") : (B("rbFOR40P") ? getLong("mFOR40_0570") : 0L));
			long line300 = setLong("mFORWN_0300", B("rbFOR40N") ? getLong("mFOR40_0575") : (B("rbFOR40P") ? getLong("mFOR40_0575") : 0L));
			long line305 = setLong("mFORWN_0305", Math.Max(line295, line300));
			long line310 = setLong("mFORWN_0310", line185);
			long percent = 0L;
			// A count outside 1 to 8 leaves percent at 0, so there is no credit. Within a row,
			// amounts below the first threshold get 40, and each higher threshold steps down to
			// 36, 32, 24, 16 and 8, with 0 at or above the last. For example, count 1 and amount
			// 20000 is at least 19150 but under 20100, so the result is 36.
			if (line105 == 1L)
			{
				percent = ((line305 >= 19150L) ? ((line305 >= 20100L) ? ((line305 >= 21050L) ? ((line305 >= 22000L) ? ((line305 >= 22950L) ? ((line305 >= 23950L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			else if (line105 == 2L)
			{
				percent = ((line305 >= 25650L) ? ((line305 >= 26950L) ? ((line305 >= 28250L) ? ((line305 >= 29500L) ? ((line305 >= 30800L) ? ((line305 >= 32100L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			else if (line105 == 3L)
			{
				percent = ((line305 >= 32200L) ? ((line305 >= 33800L) ? ((line305 >= 35400L) ? ((line305 >= 37000L) ? ((line305 >= 38600L) ? ((line305 >= 40250L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			else if (line105 == 4L)
			{
				percent = ((line305 >= 38700L) ? ((line305 >= 40650L) ? ((line305 >= 42550L) ? ((line305 >= 44500L) ? ((line305 >= 46450L) ? ((line305 >= 48400L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			else if (line105 == 5L)
			{
				percent = ((line305 >= 45200L) ? ((line305 >= 47500L) ? ((line305 >= 49750L) ? ((line305 >= 52000L) ? ((line305 >= 54250L) ? ((line305 >= 56550L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			else if (line105 == 6L)
			{
				percent = ((line305 >= 51750L) ? ((line305 >= 54350L) ? ((line305 >= 56900L) ? ((line305 >= 59500L) ? ((line305 >= 62100L) ? ((line305 >= 64700L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			else if (line105 == 7L)
			{
				percent = ((line305 >= 58250L) ? ((line305 >= 61150L) ? ((line305 >= 64100L) ? ((line305 >= 67000L) ? ((line305 >= 69900L) ? ((line305 >= 72850L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			else if (line105 == 8L)
			{
				percent = ((line305 >= 64800L) ? ((line305 >= 68000L) ? ((line305 >= 71250L) ? ((line305 >= 74500L) ? ((line305 >= 77750L) ? ((line305 >= 81000L) ? 0 : 8) : 16) : 24) : 32) : 36) : 40);
			}
			percent = setLong("mFORWN_0315", percent);
			long credit = setLong("mFORWN_0320", (float)percent / 100f * (float)line310);
			long line325 = setLong("mFORWN_0325", (float)credit * getFloat("fFOR40_0690") / 100f);
			// The print flag follows the cost total, not the credit, so a schedule with costs
			// still prints when percent is 0.
			setBoolean("PORWN", line310 > 0L);
		}
		public OregonWfcNonresidentSchedule()
		{
		}
	}
}
