using Dalraren.@base;
using System;
using Dalraren;

namespace Dalraren.Form1040Worksheets
{
	/// <summary>
	/// Summary description for StateLocalRefundWorksheet.
	/// </summary>
	public class StateLocalRefundWorksheet : TaxCalculation
	{
		public StateLocalRefundWorksheet()
		{
			
		}
		override public void docalc()
		{
			addTitle("State and Local Income Tax Refund Worksheet - Line 10");
			long l1 =  getLong("mFWL10_0010");
			long l2 =  getLong("mFWL10_0020");
			long l3; long l4;
			// Codes 1 to 5 pick their own pair, and any other value falls to the default pair.
			switch(getInt("mFWL10_0035"))       
			{   case 1:
					l3 =  5450;	l4 =  1350;
					break;
				case 2:
					l3 = 10900;	l4 =  1050;
					break;
				case 3:
					l3 =  5450;	l4 =  1050;
					break;
				case 4:
					l3 =  8000;	l4 =  1350;
					break;
				case 5:
					l3 = 10900;	l4 =  1050;
					break;
				default:
					l3 =  5350;	l4 =  1300;
					break;
			}
			l3 = nsetLong("mFWL10_0030",l3	);
			long l5 = getLong("mFWL10_0045");
			l4 = nsetLong("mFWL10_0040",l4 * l5);
			long l6	=	getLong("mFWL10_0050");
			long l8 	 = setLong("mFWL10_0100",
				(!(B("rbF1040_FS2"))? 500 :1000));
			long l9	=	setLong("mFWL10_0110",
				Math.Min(l6	, l8	));
			long l10	 	=	getLong("mFWL10_0120");
			long l11	=	setLong("mFWL10_0130",
				l3 	+   l4	+   l9	+   l10	);
			long l12	;
			// Take code 1 with one unit, l6 300 under a 500 cap, and l10 0: l11 is 7100. With l2
			// 9000 that leaves 1900, and l1 1200 makes the result 1200. When l11 equals or exceeds
			// l2, the result is 0.
			if(l11 < l2)
			{
				setBoolean("rbFWL10_0062",  false);
				l12 = nsetLong("mFWL10_0060",
					l2 		-   l11	);
				setBoolean("rbFWL10_0064",  true);
			}
			else
			{
				setBoolean("rbFWL10_0062",  true);
				setBoolean("rbFWL10_0064",  false);
				l12 = setLong("mFWL10_0060",	0	);
			}
			long l13	=	nsetLong("mFWL10_0070",
				Math.Min(l1	, l12	));
			setLong("mF1040_0420",l13	);
			addMsg("1.",	l1	);
			addMsg("2.",	l2	);
			addMsg("3.",	l3	);
			addMsg("4.",	l4	);
			addMsg("5.",	l6	);
			addMsg("6.",	l8	);
			addMsg("7.",	l9	);
			addMsg("8.",	l10	);
			addMsg("9.",	l11	);
			addMsg("10.",	l12	);
			addMsg("11. Taxable part of your refund",	l13	);
		}
	
	}
}
