namespace Dalraren.Form990SI{
using Integrate;
using Dalraren.basex;
using Dalraren.dbX;
using FormHandler;
using Dalraren.mef;


public class Form990SICalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbf990si",true);
	setBoolean("P990SI",true);
}
}
}
