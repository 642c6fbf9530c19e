/*
 * Titles the Form 970 calculation and sets P970 when dF970_0050 yields a date. Only when
 * B("rbF1065") is true does it report "Statement required" for each set option whose statement
 * field is empty. Several options share one statement field, so a single empty field can raise up
 * to seven errors in one pass.
 */
using Dalraren.@base;

namespace Dalraren.Form970 {
public class Form970Filing : TaxCalculation {

public override void docalc() {
	addTitle("Form 970 Application to Use LIFO Inventory Method");
	setBoolean("rbF970",true);

	// P970 is only ever set true here; when no date comes back, this method does not write P970 at
	// all.
	if (getDate("dF970_0050")!=null) {
		setBoolean("P970",true);
	}

	if (B("rbF1065")) {
        // This test keys on the date field itself being filled, and it places the error on
        // dF970_0050 rather than on an option flag.
        if (!isEmpty("dF970_0050") && isEmpty("@F970_0055")) { addError("Statement required", "dF970_0050"); }
        if (B("rbF970_0080") && isEmpty("@F970_0090")) { addError("Statement required", "rbF970_0080"); }
        if (B("rbF970_0110") && isEmpty("@F970_0120")) { addError("Statement required", "rbF970_0110"); }
        if (B("rbF970_0160") && isEmpty("@F970_0170")) { addError("Statement required", "rbF970_0160"); }
        if (B("rbF970_0200") && isEmpty("@F970_0210")) { addError("Statement required", "rbF970_0200"); }
        if (B("rbF970_0290") && isEmpty("@F970_0300")) { addError("Statement required", "rbF970_0290"); }
        if (B("rbF970_0410") && isEmpty("@F970_0420")) { addError("Statement required", "rbF970_0410"); }
        // The seven options 0440 through 0490 and 0510 all depend on @F970_0500, and each reports
        // its own error against its own flag.
        if (B("rbF970_0440") && isEmpty("@F970_0500")) { addError("Statement required", "rbF970_0440"); }
        if (B("rbF970_0450") && isEmpty("@F970_0500")) { addError("Statement required", "rbF970_0450"); }
        if (B("rbF970_0460") && isEmpty("@F970_0500")) { addError("Statement required", "rbF970_0460"); }
        if (B("rbF970_0470") && isEmpty("@F970_0500")) { addError("Statement required", "rbF970_0470"); }
        if (B("rbF970_0480") && isEmpty("@F970_0500")) { addError("Statement required", "rbF970_0480"); }
        if (B("rbF970_0490") && isEmpty("@F970_0500")) { addError("Statement required", "rbF970_0490"); }
        if (B("rbF970_0510") && isEmpty("@F970_0500")) { addError("Statement required", "rbF970_0510"); }
        if (B("rbF970_0560") && isEmpty("@F970_0570")) { addError("Statement required", "rbF970_0560"); }
        // These six options and rbF970_0410 above share @F970_0420, so one missing statement flags
        // every one of them that is set.
        if (B("rbF970_0350") && isEmpty("@F970_0420")) { addError("Statement required", "rbF970_0350"); }
        if (B("rbF970_0360") && isEmpty("@F970_0420")) { addError("Statement required", "rbF970_0360"); }
        if (B("rbF970_0370") && isEmpty("@F970_0420")) { addError("Statement required", "rbF970_0370"); }
        if (B("rbF970_0380") && isEmpty("@F970_0420")) { addError("Statement required", "rbF970_0380"); }
        if (B("rbF970_0390") && isEmpty("@F970_0420")) { addError("Statement required", "rbF970_0390"); }
        if (B("rbF970_0400") && isEmpty("@F970_0420")) { addError("Statement required", "rbF970_0400"); }
    }
}

}}
