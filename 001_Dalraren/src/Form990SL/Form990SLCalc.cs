/*
 * Adds column 0030 over the indexed rows up to the first null row and stores the sum in 0025.
 */
namespace Dalraren.Form990SL{

public class Form990SLCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SL",true);
	setBoolean("P990SL",true);
	int i=0;
	long sum1=0;
	for(;!isNull("rF990L2_0010_"+i);i++) {
		sum1+=getLong("mF990L2_0030_"+i);
	}
	setLong("mF990L_0025",sum1);
}
}
}
