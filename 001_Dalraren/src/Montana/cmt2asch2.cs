/*
 * Totals two groups of thirty-five line codes, 0005 to 0175 and 0200 to 0370 in steps of 5, into
 * mFMTV2_0185 and mFMTV2_0375 and also stores them in mFMT02_0560 and mFMT02_1020. PMTV2 is
 * cleared only when both totals are zero, and set otherwise.
 */
namespace Dalraren.Montana{
using java.util;
using Dalraren.@base;
using com.ms.vjsharp.util;
using com.ms.vjsharp.cor;
using java.lang;
public class cmt2asch2:TaxCalculation
{
 public override void docalc() {

addTitle("Montana Form 2A Schedule II");
setBoolean("rbFMT2ASCH2",true);

long theTotal0185 = setLong("mFMTV2_0185", getLongTotal("mFMTV2_","0005,0010,0015,0020,0025,0030,0035,0040,0045,0050,0055,0060,0065,0070,0075,0080,0085,0090,0095,0100,0105,0110,0115,0120,0125,0130,0135,0140,0145,0150,0155,0160,0165,0170,0175"));
long theTotal0375 = setLong("mFMTV2_0375", getLongTotal("mFMTV2_","0200,0205,0210,0215,0220,0225,0230,0235,0240,0245,0250,0255,0260,0265,0270,0275,0280,0285,0290,0295,0300,0305,0310,0315,0320,0325,0330,0335,0340,0345,0350,0355,0360,0365,0370"));
			setBoolean("PMTV2",theTotal0185 ==0L && theTotal0375==0L?false:true);
			setLong("mFMT02_0560",theTotal0185);
			setLong("mFMT02_1020",theTotal0375);

}
}// End of class
}
