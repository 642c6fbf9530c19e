using Dalraren.@base;
using java.lang;
using System;

namespace Dalraren.Form1040A
{
	/// <summary>
	/// Child Tax Credit Worksheet Line 33
	/// </summary>
	public class ChildTaxCreditWorksheet:Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
            // Child Tax Credit Worksheet
            addTitle("Form 1040A Worksheet Lines 33");

            long mFWL51_0120;
            long mFWL51_0130, mFWL51_0140, mFWL51_0170;
			long mFWL51_0200, mFWL51_0020, mFWL51_0030, mFWL51_0060, mFWL51_0070;

			long mFWL51_0012 = getLong("mFWL51_0012");
			long mFWL51_0010 = (setLong("mFWL51_0010", mFWL51_0012 * 1000));

            mFWL51_0120 = setLong("mFWL51_0120", getLong("mF1040_0750"));

			// The threshold is 55,000 for status 3, 110,000 for status 2 and 75,000 otherwise,
			// including when no status flag is set.
			mFWL51_0130 = (!B("rbF1040_FS3") ? (!B("rbF1040_FS2") ? 75000 : 110000) : 55000);
			mFWL51_0130 = setLong("mFWL51_0130", mFWL51_0130);

            if(mFWL51_0120 > mFWL51_0130)
            {
                setBoolean("rbFWL51_0160",  true);
                setBoolean("rbFWL51_0150",  false);
				mFWL51_0140 = mFWL51_0120 - mFWL51_0130;
                // The excess is rounded up to the next whole 1,000. An excess of 5,500 gives
                // ceil(5.5) × 1000 = 6,000, and an exact multiple is left unchanged.
                mFWL51_0140 = setLong("mFWL51_0140", java.lang.Math.ceil(mFWL51_0140 / 1000.0) * 1000.0);
            }
            else
            {
                setBoolean("rbFWL51_0160",  false);
                setBoolean("rbFWL51_0150",  true);
				mFWL51_0140 = setLong("mFWL51_0140", 0);
            }

            mFWL51_0170 = setLong("mFWL51_0170", mFWL51_0140 * 0.05);

            if(mFWL51_0010 > mFWL51_0170)
            {
                setBoolean("rbFWL51_0190",  true);
                setBoolean("rbFWL51_0180",  false);
				mFWL51_0200 = setLong("mFWL51_0200", mFWL51_0010 - mFWL51_0170);	// Line 6

				mFWL51_0020 = setLong("mFWL51_0020", getLong("mF1040_0920"));		// Line 7
				mFWL51_0030 = setLong("mFWL51_0030", 
					getLong("mF1040_0925") + getLong("mF1040_0930") + // Line 8
					getLong("mF1040_0935") + getLong("mF1040_0940") +
					setLong("mFWL51_0300", getLong("mF5695_0175")) + 
					setLong("mFWL51_0310", getLong("mF8834_0620")) +
					setLong("mFWL51_0320", getLong("mF8910_0390")) +
					setLong("mFWL51_0330", getLong("mF8936_0440")) +
					setLong("mFWL51_0340", getLong("mFSCH3_0290")));

                if( mFWL51_0020 == mFWL51_0030 )
                {
                    setBoolean("rbFWL51_0062",  true);
                    setBoolean("rbFWL51_0064",  false);
					mFWL51_0060 = setLong("mFWL51_0060", 0);
					mFWL51_0070 = setLong("mFWL51_0070", 0);
                }
                else
                {
                    setBoolean("rbFWL51_0062",  false);
                    setBoolean("rbFWL51_0064",  true);
					mFWL51_0060 = nsetLong("mFWL51_0060", mFWL51_0020 - mFWL51_0030);	// Line 9
                    // The credit is the smaller of line 6 and the remaining tax on line 9.
                    if(mFWL51_0200 > mFWL51_0060)
                    {
                        setBoolean("rbFWL51_0072",  true);
                        setBoolean("rbFWL51_0074",  false);
						mFWL51_0070 = setLong("mFWL51_0070", mFWL51_0060);
                    }
                    else
                    {
                        setBoolean("rbFWL51_0074",  true);
                        setBoolean("rbFWL51_0072",  false);
						mFWL51_0070 = setLong("mFWL51_0070", mFWL51_0200);
                    }
                }
            }
            else
            {
                setBoolean("rbFWL51_0190",  false);
                setBoolean("rbFWL51_0180",  true);
				mFWL51_0200 = setLong("mFWL51_0200", 0);
				mFWL51_0020 = setLong("mFWL51_0020", 0);
				mFWL51_0030 = setLong("mFWL51_0030", 0);
                setBoolean("rbFWL51_0062",  false);
                setBoolean("rbFWL51_0064",  false);
				mFWL51_0060 = setLong("mFWL51_0060", 0);
				mFWL51_0070 = setLong("mFWL51_0070", 0);
            }
            // Form 8812 is flagged when the remaining tax limited the credit or when no tax
            // remained.
            setBoolean("rbF8812",  B("rbFWL51_0072") || B("rbFWL51_0062"));

			// Fill Form 1040a Line 33 - Child tax credit
			setLong("mF1040_0955", mFWL51_0070);
            setBoolean("rbFWL51", mFWL51_0010 > 0);

            addMsg("1.", mFWL51_0010);
            addMsg("2.", mFWL51_0120);
            addMsg("3.", mFWL51_0130);
            addMsg("4.", mFWL51_0140);
            addMsg("5.", mFWL51_0170);
            addMsg("6.", mFWL51_0200);
            addMsg("7.", mFWL51_0020);
            addMsg("8.", mFWL51_0030);
            addMsg("9.", mFWL51_0060);
            addMsg("10. Child Tax Credit", mFWL51_0070);

		}
	}
}
