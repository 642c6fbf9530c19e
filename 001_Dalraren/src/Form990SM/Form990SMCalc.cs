namespace Dalraren.Form990SM{
using Integrate;
using Dalraren.basex;
using Dalraren.dbX;
using FormHandler;
using Dalraren.mef;


public class Form990SMCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SM",true);
	setBoolean("P990SM",true);
}
}
}
