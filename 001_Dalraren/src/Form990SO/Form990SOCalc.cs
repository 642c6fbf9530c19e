/*
 * Sets rbF990SO and P990SO to true and computes nothing else.
 */
namespace Dalraren.Form990SO{


public class Form990SOCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SO",true);
	setBoolean("P990SO",true);
}
}
}
