/*
 * Sets rbF990SM and P990SM to true and computes nothing else.
 */
namespace Dalraren.Form990SM{


public class Form990SMCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SM",true);
	setBoolean("P990SM",true);
}
}
}
