/*
 * Validates the multiple support declaration and marks it for printing. It sets the year field,
 * sets P2120 when 0020 is filled, requires the SSN, state and ZIP fields, and rejects SSNs that
 * match the 1040 taxpayer or spouse.
 */
using System;
using Dalraren.@base;

namespace Dalraren.Form2120Year2009
{
	public class Form2120Calculator : TaxCalculation {

		public override void docalc() {
			setBoolean("rbF2120", true);

			addTitle ("Form 2120 Multiple Support Delclaration");
			// This method only ever sets P2120 to true and never clears it.
			if (!isNull("rF2120_0020")) {
				setBoolean("P2120", true);
			}

			setString("yF2120_0010", getTaxYear());
			
			if (isEmpty("ssnF2120_0050")) {
				addError("This is required", "ssnF2120_0050");
			}
			// A blank or one-character state value is reported as missing.
			if (getString("stateF2120_0080").Trim().Length < 2) {
				addError("This is required", "stateF2120_0080");
			}

			if (isEmpty("zipF2120_0080")) {
				addError("This is required", "zipF2120_0080");
			}

			// With FS1, FS3, FS4 or FS5 set, all four SSN entries are compared with the taxpayer;
			// otherwise only 0170 is checked, against both the taxpayer and the spouse.
			if (B("rbF1040_FS1") || B("rbF1040_FS3") || B("rbF1040_FS4") || B("rbF1040_FS5"))
			{
				if (string.Equals(getString("ssnF2120_0050"), getString("ssnF1040_0010"), StringComparison.OrdinalIgnoreCase))
					addError("Must not be taxpayer", "ssnF2120_0050");
				if (string.Equals(getString("ssnF2120_0110"), getString("ssnF1040_0010"), StringComparison.OrdinalIgnoreCase))
					addError("Must not be taxpayer", "ssnF2120_0110");
				if (string.Equals(getString("ssnF2120_0170"), getString("ssnF1040_0010"), StringComparison.OrdinalIgnoreCase))
					addError("Must not be taxpayer", "ssnF2120_0170");
				if (string.Equals(getString("ssnF2120_0230"), getString("ssnF1040_0010"), StringComparison.OrdinalIgnoreCase))
					addError("Must not be taxpayer", "ssnF2120_0230");
			} else {
				if (string.Equals(getString("ssnF2120_0170"), getString("ssnF1040_0010"), StringComparison.OrdinalIgnoreCase))
					addError("Must not be taxpayer", "ssnF2120_0170");
				if (string.Equals(getString("ssnF2120_0170"), getString("ssnF1040_0030"), StringComparison.OrdinalIgnoreCase))
					addError("Must not be spouse", "ssnF2120_0170");
			}
		}

	} // Form2120
}
