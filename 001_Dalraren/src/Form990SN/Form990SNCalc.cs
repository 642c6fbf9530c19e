namespace Dalraren.Form990SN{
using Integrate;
using Dalraren.basex;
using Dalraren.dbX;
using FormHandler;
using Dalraren.mef;


public class Form990SNCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SN",true);
	setBoolean("P990SN",true);
}
}
}
