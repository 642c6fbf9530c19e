/*
 * Sets rbF990SN and P990SN to true and computes nothing else.
 */
namespace Dalraren.Form990SN{


public class Form990SNCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SN",true);
	setBoolean("P990SN",true);
}
}
}
