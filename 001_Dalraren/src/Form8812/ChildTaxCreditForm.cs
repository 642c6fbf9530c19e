/*
 * Computes an additional child tax credit. Every output line and radio flag is cleared first. The
 * available amount 0016 is then compared with 15% of earned income above 3000, or, with three or
 * more children, with the larger of that and a second amount built from Form 1040 lines. The
 * result 0140 is copied to mF1040_1187 and sets P8812.
 */
namespace Dalraren.Form8812
{
	public class ChildTaxCreditForm : @base.TaxCalculation
	{
		public override void  docalc()
		{
			// Only the part of 0021 above this 3000 floor counts toward 0045.
			int dependent_credit = 3000;
			addTitle("Form 8812 Additional Child Tax Credit");
			setBoolean("rbF8812", true);

			long mF8812_0008;
			long mF8812_0012;
			long mF8812_0016;
			// Because every line is zeroed first, a run where 0016 is zero or less shows zeros and
			// leaves 0140 at 0.
			long mF8812_0021 = setLong("mF8812_0021", 0);
			long mF8812_0023 = setLong("mF8812_0023", 0);
			long mF8812_0038 = setLong("mF8812_0038", 0);
			long mF8812_0045 = nsetLong("mF8812_0045", 0);
			setBoolean("rbF8812_0035", false);
			setBoolean("rbF8812_0025", false);
			setBoolean("rbF8812_0054", false);
			setBoolean("rbF8812_0058", false);
			long mF8812_0075 = setLong("mF8812_0075", 0);
			long mF8812_0085 = setLong("mF8812_0085", 0);
			long mF8812_0095 = setLong("mF8812_0095", 0);
			long mF8812_0105 = setLong("mF8812_0105", 0);
			long mF8812_0110 = setLong("mF8812_0110", 0);
			long mF8812_0115 = setLong("mF8812_0115", 0);
			long mF8812_0140 = setLong("mF8812_0140", 0);

			// 0008 comes from mFP972A_0140 when rbFP972A is set, else from mFWL51_0010. 0016 is
			// 0008 less mF1040_0955.
			if (B("rbFP972A"))
			{
				mF8812_0008 = setLong("mF8812_0008", getLong("mFP972A_0140"));
			}
			else
			{
				mF8812_0008 = setLong("mF8812_0008", getLong("mFWL51_0010"));
			}
			mF8812_0012 = setLong("mF8812_0012", getLong("mF1040_0955"));
			mF8812_0016 = setLong("mF8812_0016", mF8812_0008 - mF8812_0012);

			if (mF8812_0016 > 0)
			{
				mF8812_0023 = setLong("mF8812_0023", getLong("mF1040_1185"));
				// 0021 adds to 0023 either mF1040_EI or, with rbFWL66B, mFWL66B_0044.
				mF8812_0021 = setLong("mF8812_0021", mF8812_0023 + (!B("rbFWL66B") ? getLong("mF1040_EI") : getLong("mFWL66B_0044")));
				// The 0035 and 0025 flags record which side of 3000 the value 0021 falls on. For
				// example, 0021 = 13000 gives 0038 = 10000 and 0045 = 1500.
				if (mF8812_0021 > dependent_credit)
				{
					setBoolean("rbF8812_0035", true);
					setBoolean("rbF8812_0025", false);
					mF8812_0038 = nsetLong("mF8812_0038", mF8812_0021 - dependent_credit);
				}
				else
				{
					setBoolean("rbF8812_0035", false);
					setBoolean("rbF8812_0025", true);
					mF8812_0038 = setLong("mF8812_0038", 0);
				}
				mF8812_0045 = nsetLong("mF8812_0045", mF8812_0038 * 0.15);
				long cc = getLong("mFWL51_0012");
				// With mFWL51_0012 at 3 or more, the larger of 0045 and 0110 can be used. With
				// fewer, only 0045 is used.
				if (cc >= 3)
				{
					setBoolean("rbF8812_0058", true);
					setBoolean("rbF8812_0054", false);
					
					// When 0045 already reaches 0016, the credit is 0016 and the alternative lines
					// stay zero.
					if (mF8812_0045 >= mF8812_0016)
					{
						mF8812_0075 = setLong("mF8812_0075", 0);
						mF8812_0085 = setLong("mF8812_0085", 0);
						mF8812_0095 = setLong("mF8812_0095", 0);
						mF8812_0105 = setLong("mF8812_0105", 0);
						mF8812_0110 = setLong("mF8812_0110", 0);
						mF8812_0115 = setLong("mF8812_0115", 0);
						mF8812_0140 = setLong("mF8812_0140", mF8812_0016);
					}
					else
					{
						mF8812_0075 = setLong("mF8812_0075", getLong("mF8812_0075A"));
						// rbF1040A sets 0085 to zero and makes 0105 use mF1040_1200 instead of
						// mF1040_1188.
						if (B("rbF1040A"))
						{
							mF8812_0085 = nsetLong("mF8812_0085", 0);
						}
						else
						{
							mF8812_0085 = nsetLong("mF8812_0085", getLong("mF1040_0640") + getLong("mF1040_1080"));
						}
						mF8812_0095 = nsetLong("mF8812_0095", mF8812_0075 + mF8812_0085);
						if (B("rbF1040A"))
						{
							mF8812_0105 = setLong("mF8812_0105",getLong("mF1040_1180") + getLong("mF1040_1200"));
						}
						else
						{
							mF8812_0105 = setLong("mF8812_0105", getLong("mF1040_1180") + getLong("mF1040_1188"));
						}
						mF8812_0110 = nsetLong("mF8812_0110", mF8812_0095 - mF8812_0105);
						// 0140 is min(0016, max(0045, 0110)). For example, 0016 = 2000, 0045 =
						// 1500 and 0110 = 1800 give 1800.
						mF8812_0115 = setLong("mF8812_0115", System.Math.Max(mF8812_0045, mF8812_0110));
						mF8812_0140 = nsetLong("mF8812_0140", System.Math.Min(mF8812_0016, mF8812_0115));
					}
				}
				else
				{
					setBoolean("rbF8812_0058", false);
					setBoolean("rbF8812_0054", true);
					mF8812_0075 = setLong("mF8812_0075", 0);
					mF8812_0085 = setLong("mF8812_0085", 0);
					mF8812_0095 = setLong("mF8812_0095", 0);
					mF8812_0105 = setLong("mF8812_0105", 0);
					mF8812_0110 = setLong("mF8812_0110", 0);
					mF8812_0115 = setLong("mF8812_0115", 0);
					// When 0045 is zero or less, 0140 keeps the zero set at the start.
					if (mF8812_0045 > 0)
					{
						mF8812_0140 = setLong("mF8812_0140", System.Math.Min(mF8812_0016, mF8812_0045));
					}
				}
			}
			// The result is copied into mF1040_1187 on every run, zero included.
			setLong("mF1040_1187", mF8812_0140);
			setBoolean("P8812", (mF8812_0140 > 0?1:0) != 0);
			addMsg("13. This is your additional child tax credit", (float) (mF8812_0140));
		}
	}	
}
