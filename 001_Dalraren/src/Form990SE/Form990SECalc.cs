namespace Dalraren.Form990SE{
using Integrate;
using Dalraren.basex;
using Dalraren.dbX;
using FormHandler;
using Dalraren.mef;


public class Form990SECalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SE",true);
	setBoolean("P990SE",true);
}
}
}
