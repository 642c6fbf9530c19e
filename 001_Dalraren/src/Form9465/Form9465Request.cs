/*
 * Titles the Form 9465 calculation, sets P9465 when mF9465_0300 is positive, copies mF1040_1290
 * into mF9465_0280, and labels sF9465_0260 with a return form name.
 */
using Dalraren.@base;

namespace Dalraren.Form9465 {
public class Form9465Request : TaxCalculation {

public override void docalc() {
	setBoolean("rbF9465",true);
	addTitle("Form 9465 Installment Agreement Request");
	setBoolean("P9465",getLong("mF9465_0300")>0);

	setLong("mF9465_0280",getLong("mF1040_1290"));
	setString("sF9465_0260","FORM 1040");

	// The first of these three flags found true picks the label; if none is true, the FORM 1040
	// default set above remains.
	if (B("rbF1040")) {
		setString("sF9465_0260","FORM 1040");
	} else if (B("rbF1040A")) {
		setString("sF9465_0260","FORM 1040A");
	} else if (B("rbF1040EZ")) {
		setString("sF9465_0260","FORM 1040EZ");
	}
}

}}
