namespace Dalraren.Form8801
{
	public class MinimumTaxCreditForm : @base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Form 8801 - Credit for Prior Year Minimum Tax Individuals, Estates and Trusts");
			setBoolean("rbF8801", true);
			
			long mF8801_0020 = getLong("mF8801_0020");
			long mF8801_0030 = getLong("mF8801_0030");
			long mF8801_0040 = getLong("mF8801_0040");

			long mF8801_0050 = nsetLong("mF8801_0050", (mF8801_0020 + mF8801_0030 - mF8801_0040));
			
			// The defaults 46200 and 112500 hold when none of FS2, FS5 or FS3 is set. FS2 or FS5
			// is tested first, so it wins over FS3.
			long mF8801_0060 = 46200;
			long mF8801_0070 = 112500;
			if (B("rbF8801_FS2") || B("rbF8801_FS5"))
			{
				mF8801_0060 = 69950;
				mF8801_0070 = 150000;
			}
			else if (B("rbF8801_FS3"))
			{
				mF8801_0060 = 34975;
				mF8801_0070 = 75000;
			}
			// The chosen exemption and threshold are stored so they appear on the form, and the
			// returned values feed the steps below.
			mF8801_0060 = setLong("mF8801_0060", mF8801_0060);
			mF8801_0070 = setLong("mF8801_0070", mF8801_0070);
			
			// 0080 is how far 0050 exceeds the threshold. For example, 0050 = 132500 with the
			// default threshold gives 20000, and a quarter of that is 5000.
			long mF8801_0080 = nsetLong("mF8801_0080", (mF8801_0050 - mF8801_0070));
			long mF8801_0090;
			if (mF8801_0080 <= 0)
			{
				mF8801_0090 = setLong("mF8801_0090", 0);
			}
			else
			{
				mF8801_0090 = nsetLong("mF8801_0090", mF8801_0080 * 0.25);
			}
			mF8801_0090 = nsetLong("mF8801_0090", mF8801_0080 * 0.25);
			
			// 0100 is the exemption left after the reduction in 0090. For example, 46200 - 5000 =
			// 41200.
			long mF8801_0100 = nsetLong("mF8801_0100", (mF8801_0060 - mF8801_0090));
			// 0110 is 0050 less the reduced exemption (132500 - 41200 = 91300), and it is the base
			// that both branches below tax.
			long mF8801_0110 = nsetLong("mF8801_0110", (mF8801_0050 - mF8801_0100));
			long mF8801_0120;
			
