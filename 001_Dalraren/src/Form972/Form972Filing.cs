/*
 * Titles the Form 972 calculation and sets P972 whenever mF0972_0300 is nonzero, including
 * negative amounts.
 */
using Dalraren.@base;

namespace Dalraren.Form972 {
public class Form972Filing : TaxCalculation {

public override void docalc() {
	addTitle("+Form 972 Consent of Shareholder to Include Specific Amount in Gross Income");
	setBoolean("rbF972",true);

	setBoolean("P972",getLong("mF0972_0300")!=0L);
}

}}
