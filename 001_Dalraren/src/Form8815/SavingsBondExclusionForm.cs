/*
 * Computes excludable savings bond interest. The ratio of 0190 to 0200 scales 0210 into 0230.
 * Modified income 0240 is then built from Schedule 1 and Form 1040 lines, and a filing-status
 * phase-out removes a fraction of 0230. The remainder 0290 goes to mFSCH1_0289, and errors, P8815
 * and the line messages follow.
 */
namespace Dalraren.Form8815
{
	public class SavingsBondExclusionForm : @base.TaxCalculation
	{
		override public void  docalc()
		{
			setBoolean("rbF8815", true);
			// sF8815_0010 is first set from rF1040_0060B, then from sF1040_0070B when rbF8815_S is
			// set.
			setString("sF8815_0010", getString("rF1040_0060B"));
			addTitle("Form 8815 Exclusion of Interest From Series EE and I U.S. Savings Bonds Issued After 1989");
			if (B("rbF8815_S"))
			{
				setString("sF8815_0010", getString("sF1040_0070B"));
			}
			else
			{
				setString("sF8815_0010", getString("rF1040_0060B"));
			}
			
			long mF8815_0190, mF8815_0200 = 0L, mF8815_0210 = 0L, mF8815_0240, mF8815_0250, mF8815_0260, mF8815_0280, mF8815_0290;
			float fF8815_0220, fF8815_0270;

			long mF8815_0170 = getLong("mF8815_0170");
			long mF8815_0180 = getLong("mF8815_0180");
			// 0190 is 0170 less 0180. A negative value zeroes every later line, so 0290 and
			// mFSCH1_0289 become 0.
			mF8815_0190 = setLong("mF8815_0190", mF8815_0170 - mF8815_0180);
			long mF8815_0230;
			if (mF8815_0190 < 0)
			{
				fF8815_0220 = setFloat("fF8815_0220", 0F);
				mF8815_0230 = setLong("mF8815_0230", 0);
				mF8815_0240 = setLong("mF8815_0240", 0);
				mF8815_0250 = setLong("mF8815_0250", 0);
				mF8815_0260 = setLong("mF8815_0260", 0);
				fF8815_0270 = setFloat("fF8815_0270", 0F);
				mF8815_0280 = setLong("mF8815_0280", 0);
				mF8815_0290 = setLong("mF8815_0290", 0);
			}
			else
			{
				mF8815_0200 = getLong("mF8815_0200");
				mF8815_0210 = getLong("mF8815_0210");
				// 0220 is 1 when 0190 covers 0200, and the ratio otherwise. Since 0190 is not
				// negative here, a zero 0200 takes the 1 branch. For example, 3000 and 4000 give
				// 0.75, and 0210 = 2000 then gives 0230 = 1500.
				if (mF8815_0190 >= mF8815_0200)
				{
					fF8815_0220 = setFloat("fF8815_0220", 1F);
				}
				else
				{
					fF8815_0220 = setFloat("fF8815_0220", (float) mF8815_0190 / mF8815_0200);
				}
				mF8815_0230 = setLong("mF8815_0230", mF8815_0210 * fF8815_0220);
				// rbF1040A uses the shorter list of lines, rbF1040 the longer one, and neither
				// flag gives 0.
				if (B("rbF1040A"))
				{
					mF8815_0240 = setLong("mF8815_0240", getLong("mFSCH1_0288") + getLong("mF1040_0375") + getLong("mF1040_0394") + getLong("mF1040_0450") + getLong("mF1040_0480") + getLong("mF1040_0495") + getLong("mF1040_0552") + getLong("mF1040_0557") - getLong("mF1040_0623") - getLong("mF1040_0626"));
				}
				else if (B("rbF1040"))
				{
					mF8815_0240 = setLong("mF8815_0240", getLong("mFSCH1_0288") + getLong("mF1040_0375") + getLong("mF1040_0394") + getLong("mF1040_0420") + getLong("mF1040_0430") + getLong("mF1040_0440") + getLong("mF1040_0450") + getLong("mF1040_0470") + getLong("mF1040_0480") + getLong("mF1040_0495") + getLong("mF1040_0510") + getLong("mF1040_0520") + getLong("mF1040_0552") + getLong("mF1040_0557") + getLong("mF1040_0590") - getLong("mF1040_0623") - getLong("mF1040_0626") - getLong("mF1040_0637") - getLong("mF1040_0640") - getLong("mF1040_0645") - getLong("mF1040_0650") - getLong("mF1040_0680") - getLong("mF1040_0697") - getLong("mF1040_0735"));
				}
				else
				{
					mF8815_0240 = setLong("mF8815_0240", 0);
				}
				
				// FS1 or FS4 selects a limit of 84950 and a base of 69950. Otherwise FS2 or FS5
				// selects 134900 and 104900, and with none of these set both are 0.
				bool high3 = B("rbF1040_FS1");
				bool high2 = B("rbF1040_FS2");
				bool high1 = B("rbF1040_FS4");
				bool high4 = B("rbF1040_FS5");
				
				// When 0240 exceeds the limit, no interest is excluded.
				if (mF8815_0240 > (!high3 && !high1? !high2 && !high4?0:134900:84950))
				{
					mF8815_0250 = setLong("mF8815_0250", 0);
					mF8815_0260 = setLong("mF8815_0260", 0);
					fF8815_0270 = setFloat("fF8815_0270", 0F);
					mF8815_0280 = setLong("mF8815_0280", 0);
					mF8815_0290 = setLong("mF8815_0290", 0);
				}
				else
				{
					mF8815_0250 = setLong("mF8815_0250", (long) (!high3 && !high1?!high2 && !high4?0:104900:69950));
					mF8815_0260 = nsetLong("mF8815_0260", mF8815_0240 - mF8815_0250);
					if (mF8815_0260 < 0)
					{
						fF8815_0270 = setFloat("fF8815_0270", 0F);
						mF8815_0280 = setLong("mF8815_0280", 0);
					}
					else
					{
						// The excess over the base is divided by 15000, or by 30000 for FS2 and
						// FS5. For example, FS1 with 0240 = 75950 gives 6000/15000 = 0.4, so 0230
						// = 1500 gives 0280 = 600 and 0290 = 900.
						fF8815_0270 = setFloat("fF8815_0270", (float) mF8815_0260 / (!high2 && !high4 ? 15000 : 30000));
						mF8815_0280 = setLong("mF8815_0280", mF8815_0230 * fF8815_0270);
					}
					mF8815_0290 = setLong("mF8815_0290", mF8815_0230 - mF8815_0280);
				}
			}
			// 0290 is written to mFSCH1_0289 on every path, zero included.
			setLong("mFSCH1_0289", mF8815_0290);

            // These checks read stored values back: 0190 must be positive, and 0240 must be below
            // its filing-status limit.
            if (getLong("mF8815_0190") <= 0)
            {
                addError("Must be > 0", "mF8815_0190");
            }

			
			if (B("rbF1040_FS2") || B("rbF1040_FS5"))
			{
				if (getLong("mF8815_0240") >= 134900)
				{
					addError("Must be < 134900", "mF8815_0240");
				}
			}
			if (B("rbF1040_FS1") || B("rbF1040_FS4"))
			{
				if (getLong("mF8815_0240") >= 84950)
				{
					addError("Must be < 84950","mF8815_0240");
				}
			}
			setBoolean("P8815", (mF8815_0290 > 0?1:0) != 0);
			
			addMsg("2.", (float) (mF8815_0170));
			addMsg("3.", (float) (mF8815_0180));
			addMsg("4.", (float) (mF8815_0190));
			addMsg("5.", (float) (mF8815_0200));
			addMsg("6.", (float) (mF8815_0210));
			addMsg("7.", (float) (fF8815_0220));
			addMsg("8.", (float) (mF8815_0230));
			addMsg("9.", (float) (mF8815_0240));
			addMsg("10.", (float) (mF8815_0250));
			addMsg("11.", (float) (mF8815_0260));
			addMsg("12.", (float) (fF8815_0270));
			addMsg("13.", (float) (mF8815_0280));
			addMsg("Excludable savings bond interest", (float) (mF8815_0290));
		}
		
	}
}