			long mF8801_0310 = getLong("mF8801_0310");
			long mF8801_0320 = getLong("mF8801_0320");
			long mF8801_0385 = getLong("mF8801_0385");
			// rbF8801_III selects the Part III split, which keeps the smaller of the split result
			// and a single-bracket tax on the whole amount. Without it, 0120 gets the
			// single-bracket tax directly and every Part III line is zeroed.
			if (B("rbF8801_III"))
			{
				long mF8801_0300 = setLong("mF8801_0300", mF8801_0110);
				long mF8801_0330 = getLong("mF8801_0330");
				// 0350 caps 0330 at 0300, so 0360, the rest of 0300, is never negative.
				long mF8801_0350 = setLong("mF8801_0350", System.Math.Min(mF8801_0300, mF8801_0330));
				long mF8801_0360 = setLong("mF8801_0360", (mF8801_0300 - mF8801_0350));
				long mF8801_0370 = setLong("mF8801_0370", ((mF8801_0360 > (!B("") ? 175000 : 87500)) ? (mF8801_0360 * 0.28 - (!B("") ? 3500 : 1750)) : mF8801_0360 * 0.26));
				long mF8801_0375 = setLong("mF8801_0375", (!B("rbF1041_Y4") ? !B("") ? !B("") ? !B("") ? !B("FID TRS") ? !B("EST") ? 0 : 65100 : 43650 : 39550 : 65100 : 32650 : 2200));
				long mF8801_0387 = nsetLong("mF8801_0387", (mF8801_0385 - mF8801_0375));
				// 0390 is the lesser of 0300 and 0310, and 0400 is the lesser of 0387 and 0390.
				long mF8801_0390 = setLong("mF8801_0390", System.Math.Min(mF8801_0300, mF8801_0310));
				long mF8801_0400 = setLong("mF8801_0400", System.Math.Min(mF8801_0387, mF8801_0390));
				// 0440 is the part of 0390 left after 0400, and 0524 takes 15% of it.
				long mF8801_0440 = nsetLong("mF8801_0440", mF8801_0390 - mF8801_0400);
				long mF8801_0524 = setLong("mF8801_0524", mF8801_0440 * 0.15);
				long mF8801_0527;
				long mF8801_0545;
				// When 0320 is zero or less, 0527 and 0545 are zero. Otherwise 0545 is 25% of 0350
				// less 0390.
				if (mF8801_0320 <= 0)
				{
					mF8801_0527 = setLong("mF8801_0527", 0);
					mF8801_0545 = setLong("mF8801_0545", 0);
				}
				else
				{
					mF8801_0527 = setLong("mF8801_0527", (mF8801_0350 - mF8801_0390));
					mF8801_0545 = setLong("mF8801_0545", (mF8801_0527 * 0.25));
				}
				long mF8801_0550 = setLong("mF8801_0550", (mF8801_0370 + mF8801_0440 + mF8801_0524 + mF8801_0545));
				// Above 175000 (87500 with rbF1040_FS3) the tax is 28% less 3500 (1750), and
				// otherwise it is 26%. Both formulas give 45500 at 175000. For example, 200000
				// gives 56000 - 3500 = 52500.
				long mF8801_0600 = setLong("mF8801_0600", ((mF8801_0300 >= (!B("rbF1040_FS3") ? 175000 : 87500)) ? mF8801_0300 * 0.28f - (!B("rbF1040_FS3") ? 3500 : 1750) : mF8801_0300 * 0.26f));
				// In Part III, 0120 is the smaller of the split total 0550 and the single-bracket
				// tax 0600.
				long mF8801_0610 = setLong("mF8801_0610", System.Math.Min(mF8801_0550, mF8801_0600));
				mF8801_0120 = setLong("mF8801_0120", mF8801_0610);
			}
			else
			{
				long mF8801_0300 = setLong("mF8801_0300", 0);
				long mF8801_0350 = setLong("mF8801_0350", 0);
				long mF8801_0360 = setLong("mF8801_0360", 0);
				long mF8801_0370 = setLong("mF8801_0370", 0);
				long mF8801_0375 = setLong("mF8801_0375", 0);
				mF8801_0385 = getLong("mF8801_0385");
				long mF8801_0387 = setLong("mF8801_0387", 0);
				long mF8801_0390 = setLong("mF8801_0390", 0);
				long mF8801_0400 = setLong("mF8801_0400", 0);
				long mF8801_0430 = setLong("mF8801_0430", 0);
				mF8801_0430 = setLong("mF8801_0440", 0);
				long mF8801_0524 = setLong("mF8801_0524", 0);
				long mF8801_0527 = setLong("mF8801_0527", 0);
				long mF8801_0545 = setLong("mF8801_0545", 0);
				long mF8801_0550 = setLong("mF8801_0550", 0);
				long mF8801_0600 = setLong("mF8801_0600", 0);
				long mF8801_0610 = setLong("mF8801_0610", 0);
				// This uses the same bracket formula on 0110. For example, 91300 at the default
				// status is below 175000 and gives 26%, or 23738.
				mF8801_0120 = setLong("mF8801_0120", (((mF8801_0110 > (!B("rbF1040_FS3") ? 175000 : 87500))?(mF8801_0110 * 0.28 - (!B("rbF1040_FS3") ? 3500 : 1750)):mF8801_0110 * 0.26)));
			}
			
			long mF8801_0130 = getLong("mF8801_0130");
			// The tentative tax 0120 is reduced first by 0130 and then by 0150 to reach 0160.
			long mF8801_0140 = setLong("mF8801_0140", (mF8801_0120 - mF8801_0130));
			long mF8801_0150 = getLong("mF8801_0150");
			long mF8801_0160 = nsetLong("mF8801_0160", (mF8801_0140 - mF8801_0150));
			
			addMsg("15. Net minium tax on exclusion items", (float) (mF8801_0160));
			
			long mF8801_0170 = getLong("mF8801_0170");
			// 0180 copies 0160, 0190 is 0170 less it, and 0220 adds 0200 and 0210 to that.
			long mF8801_0180 = setLong("mF8801_0180", mF8801_0160);
			long mF8801_0190 = setLong("mF8801_0190", (mF8801_0170 - mF8801_0180));
			long mF8801_0200 = getLong("mF8801_0200");
			long mF8801_0210 = getLong("mF8801_0210");
			long mF8801_0220 = setLong("mF8801_0220", (mF8801_0190 + mF8801_0200 + mF8801_0210));
			long mF8801_0225 = getLong("mF8801_0225");
			long mF8801_0710 = 0L;
			long mF8801_0720=0L;
			long mF8801_0730 = 0L;
			long mF8801_0740 = 0L;
			long mF8801_0750 = 0L;
			long mF8801_0760=0L;
			long mF8801_0773=0L;
			long mF8801_0774=0L;
			long mF8801_0775=0L;
			long mF8801_0776=0L;
			long mF8801_0777=0L;
			long mF8801_0777_2 = 0;
			if (B("rbF8801_IV"))
			{
				mF8801_0710 = setLong("mF8801_0710", mF8801_0220);
				mF8801_0720 = getLong("mF8801_0720");
				mF8801_0730 = getLong("mF8801_0730");
				mF8801_0740 = getLong("mF8801_0740");
				mF8801_0750 = setLong("mF8801_0750", (mF8801_0720 + mF8801_0730 + mF8801_0740));
				mF8801_0760 = nsetLong("mF8801_0760", (mF8801_0710 - mF8801_0750));
				long mF8801_0760_half = setLong("mF8801_0760", mF8801_0760 * 0.5);
				mF8801_0773 = getLong("mF8801_0773");
				mF8801_0774 = setLong("mF8801_0774", System.Math.Max(mF8801_0760_half, mF8801_0773));
				mF8801_0775 = setLong("mF8801_0775", System.Math.Min(mF8801_0760, mF8801_0774));
				mF8801_0776 = setLong("mF8801_0776", mF8801_0225);
				mF8801_0777 = setLong("mF8801_0777", (mF8801_0775 + mF8801_0776));
				mF8801_0777_2 = mF8801_0777;
			}
			else
			{
				mF8801_0710 = setLong("mF8801_0710", 0);
				mF8801_0720 = getLong("mF8801_0720");
				mF8801_0730 = getLong("mF8801_0730");
				mF8801_0740 = getLong("mF8801_0740");
				mF8801_0750 = setLong("mF8801_0750", 0);
				mF8801_0760 = setLong("mF8801_0760", 0);
				mF8801_0773 = setLong("mF8801_0773", 0);
				mF8801_0774 = getLong("mF8801_0774");
				mF8801_0775 = setLong("mF8801_0775", 0);
				mF8801_0776 = setLong("mF8801_0776", 0);
				mF8801_0777 = setLong("mF8801_0777", 0);
				mF8801_0777_2 = setLong("mF8801_0777", 0);
			}
			

