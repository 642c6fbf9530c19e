namespace Dalraren.Form990SO{
using Integrate;
using Dalraren.basex;
using Dalraren.dbX;
using FormHandler;
using Dalraren.mef;


public class Form990SOCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SO",true);
	setBoolean("P990SO",true);
}
}
}
