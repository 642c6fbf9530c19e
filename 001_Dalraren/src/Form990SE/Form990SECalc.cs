/*
 * Sets rbF990SE and P990SE to true and computes nothing else.
 */
namespace Dalraren.Form990SE{


public class Form990SECalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SE",true);
	setBoolean("P990SE",true);
}
}
}