			long mF8801_0228 = nsetLong("mF8801_0228", mF8801_0220 + mF8801_0225);
			
			long mF8801_0230;
			long mF8801_0240;
			long mF8801_0250;
			long mF8801_0260;
			long mF8801_0271;
			long mF8801_0279;
			long mF8801_0280;
			
			if (mF8801_0228 < 0)
			{
				mF8801_0230 = setLong("mF8801_0230", 0);
				mF8801_0240 = setLong("mF8801_0240", 0);
				mF8801_0250 = setLong("mF8801_0250", 0);
				mF8801_0260 = setLong("mF8801_0260", 0);
				mF8801_0271 = setLong("mF8801_0271", 0);
				mF8801_0279 = setLong("mF8801_0279", 0);
				mF8801_0280 = setLong("mF8801_0280", 0);
			}
			else
			{
				// 0230 totals a set of Form 1040 amounts, with mF1040_0925 subtracted.
				mF8801_0230 = setLong("mF8801_0230", getLong("mF1040_0915") - getLong("mF1040_0925") + getLong("mF1040_0930") + getLong("mF1040_0935") + getLong("mF1040_0941") + getLong("mF1040_0923") + getLong("mF1040_0955") + getLong("mF1040_0950") + getLong("mF1040_0995") + getLong("mF1040_1015") + getLong("mF8801_0260"));
				// 0240 comes from mF6251_0380 unless rbF1041 is set, in which case it comes from
				// mF141I_0530.
				mF8801_0240 = setLong("mF8801_0240", !B("rbF1041")?getLong("mF6251_0380"):getLong("mF141I_0530"));
				mF8801_0250 = nsetLong("mF8801_0250", mF8801_0230 - mF8801_0240);
				// 0260 is the lesser of 0228 and 0250. For example, 8000 and 5000 give 5000.
				mF8801_0260 = setLong("mF8801_0260", System.Math.Min(mF8801_0228, mF8801_0250));
				// With rbF1041, 0271 and 0279 are zero. Otherwise 0271 takes the Part IV total and
				// 0279 is its excess over 0260.
				if (B("rbF1041"))
				{
					mF8801_0271 = setLong("mF8801_0271", 0);
					mF8801_0279 = setLong("mF8801_0279", 0);
				}
				else
				{
					mF8801_0271 = setLong("mF8801_0271", mF8801_0777_2);
					mF8801_0279 = nsetLong("mF8801_0279", mF8801_0271 - mF8801_0260);
				}
				// 0280 is what remains of 0228 after the larger of 0260 and 0271. For example,
				// 8000 with 0260 = 5000 and 0271 = 6000 gives 2000.
				mF8801_0280 = nsetLong("mF8801_0280", (mF8801_0228 - System.Math.Max(mF8801_0260, mF8801_0271)));
			}
			
			// P8801 is set unless 0160, 0230 and 0240 are all zero or less. When 0228 is negative,
			// 0230 and 0240 are zero, so only 0160 decides.
			pFlag("P8801", (!(mF8801_0160 <= 0 && mF8801_0230 <= 0 && mF8801_0240 <= 0)?1:0) != 0);
			
			addMsg("21. Total current year credit", (float) (mF8801_0220));
			addMsg("25. Minimum tax credit", (float) (mF8801_0230));
			addMsg("26. Minimum tax credit carryforward to 2009", (float) (mF8801_0240));
			
			if (getLong("mF8801_0220") <= 0)
			{
				addError("Must be > 0", "mF8801_0220");
			}
			
			setBoolean("P8801P2", false);
		}
	}
}
