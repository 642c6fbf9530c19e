using Dalraren.@base;
using java.lang;
using System;

namespace Dalraren.Form1040A
{
	/// <summary>
	/// Tuition and Fees Deduction Worksheet Line 19
	/// </summary>

	public class TuitionAndFeesWorksheet:Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
            addTitle("Tuition and Fees Deduction Worksheet - Line 19"); 

			// Worksheet Lines
			long mFWL34_0010	= setLong("mFWL34_0010", getLong("mF1040_0600"));				// Line 1 Adjusted Gross $
			long mFWL34_0020	= setLong("mFWL34_0020", getLong("mF1040_0623") + getLong("mF1040_0626") + getLong("mF1040_0628"));				// Line 2
			long mFWL34_0030	= setLong("mFWL34_0030", mFWL34_0010 - mFWL34_0020);				// Line 3
			long mFWL34_0040;

			// Final result to 1040A
			long mF1040_0630	= 0;								// Tuition and Fees Deduction

            // Above 80,000 (160,000 for status 2) the deduction is 0, and this branch writes
            // neither band flag.
            if(mFWL34_0030 > (B("rbF1040_FS2") ? 160000 : 80000))
            {
				mFWL34_0040 = getLong("mFWL34_0040");
                mF1040_0630 = setLong("mF1040_0630", 0);
            }
            else
            {
				mFWL34_0040 = getLong("mFWL34_0040");
				mF1040_0630 = 0;
                if(mFWL34_0030 > (B("rbF1040_FS2") ? 130000 : 65000))
                {
                    setBoolean("rbFWL34_0050", true);
                    setBoolean("rbFWL34_0060", false);
					mF1040_0630 = setLong("mF1040_0630", (long) java.lang.Math.min(mFWL34_0040, 2000L));
                }
                else
                {
                    setBoolean("rbFWL34_0050", false);
                    setBoolean("rbFWL34_0060", true);
					mF1040_0630 = setLong("mF1040_0630", (long) java.lang.Math.min(mFWL34_0040, 4000L));
                }
            }

			addMsg("1.", mFWL34_0010);								// Line 1 Adjusted Gross $
			addMsg("2.", mFWL34_0020);								// Line 2
			addMsg("3.", mFWL34_0030);								// Line 3
			addMsg("4. Tuition and fees deduction", mF1040_0630);	// Tuition and Fees Deduction
		}
	}
}
