/*
 * Totals two groups of twenty line codes, 0005 to 0100 and 0200 to 0295 in steps of 5, into
 * mFMTV1_0110 and mFMTV1_0300 and also stores them in mFMT02_0555 and mFMT02_1015; 9040 is set to
 * 9010 + 9020 - 9030. PMTV1 is cleared only when both totals are zero.
 */
namespace Dalraren.Montana{
using java.util;
using Dalraren.@base;
using com.ms.vjsharp.util;
using com.ms.vjsharp.cor;
using java.lang;
public class cmt2asch1:TaxCalculation
{
 public override void docalc() {


addTitle("Montana Form 2A Schedule II"); 
setBoolean("rbFMT2ASCH1",true);

//  SCHEDULE 2A SCHEDULE II
setLong("mFMTV1_9040",getLong("mFMTV1_9010")+getLong("mFMTV1_9020")-
                      getLong("mFMTV1_9030"));


long theTotal0110 = setLong("mFMTV1_0110", getLongTotal("mFMTV1_","0005,0010,0015,0020,0025,0030,0035,0040,0045,0050,0055,0060,0065,0070,0075,0080,0085,0090,0095,0100"));
long theTotal0300 = setLong("mFMTV1_0300", getLongTotal("mFMTV1_","0200,0205,0210,0215,0220,0225,0230,0235,0240,0245,0250,0255,0260,0265,0270,0275,0280,0285,0290,0295"));
			setBoolean("PMTV1",theTotal0110 ==0L && theTotal0300==0L?false:true);
			setLong("mFMT02_0555",theTotal0110);
			setLong("mFMT02_1015",theTotal0300);
}
}// End of class
}
