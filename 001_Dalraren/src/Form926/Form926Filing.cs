/*
 * Titles the Form 926 calculation and sets P926 to whether getDate returns a non-null value for
 * dF0926_0590.
 */
using Dalraren.@base;

namespace Dalraren.Form926 {
public class Form926Filing : TaxCalculation {

public override void docalc() {
	addTitle("Form 926 Return by a U.S. Transferor of Property to a Foreign Corporation");
	setBoolean("rbF926",true);

	setBoolean("P926",getDate("dF0926_0590")!=null);

}

}}
