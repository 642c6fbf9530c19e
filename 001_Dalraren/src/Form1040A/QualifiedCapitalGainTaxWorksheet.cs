using Dalraren.@base;
using java.lang;
using System;

namespace Dalraren.Form1040A
{

	/// <summary>
	/// Qualified Dividend and Capital Gain Tax Worksheet Line 28
	/// </summary>
	public class QualifiedCapitalGainTaxWorksheet:Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
            addTitle("Qualified and Capital Gain Tax Worksheet - Line 28");

			long mFWL43_0010 = setLong("mFWL43_0010", getLong("mF1040_0820"));			// Line 1
			long mFWL43_0020 = setLong("mFWL43_0020", getLong("mF1040_0396"));			// Line 2, Form 1040A Line 9a
			long mFWL43_0030 = setLong("mFWL43_0030", getLong("mF1040_0450"));			// Line 3
			long mFWL43_0040 = setLong("mFWL43_0040", mFWL43_0020 + mFWL43_0030);		// Line 4
			long mFWL43_0070 = nsetLong("mFWL43_0070", mFWL43_0010 - mFWL43_0040);				// Line 7

			long mFWL43_0080 = 29050;
			
			if(B("rbF1040_FS2") || B("rbF1040_FS5")) 
				mFWL43_0080 = 58100;
			else if(B("rbF1040_FS4")) 
				mFWL43_0080 = 38900;

			mFWL43_0080 = setLong("mFWL43_0080", (long) java.lang.Math.min(mFWL43_0010, mFWL43_0080));	// Line 8

			long mFWL43_0090;		// Line 9
			long mFWL43_0100;		// Line 10
			long mFWL43_0130;		// Line 13
			if( mFWL43_0070 >= mFWL43_0080) // Line 7 is greater than or equal to line 8
			{
                setBoolean("rbFWL43_0092",  true);
                setBoolean("rbFWL43_0094",  false);
				mFWL43_0090 = setLong("mFWL43_0090", 0);
				mFWL43_0100 = setLong("mFWL43_0100", 0);
				mFWL43_0130 = setLong("mFWL43_0130", 0);
                setBoolean("rbFWL43_0162",  false);
                setBoolean("rbFWL43_0164",  true);
			}
			else
			{
                setBoolean("rbFWL43_0092",  false);
                setBoolean("rbFWL43_0094",  true);
				mFWL43_0090 = setLong("mFWL43_0090", mFWL43_0070); 			// Line 9
				mFWL43_0100 = setLong("mFWL43_0100", mFWL43_0080 - mFWL43_0090); 	// Line 10
				mFWL43_0130 = setLong("mFWL43_0130", mFWL43_0100 * 0.05);			// Line 13
	            if(mFWL43_0040 == mFWL43_0100)
	            {
	                    setBoolean("rbFWL43_0162",  true);
	                    setBoolean("rbFWL43_0164",  false);
	            }
	            else
	            {
                    setBoolean("rbFWL43_0162",  false);
                    setBoolean("rbFWL43_0164",  true);
	            }
		   }

			long mFWL43_0160;		// Line 16
			long mFWL43_0170;		// Line 17
			long mFWL43_0180;		// Line 18
			long mFWL43_0220;		// Line 22
			if(B("rbFWL43_0162"))
			{
				mFWL43_0160 = setLong("mFWL43_0160", 0);
				mFWL43_0170 = setLong("mFWL43_0170", 0);
				mFWL43_0180 = setLong("mFWL43_0180", 0);
				mFWL43_0220 = setLong("mFWL43_0220", 0);
			}
           else
           {
				mFWL43_0160 = setLong("mFWL43_0160", (long) java.lang.Math.min(mFWL43_0010, mFWL43_0040));	// Line 16
				mFWL43_0170 = setLong("mFWL43_0170", mFWL43_0100); 				// Line 17
				mFWL43_0180 = setLong("mFWL43_0180", mFWL43_0160 - mFWL43_0170);	// Line 18
				mFWL43_0220 = setLong("mFWL43_0220", mFWL43_0180 * 0.15);		// Line 22
           }


			// The status code passed to CalcTax stays 1 when no status flag is set.
			int fs = 1;										// Line 26

            if(B("rbF1040_FS1")) fs = 1;
            else if(B("rbF1040_FS2")) fs = 2;
            else if(B("rbF1040_FS3")) fs = 3;
            else if(B("rbF1040_FS4")) fs = 4;
            else if(B("rbF1040_FS5")) fs = 5;


			long mFWL43_0260;			// Line 26, First Income rate 10% for FS all
			long mFWl43_0270;			// Line 27
			long mFWL43_0280;			// Line 28

			mFWL43_0260 = setLong("mFWL43_0260", Form1040ATaxCalculator.CalcTax(mFWL43_0070, fs));
                    
			mFWl43_0270 = setLong("mFWl41_0270", mFWL43_0130 + mFWL43_0220 + mFWL43_0260);

			mFWL43_0280 = setLong("mFWL43_0280", Form1040ATaxCalculator.CalcTax(mFWL43_0010, fs));

			long lx;
			long mFWL43_0290 = lx = setLong("mFWL43_0290", (long) java.lang.Math.min(mFWl43_0270, mFWL43_0280));
			setLong("mF1040_0860", (long) mFWL43_0290);

            addMsg("17. Tax on all taxable income", lx);
		}
	}
}
