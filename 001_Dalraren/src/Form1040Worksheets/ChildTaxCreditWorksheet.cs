using Dalraren.@base;
using System;
using Dalraren;
using com.ms.vjsharp.util;

namespace Dalraren.Form1040Worksheets
{
	/// <summary>
	/// Summary description for ChildTaxCreditWorksheet.
	/// </summary>
	public class ChildTaxCreditWorksheet : TaxCalculation
	{
		public ChildTaxCreditWorksheet()
		{
		}
	 override public void docalc()
		{
			addTitle("Publication 972 Child Tax Credit Worksheet");
			long l1 = getLong("mFWL53_0012");
			setLong("mFP972A_0010",        l1);
			long l3 	 = setLong("mFP972A_0020",l1*1000);
			long l4 		 = setLong("mFP972A_0030",getLong("mF1040_0770"));
			// Excluded amounts from each 2555 or 4563 variant are added only when that form's
			// presence flag is set.
			long l5		 = setLong("mFP972A_0040",
				(!(B("P2555"))?	0	:	(getLong("mF2555_1260") + getLong("mF2555_1310")))
				+(!(B("P2555S"))?0	:	(getLong("mF2555S_1260") + getLong("mF2555S_1310")))
				+(!(B("P2555Z"))?0	:	getLong("mF2555Z_1260"))
				+(!(B("P2555ZS"))?0	:	getLong("mF2555ZS_1260"))
				+(!(B("P4563"))?0	:	getLong("mF4563_0460"))
				+(!(B("P4563S"))?0	:	getLong("mF4563S_0460")));
			long l6		 = setLong("mFP972A_0050",
				getLong("mFP972A_0030")  + getLong("mFP972A_0040"));
			// FS2 takes precedence over FS3, and with neither flag set the threshold is 75000.
			long l7		 = setLong("mFP972A_0060",
				(!(B("rbF1040_FS2"))?
				(!(B("rbF1040_FS3"))?				75000	
				:		55000)		
				:		110000));
			long l8;
			long l9;
			if(l6 > l7)
			{
				setBoolean("rbFP972A_0080",  true);
				setBoolean("rbFP972A_0070",  false);
				// The excess is rounded up to the next 1000 before the 5% is taken. For example,
				// l6 80500 over a 75000 threshold gives 5500, which rounds to 6000, so l9 is 300.
				l8	=	setLong("mFP972A_0090",	
					(Utilities.doubleToLong(Math.Ceiling((l6-l7)/1000.0)))
					* 1000);
				l9	=  setLong("mFP972A_0100",l8 * 0.05);
			}
			else
			{
				setBoolean("rbFP972A_0080",  false);
				setBoolean("rbFP972A_0070",  true);
				l8	=	setLong("mFP972A_0090",	0	);
				l9	=	setLong("mFP972A_0100",	0	);
			}
			long l10;
			long l11;
			long l17;
			long l18;
			long l24;
			long l25;
			// When the reduction reaches or exceeds the per-child total, including the case of no
			// children, every later line is zeroed and the choice flags are cleared.
			if(l3 > l9)
			{
				setBoolean("rbFP972A_0120",  false);
				setBoolean("rbFP972A_0130",  true);
				l10 =  setLong("mFP972A_0140",l3 - l9);
				l11 =  setLong("mFP972A_0150",getLong("mF1040_0920"));
				setLong("mFP972A_0160",getLong("mF1040_0923"));
				setLong("mFP972A_0170",getLong("mF1040_0925"));
				setLong("mFP972A_0180",getLong("mF1040_0930"));
				setLong("mFP972A_0190",getLong("mF1040_0935"));
				setLong("mFP972A_0200",0);
				l17 =  setLong("mFP972A_0210",
					getLongTotal("mFP972A_","0160,0170,0180,0190,0200"));
				if(B("P8839") || B("P8396") || B("P8859"))
				{
					setBoolean("rbFP972A_0220",  false);
					setBoolean("rbFP972A_0230",  true);
					CallSub(new ChildTaxCreditLine11Worksheet());
					l18 =  getLong("mFP972A_0240");
				}
				else
				{
					// Clears the flag the sub-worksheet sets at its start, so a value left by a
					// previous run does not remain.
					setBoolean("rbFP972B",  false);
					setBoolean("rbFP972A_0220",  true);
					setBoolean("rbFP972A_0230",  false);
					l18 =  setLong("mFP972A_0240",l17);
				}
				l24 =  setLong("mFP972A_0250",Math.Max(0L,l11-l18));
				if(l10 > l24)
				{
					setBoolean("rbFP972A_0260",  false);
					setBoolean("rbFP972A_0270",  true);
					l25			   = setLong("mFP972A_0280",l24);	
				}
				else
				{
					setBoolean("rbFP972A_0260",  true);
					setBoolean("rbFP972A_0270",  false);
					l25 = setLong("mFP972A_0280",l10);	
				}
			}
			else
			{
				setBoolean("rbFP972B",  false);
				l10 =  setLong("mFP972A_0140",0	);
				l11 =  setLong("mFP972A_0150",0	);
				setLong("mFP972A_0160",0	);
				setLong("mFP972A_0170",0	);
				setLong("mFP972A_0180",0	);
				setLong("mFP972A_0190",0	);
				setLong("mFP972A_0200",0	);
				l17 =  setLong("mFP972A_0210",0	);
				l18 =  setLong("mFP972A_0240",0	);
				l24=  setLong("mFP972A_0250",0	);
				l25=  setLong("mFP972A_0280",0	);
	
				setBoolean("rbFP972A_0120",  true);
				setBoolean("rbFP972A_0130",  false);
				setBoolean("rbFP972A_0220",  false);
				setBoolean("rbFP972A_0230",  false);
				setBoolean("rbFP972A_0260",  false);
				setBoolean("rbFP972A_0270",  false);
			}
			setBoolean("rbF8812",B("rbFP972A_0270"));
			setLong("mF1040_0955",	l25	);
			setBoolean("rbFP972A",	( l3 > 0 ));
			addMsg("13. Child Tax Credit",	l25	 );
		}
	
	}
}
