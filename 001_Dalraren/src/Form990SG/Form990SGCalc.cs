/*
 * Sums three columns of indexed rows, then computes a long chain of subtotals and differences in
 * straight-line code. Each step reads local values set earlier, so moving a line above the values
 * it uses breaks the results. Results are stored as they are computed.
 */
namespace Dalraren.Form990SG{

public class Form990SGCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SG",true);
	setBoolean("P990SG",true);
	int i=0;
	long sum1=0;
	long sum2=0;
	long sum3=0;
	// Rows run from 0 to the first index whose row field is null; 0030 is read with nErrGetLong,
	// the others with getLong.
	for(;!isNull("rF990G1_0010_"+i);i++) {
		sum1+=nErrGetLong("mF990G1_0030_"+i);
		sum2+=getLong("mF990G1_0035_"+i);
		sum3+=getLong("mF990G1_0040_"+i);
	}
	// The row totals do not keep their column numbers: 0030 goes to 0040, 0035 to 0025 and 0040 to
	// 0030.
	nsetLong("mF990G_0040",sum1);
	setLong("mF990G_0025",sum2);
	setLong("mF990G_0030",sum3);

	long g0045=nErrGetLong("mF990G_0045");
	long g0050=getLong("mF990G_0050");
	long g0055=nErrGetLong("mF990G_0055");
	long g0060=nsetLong("mF990G_0060",g0045+g0050+g0055);
	long g0065=getLong("mF990G_0065");
	long g0070=getLong("mF990G_0070");
	long g0075=getLong("mF990G_0075");
	long g0080=setLong("mF990G_0080",g0065+g0070+g0075);
	// Each difference pairs one item with its counterpart, for example 1,000 in 0045 and 400 in
	// 0065 give 600. 0100 equals the sum of the three differences.
	long g0085=setLong("mF990G_0085",g0045-g0065);
	long g0090=setLong("mF990G_0090",g0050-g0070);
	long g0095=setLong("mF990G_0095",g0055-g0075);
	long g0100=setLong("mF990G_0100",g0060-g0080);
	long g0105=getLong("mF990G_0105");
	long g0110=getLong("mF990G_0110");
	long g0115=getLong("mF990G_0115");
	long g0120=setLong("mF990G_0120",g0105+g0110+g0115);
	long g0125=getLong("mF990G_0125");
	long g0130=getLong("mF990G_0130");
	long g0135=getLong("mF990G_0135");
	long g0140=setLong("mF990G_0140",g0125+g0130+g0135);
	long g0145=getLong("mF990G_0145");
	long g0150=getLong("mF990G_0150");
	long g0155=getLong("mF990G_0155");
	long g0160=setLong("mF990G_0160",g0145+g0150+g0155);
	// These two totals add their source fields directly without keeping locals.
	long g0161=setLong("mF990G_0161",getLong("mF990G_0146")+getLong("mF990G_0151")+getLong("mF990G_0156"));
	long g0162=setLong("mF990G_0162",getLong("mF990G_0147")+getLong("mF990G_0152")+getLong("mF990G_0157"));
	long g0165=getLong("mF990G_0165");
	long g0170=getLong("mF990G_0170");
	long g0175=getLong("mF990G_0175");
	long g0180=setLong("mF990G_0180",g0165+g0170+g0175);
	// The four subtotals are added and the sum is taken from 0100 to give 0190.
	long g0185=setLong("mF990G_0185",g0120+g0140+g0160+g0180);
	long g0190=setLong("mF990G_0190",g0100-g0185);
	long g0195=getLong("mF990G_0195");
	long g0200=getLong("mF990G_0200");
	long g0205=getLong("mF990G_0205");
	long g0210=setLong("mF990G_0210",g0195+g0200+g0205);
	long g0215=getLong("mF990G_0215");
	long g0220=getLong("mF990G_0220");
	long g0225=getLong("mF990G_0225");
	long g0230=setLong("mF990G_0230",g0215+g0220+g0225);
	long g0235=getLong("mF990G_0235");
	long g0240=getLong("mF990G_0240");
	long g0245=getLong("mF990G_0245");
	long g0250=setLong("mF990G_0250",g0235+g0240+g0245);
	long g0255=getLong("mF990G_0255");
	long g0260=getLong("mF990G_0260");
	long g0265=getLong("mF990G_0265");
	long g0270=setLong("mF990G_0270",g0255+g0260+g0265);
	long g0255_8=getLong("mF990G_0255");
	long g0260_8=getLong("mF990G_0260");
	long g0265_8=getLong("mF990G_0265");
	long g0270_8=setLong("mF990G_0270",g0255_8+g0260_8+g0265_8);

	// Three subtotals are added and the sum is subtracted from 0210.
	long g0305=setLong("mF990G_0305",g0230+g0250+g0270);
	long g0310=setLong("mF990G_0310",g0210-g0305);
	nErrgetLong("sF990G_0049");

}
}
}
