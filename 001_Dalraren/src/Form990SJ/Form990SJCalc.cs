/*
 * Sets rbf990sj and P990SJ to true and computes nothing else.
 */
namespace Dalraren.Form990SJ{


public class Form990SJCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbf990sj",true);
	setBoolean("P990SJ",true);
}
}
}
