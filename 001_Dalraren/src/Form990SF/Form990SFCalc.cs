/*
 * Walks the indexed rows up to the first null row and adds three columns into three totals. Column
 * 0035 goes to total 0025.
 */
namespace Dalraren.Form990SF{

public class Form990SFCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SF",true);
	setBoolean("P990SF",true);
	long amt1=0;
	long amt2=0;
	long amt3=0;
	for(int i=0;!isNull("rF990F1_0010_"+i);i++) {
		amt1+=getLong("mF990F1_0015_"+i);
		amt2+=getLong("mF990F1_0020_"+i);
		amt3+=getLong("mF990F1_0035_"+i);
	}
	setLong("mF990F_0015",amt1);
	setLong("mF990F_0020",amt2);
	setLong("mF990F_0025",amt3);
}
}
}
