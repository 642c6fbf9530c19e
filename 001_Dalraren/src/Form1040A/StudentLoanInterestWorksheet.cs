using Dalraren.@base;
using java.lang;
using System;

namespace Dalraren.Form1040A
{
	/// <summary>
	/// Student Loan Interest Deduction WorkSheet Line 18
	/// </summary>
	
	public class StudentLoanInterestWorksheet:Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
            addTitle("Form 1040A Worksheet Lines 18");
            
			long mFWL33_0010					= getLong("mFWL33_0010");		// Line 18 Student Load Interest Deduction Limit
			// The entered interest is capped at 2,500 for the rest of the calculation.
			mFWL33_0010 						= System.Math.Min(mFWL33_0010, 2500);
			long mFWL33_0020					= setLong("mFWL33_0020", getLong("mF1040_0600"));
			long mFWL33_0030					= setLong("mFWL33_0030", getLong("mF1040_0623") + getLong("mF1040_0626") + getLong("mF1040_0632"));
			long mFWL33_0040					= setLong("mFWL33_0040", mFWL33_0020 - mFWL33_0030);							// Line 4
            long mFWL33_0050                    = 60000;
            if(B("rbF1040_FS2")) mFWL33_0050    = 120000;
            mFWL33_0050                         = setLong("mFWL33_0050" , mFWL33_0050);     	// Line 5
			long mFWL33_0060;						// Line 6
            float fFWL33_0070;                       // Line 7
			long mFWL33_0080;						// Line 8
			long mF1040_0628;						// 1040A Line 18

            if(mFWL33_0040 > mFWL33_0050)
            {
                setBoolean("rbFWL33_0064",  true);
                setBoolean("rbFWL33_0062",  false);
				mFWL33_0060 = setLong("mFWL33_0060", mFWL33_0040 - mFWL33_0050);
				int iFact = 15000;
                if(B("rbF1040_FS2")) iFact = 30000;
                fFWL33_0070 = (float)mFWL33_0060 / iFact;
                if(fFWL33_0070 > 1)
                    fFWL33_0070 = 1;
                setFloat("fFWL33_0070", fFWL33_0070);
				mFWL33_0080 = setLong("mFWL33_0080", mFWL33_0010 * fFWL33_0070);
            }
            else
            {
                setBoolean("rbFWL33_0064",  false);
                setBoolean("rbFWL33_0062",  true);
				mFWL33_0060 = setLong("mFWL33_0060", 0);
				fFWL33_0070 = setFloat("fFWL33_0070", 0);
				mFWL33_0080 = setLong("mFWL33_0080", 0);
            }
            // The deduction is the capped interest less the phase-out reduction.
            long lx = (long)(mFWL33_0010 - mFWL33_0080);
			mF1040_0628 = nsetLong("mFWL33_0090", lx);
            setLong("mF1040_0628",  mF1040_0628);			// 1040A Line 18
			addMsg("1.", mFWL33_0010);						// Line 18 Student Load Interest Deduction Limit
			addMsg("2.", mFWL33_0020);						// Line 2
			addMsg("3.", mFWL33_0030);						// Line 3
			addMsg("4.", mFWL33_0040);						// Line 4
			addMsg("5.", mFWL33_0050);						// Line 5
			addMsg("6.", mFWL33_0060); 						// Line 6
			addMsg("7.", fFWL33_0070); 						// Line 7
			addMsg("8.", mFWL33_0080); 						// Line 8
			addMsg("9. Student Loan Interest Deductions $", mF1040_0628); 						// Line 9

		}
	}
}
