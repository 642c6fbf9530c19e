/*
 * Sets rbFNC400 before running NorthCarolinaStateTaxes, so that the income tax step and the four
 * return pages are included.
 */
using java.io;
using com.ms.vjsharp;
using java.lang;
using java.applet;
using Dalraren.@base;

namespace Dalraren.fncy9 {
public class NorthCarolinaStateEntry : TaxCalculation {
	public override void docalc()
	{
		setBoolean("rbFNC400", true);
		CallSub(new NorthCarolinaStateTaxes());
	}
}

}
