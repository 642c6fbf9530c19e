namespace Dalraren.Form8814
{
	public class ChildInvestmentIncomeForm : @base.TaxCalculation
	{
		override public void  docalc()
		{
			addTitle("Form 8814 Parents’ Election To Report Child’s Interest and Dividends");
			bool P8814 = false;
			setBoolean("rbF8814", true);
			// The loop stops at the first null index, so entries after a gap are not processed.
			for (int i = 0; !isNull("rF8814_0010_" + i ); i++)
			{
				// Zero amounts are replaced with an empty string so the field shows blank instead
				// of 0.
				if (getLong("mF8814_0050_" + i) == 0.0)
				{
					setString("mF8814_0050_" + i, "");
				}
				if (getLong("mF8814_0070_" + i) == 0.0)
				{
					setString("mF8814_0070_" + i,"");
				}
				if (getLong("mF8814_0090_" + i) == 0.0)
				{
					setString("mF8814_0090_" + i,"");
				}
				if (getLong("mF8814_0130_" + i) == 0.0)
				{
					setString("mF8814_0130_" + i, "");
				}
				if (getLong("mF8814_0146_" + i) == 0.0)
				{
					setString("mF8814_0146_" + i,"");
				}
					
				long mF8814_0100 = getLong("mF8814_0100_" + i);
				long mF8814_0110 = getLong("mF8814_0110_" + i);
				long mF8814_0135 = getLong("mF8814_0135_" + i);
				long mF8814_0138 = getLong("mF8814_0138_" + i);
				long mF8814_0151 = getLong("mF8814_0151_" + i);
				long mF8814_0170 = setLong("mF8814_0170_" + i, mF8814_0100 + mF8814_0135 + mF8814_0151);
				long mF8814_0185;
				mF8814_0185 = 1900;
				long mF8814_0190 = getLong("mF8814_0190_" + i);
				// 0170 is the child's total of 0100, 0135 and 0151, and 0200 is that total less
				// 1900 and 0190.
				long mF8814_0200 = nsetLong("mF8814_0200_" + i, mF8814_0170 - mF8814_0185 - mF8814_0190);
				long mF8814_0235;
				double fF8814_0215;
				double fF8814_0225;
				long mF8814_0245;
				long mF8814_0255;
				
				// When 0138 and 0151 are both zero, nothing is allocated. Otherwise the shares are
				// their ratios to 0170, or zero when 0170 is zero so there is no division by zero.
				// For example, 0151 = 1000, 0170 = 4000 and 0200 = 2100 give 0.25 and 525.
				if (mF8814_0138 == 0.0 && mF8814_0151 == 0.0)
				{
					fF8814_0215 = setDouble("fF8814_0215_" + i, 0F);
					fF8814_0225 = setDouble("fF8814_0225_" + i, 0F);
					mF8814_0235 = setLong("mF8814_0235_" + i, 0);
					mF8814_0245 = setLong("mF8814_0245_" + i, 0);
					mF8814_0255 = setLong("mF8814_0255_" + i, 0);
				}
				else
				{
					fF8814_0215 = setDouble("fF8814_0215_" + i, mF8814_0170 != 0L?(double) mF8814_0138 / mF8814_0170:0L);
					fF8814_0225 = setDouble("fF8814_0225_" + i, mF8814_0170 != 0L?(double) mF8814_0151 / mF8814_0170:0L);
					mF8814_0235 = setLong("mF8814_0235_" + i, mF8814_0200 * fF8814_0215);
					mF8814_0245 = setLong("mF8814_0245_" + i, mF8814_0200 * fF8814_0225);
					mF8814_0255 = setLong("mF8814_0255_" + i, mF8814_0235 + mF8814_0245);
				}
				// 0265 is the part of 0200 not allocated to 0255.
				long mF8814_0265 = setLong("mF8814_0265_" + i, mF8814_0200 - mF8814_0255);
				long mF8814_0950 = 950;
				// 0275 is 0170 above 950. Below 950 the tax is 10% of it, otherwise a fixed 95,
				// and the two flags record which case applied. For example, 0170 = 1500 gives 550
				// and 55.
				long mF8814_0275 = nsetLong("mF8814_0275_" + i, mF8814_0170 - mF8814_0950);
				long mF8814_0295;
				if (mF8814_0275 < mF8814_0950)
				{
					mF8814_0295 = setLong("mF8814_0295_" + i, 0.1 * mF8814_0275);
					setBoolean("rbF8814_0280_" + i, false);
					setBoolean("rbF8814_0285_" + i, true);
				}
				else
				{
					mF8814_0295 = setLong("mF8814_0295_" + i, 95);
					setBoolean("rbF8814_0280_" + i, true);
					setBoolean("rbF8814_0285_" + i, false);
				}
				if (mF8814_0295>0)
				{
					P8814 = true;
				}
				
				// These checks read stored values back: 0170 outside 950–9500, 0275 negative, 0295
				// zero while 0275 is between 0 and 950, or 0295 not 95 when 0275 is above 950.
				if (getLong("mF8814_0170_" + i)<950)
				{
					addError("Must be > 950","mF8814_0170_" + i);
				}
				
				if (getLong("mF8814_0170_" + i)>9500)
				{
					addError("Must be < 9500","mF8814_0170_" + i);
				}
				if (getLong("mF8814_0275_" + i)<0)
				{
					addError("Must be > 0","mF8814_0275_" + i);
				}
				
				if (getLong("mF8814_0275_" + i)>0 && getLong("mF8814_0275_" + i)<950)
				{
					if (getLong("mF8814_0295_" + i)==0)
					{
						addError("Must be > 0","mF8814_0295_" + i);
					}
				}
				
				if (getLong("mF8814_0275_" + i)>950)
				{
					if (getLong("mF8814_0295_" + i)!=95)
					{
						addError("Must be 95","mF8814_0295_" + i);
					}
				}
			}
			pFlag("P8814", P8814);
		}
	}
}
