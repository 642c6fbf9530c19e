namespace Dalraren.Form990SR{
using Integrate;
using Dalraren.basex;
using Dalraren.dbX;
using FormHandler;
using Dalraren.mef;


public class Form990SRCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SR",true);
	setBoolean("P990SR",true);
}
}
}
