using Dalraren.@base;
using System;
using Dalraren;

namespace Dalraren.Form1040Worksheets
{
	/// <summary>
	/// Summary description for ChildTaxCreditLine11Worksheet.
	/// </summary>
	public class ChildTaxCreditLine11Worksheet : TaxCalculation
	{
		public ChildTaxCreditLine11Worksheet()
		{
		}
	 override public void docalc()
		{
			addTitle("Publication 972 Child Tax Credit Line 11 Worksheet");
			setBoolean("rbFP972B",  true);
			long l1 = setLong("mFP972B_0010",getLong("mFP972A_0140")	);
			long l2 = setLong("mFP972B_0020",getLong("mF1040_EI")	);
			long l3;
			if(l2 > 10750)
			{		
				setBoolean("rbFP972B_0030",  false);
				setBoolean("rbFP972B_0040",  true);
				l3 = setLong("mFP972B_0050",l2-10750	);
			}
			else
			{
				setBoolean("rbFP972B_0030",  true);
				setBoolean("rbFP972B_0040",  false);
				l3 = setLong("mFP972B_0050",	0	);
			}
			
			long l4 = setLong("mFP972B_0060",l3* 0.15);
	
			long l5;
			long l6;
			long l7;
			long l8;
			long l9;
			if(getLong("mFP972A_0020") > 3000)
			{
				setBoolean("rbFP972B_0070",  false);
				setBoolean("rbFP972B_0080",  true);
				if(l4 > l1)
				{
					l5 = setLong("mFP972B_0090",	0	);
					l6 = setLong("mFP972B_0100",	0	);
					l7 = setLong("mFP972B_0110",	0	);
					l8 = setLong("mFP972B_0120",	0	);
					l9 = setLong("mFP972B_0130",	0	);
				}
				else
				{
					l5		 = setLong("mFP972B_0090",
						getLong("mF8812_0075A"));
					l6		 = setLong("mFP972B_0100",
						getLong("mFP972B_0100A")
						+getLong("mF1040_0640")
						+getLong("mF1040_1080"));
					l7		 = setLong("mFP972B_0110",	l5 + l6);
					l8	= setLong("mFP972B_0120",	
						getLong("mF1040_1180")+
						getLong("mF1040_1188"	));
					l9		 = nsetLong("mFP972B_0130",
						l7 - l8	);
				}
			}	
			else
			{
				setBoolean("rbFP972B_0070",  true);
				setBoolean("rbFP972B_0080",  false);
				l5	 = setLong("mFP972B_0090",	0	);
				l6	 = setLong("mFP972B_0100",	0	);
				l7	 = setLong("mFP972B_0110",	0	);
				l8	 = setLong("mFP972B_0120",	0	);
				l9	 = setLong("mFP972B_0130",	0	);
			}
		
			long l10;
			long l11;
			long l12;
			long l13;
			long l14;
			// When the 3000 branch applies, l4 is 0 and l9 is not positive, line 240 simply keeps the line 210 total.
			if(B("rbFP972B_0080") && l4 == 0 && l9 <= 0)
			{
				l10 	 = setLong("mFP972B_0140",	0	);
				setBoolean("rbFP972B_0150",  false);
				setBoolean("rbFP972B_0160",  false);
				l11	 = setLong("mFP972B_0170",	0	);
				setBoolean("rbFP972B_0175",  false);
				l12	 = setLong("mFP972B_0180",	0	);
				l13	 = setLong("mFP972B_0190",	0	);
				l14 = setLong("mFP972B_0200",	0	);
				setLong("mFP972A_0240",getLong("mFP972A_0210")	);
			}
			else
			{
				l10		 = setLong("mFP972B_0140",Math.Max(l4,l9));
				if(l10 > l1)
				{
					setBoolean("rbFP972B_0150",  false);
					setBoolean("rbFP972B_0160",  true);
					l11	 = setLong("mFP972B_0170",	0	);
				}
				else
				{
					setBoolean("rbFP972B_0150",  true);
					setBoolean("rbFP972B_0160",  false);
					l11 = setLong("mFP972B_0170",	l1 - l10);
				}
				setBoolean("rbFP972B_0175",  true);
				// Each form's amount is added only when its presence flag is set.
				l12	 = setLong("mFP972B_0180",	
					(!(B("P8839"))? 0: getLong("mF8839_0297"))   
					+(!(B("P8396"))? 0: getLong("mF8396_0170"))   
					+(!(B("P8859"))? 0: getLong("mF8859_0240")))   ;
				l13	 = setLong("mFP972B_0190",		
					getLong("mFP972A_0210"));
				l14 	 = setLong("mFP972B_0200",l12 + l13);
				setLong("mFP972A_0240",getLong("mFP972B_0200")	);
			}
		}
	
	}
}
