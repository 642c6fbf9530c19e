/*
 * Sets rbf990si and P990SI to true and computes nothing else.
 */
namespace Dalraren.Form990SI{


public class Form990SICalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbf990si",true);
	setBoolean("P990SI",true);
}
}
}
