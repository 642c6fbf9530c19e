using Dalraren.@base;
using java.lang;
using System;

namespace Dalraren.Form1040A
{

	public class QualifiedCapitalGainTaxAlternateWorksheet : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
            addTitle("Qualified and Capital Gain Tax Worksheet - Line 28");

			long mFWL44_0010 = setLong("mFWL44_0010", getLong("mF1040_0820"));			// Line 1
			long mFWL44_0020 = setLong("mFWL44_0020", getLong("mF1040_0396"));			// Line 2, Form 1040A Line 9a
			long mFWL44_0030 = setLong("mFWL44_0030", getLong("mF1040_0450"));			// Line 3
			long mFWL44_0040 = setLong("mFWL44_0040", mFWL44_0020 + mFWL44_0030);		// Line 4
			long mFWL44_0070 = nsetLong("mFWL44_0070", mFWL44_0010 - mFWL44_0040);				// Line 7

			long mFWL44_0080 = 33950;
			
			if(B("rbF1040_FS2") || B("rbF1040_FS5")) 
				mFWL44_0080 = 67900;
			else if(B("rbF1040_FS4")) 
				mFWL44_0080 = 45500;

			mFWL44_0080 = setLong("mFWL44_0080", (long) java.lang.Math.min(mFWL44_0010, mFWL44_0080));	// Line 8

			long mFWL44_0090;		// Line 9
			long mFWL44_0100;		// Line 10
			long mFWL44_0130;		// Line 13
			if( mFWL44_0070 >= mFWL44_0080) // Line 7 is greater than or equal to line 8
			{
                setBoolean("rbFWL44_0092",  true);
                setBoolean("rbFWL44_0094",  false);
				mFWL44_0090 = setLong("mFWL44_0090", 0);
				mFWL44_0100 = setLong("mFWL44_0100", 0);
				mFWL44_0130 = setLong("mFWL44_0130", 0);
                setBoolean("rbFWL44_0162",  false);
                setBoolean("rbFWL44_0164",  true);
			}
			else
			{
                setBoolean("rbFWL44_0092",  false);
                setBoolean("rbFWL44_0094",  true);
				mFWL44_0090 = setLong("mFWL44_0090", mFWL44_0070); 			// Line 9
				mFWL44_0100 = setLong("mFWL44_0100", mFWL44_0080 - mFWL44_0090); 	// Line 10
				if(mFWL44_0040 == mFWL44_0100)
				{
					setBoolean("rbFWL44_0162",  true);
					setBoolean("rbFWL44_0164",  false);
				}
				else
				{
					setBoolean("rbFWL44_0162",  false);
					setBoolean("rbFWL44_0164",  true);
				}
			}

			long mFWL44_0160;		// Line 16
			long mFWL44_0170;		// Line 17
			long mFWL44_0180;		// Line 18
			long mFWL44_0220;		// Line 22
			if(B("rbFWL44_0162"))
			{
				mFWL44_0160 = setLong("mFWL44_0160", 0);
				mFWL44_0170 = setLong("mFWL44_0170", 0);
				mFWL44_0180 = setLong("mFWL44_0180", 0);
				mFWL44_0220 = setLong("mFWL44_0220", 0);
			}
			else
			{
				mFWL44_0160 = setLong("mFWL44_0160", (long) java.lang.Math.min(mFWL44_0010, mFWL44_0040));	// Line 16
				mFWL44_0170 = setLong("mFWL44_0170", mFWL44_0100); 				// Line 17
				mFWL44_0180 = setLong("mFWL44_0180", mFWL44_0160 - mFWL44_0170);	// Line 18
				mFWL44_0220 = setLong("mFWL44_0220", mFWL44_0180 * 0.15);		// Line 22
			}


			// The status code passed to CalcTax stays 1 when no status flag is set.
			int fs = 1;										// Line 26

            if(B("rbF1040_FS1")) fs = 1;
            else if(B("rbF1040_FS2")) fs = 2;
            else if(B("rbF1040_FS3")) fs = 3;
            else if(B("rbF1040_FS4")) fs = 4;
            else if(B("rbF1040_FS5")) fs = 5;


			long mFWL44_0260;			// Line 26, First Income rate 10% for FS all
			long mFWl44_0270;			// Line 27
			long mFWL44_0280;			// Line 28

			mFWL44_0260 = setLong("mFWL44_0260", Form1040ATaxCalculator.CalcTax(mFWL44_0070, fs));
                    
			mFWl44_0270 = setLong("mFWl41_0270", mFWL44_0220 + mFWL44_0260);

			mFWL44_0280 = setLong("mFWL44_0280", Form1040ATaxCalculator.CalcTax(mFWL44_0010, fs));

			long lx;
			long mFWL44_0290 = lx = setLong("mFWL44_0290", (long) java.lang.Math.min(mFWl44_0270, mFWL44_0280));
			setLong("mF1040_0860", mFWL44_0290);

            addMsg("17. Tax on all taxable income", lx);
		}
	}
}
