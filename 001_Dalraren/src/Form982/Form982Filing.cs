/*
 * Titles the Form 982 calculation, sets P982 true on every call, and reports three consistency
 * errors tied to flag combinations.
 */
using Dalraren.@base;

namespace Dalraren.Form982 {
public class Form982Filing : TaxCalculation {

public override void docalc() {
	addTitle("+Form 982 Reduction of Tax Attributes Due to Discharge of Indebtedness");
	setBoolean("rbF982",true);
	setBoolean("P982",true);

	// mF982_0150 is flagged only when rbF982_0040 is the one set flag among these four and the
	// amount is positive; zero or negative passes.
	if (!B("rbF982_0020") && !B("rbF982_0030") && !B("rbF982_0050")
		&& B("rbF982_0040") && getLong("mF982_0150")>0) {
		addError("Must be 0.","mF982_0150");
	}

    if (B("rbF982_0100") && isEmpty("*F982_0085")) { addError("Statement required", "rbF982_0100"); }
    if (B("rbF982_0050") && !B("rbF982_0090")) { addError("Must be checked", "rbF982_0090"); }

}

}}
