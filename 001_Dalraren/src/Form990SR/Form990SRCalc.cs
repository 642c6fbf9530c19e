/*
 * Sets rbF990SR and P990SR to true and computes nothing else.
 */
namespace Dalraren.Form990SR{


public class Form990SRCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SR",true);
	setBoolean("P990SR",true);
}
}
}
