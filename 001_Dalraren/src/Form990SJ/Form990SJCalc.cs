namespace Dalraren.Form990SJ{
using Integrate;
using Dalraren.basex;
using Dalraren.dbX;
using FormHandler;
using Dalraren.mef;


public class Form990SJCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbf990sj",true);
	setBoolean("P990SJ",true);
}
}
}
