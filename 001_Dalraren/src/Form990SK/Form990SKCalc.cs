/*
 * For each indexed row up to the first null row, stores the sum of columns 0370 and 0380 in 0390.
 */
namespace Dalraren.Form990SK{

public class Form990SKCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SK",true);
	setBoolean("P990SK",true);
	for(int i=0;!isNull("rF990K_0010_"+i);i++) {
		setDouble("fF990K_0390_"+i,getDouble("fF990K_0370_"+i)
							+  getDouble("fF990K_0380_"+i));
	}
}
}
}
