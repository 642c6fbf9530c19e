/*
 * Checks and fills in the Form 1040A Schedule EIC fields for three slots, then sets the PEIC flag.
 * Each slot is a fixed group of fields (name, SSN, year, month count, relationship and several
 * checkboxes), and each group of rules below runs once per slot, in slot order. The local pic
 * becomes true if any slot with a name and an SSN has a month count over 6, plus either a year of
 * 1991 or later or one of two checkboxes set. Problems are reported through addError against the
 * field at fault and never stop the run. PEIC is written only at the very end.
 */
namespace Dalraren.feicy9
   {
	public class EarnedIncomeCredit : Dalraren.@base.TaxCalculation
   {
	 override public void  docalc()
	{
		 bool pic = false;
		 
		 // Unless rbFEIC_2009 is set, the SSN and relationship of the first two slots are copied
		 // into their 90xx fields, so those fields follow the current entries on every run.
		 setBoolean("rbFEIC", true);
		 if (!B("rbFEIC_2009"))
		 {
			 setString("ssnFEIC_9015", getString("ssnFEIC_0015"));
			 setString("ssnFEIC_9085", getString("ssnFEIC_0085"));
			 setString("sFEIC_9060", getString("sFEIC_0060"));
			 setString("sFEIC_9130", getString("sFEIC_0130"));
		 }
		 addTitle("Form 1040A Schedule EIC");
		 // Slot 1 uses rFEIC_0010, ssnFEIC_0015, sFEIC_0070, yFEIC_0020 and rbFEIC_0030/0040.
		 // Example: year 2005 with a month count of 7 makes pic true, because 2005 ≥ 1991.
		 if ((!isNull("rFEIC_0010")) && (!isNull("ssnFEIC_0015")) && (getInt("sFEIC_0070") > 6))
		 {
			 if ((getInt("yFEIC_0020") >= 1991) || (B("rbFEIC_0030")) || (B("rbFEIC_0040")))
			 {
				 pic = true;
			 }
		 }
		 // This clearing must come after the pic test above, which reads rbFEIC_0030/0040 before
		 // they are reset. The reset runs when the year is 1991 or later, or is 0 because it is
		 // unset.
		 if ((getInt("yFEIC_0020") >= 1991) || (getInt("yFEIC_0020") == 0))
		 {
			 setBoolean("rbFEIC_0030", false);
			 setBoolean("rbFEIC_0035", false);
			 setBoolean("rbFEIC_0040", false);
			 setBoolean("rbFEIC_0045", false);
		 }
		 // Slot 2 uses the same checks on sFEIC_0080, ssnFEIC_0085, sFEIC_0140, yFEIC_0090 and
		 // rbFEIC_0100/0110.
		 if ((!isNull("sFEIC_0080")) && (!isNull("ssnFEIC_0085")) && (getInt("sFEIC_0140") > 6))
		 {
			 if ((getInt("yFEIC_0090") >= 1991) || (B("rbFEIC_0100")) || (B("rbFEIC_0110")))
			 {
				 pic = true;
			 }
		 }
		 if ((getInt("yFEIC_0090") >= 1991) || (getInt("yFEIC_0090") == 0))
		 {
			 setBoolean("rbFEIC_0100", false);
			 setBoolean("rbFEIC_0105", false);
			 setBoolean("rbFEIC_0110", false);
			 setBoolean("rbFEIC_0115", false);
		 }
		 // Slot 3 uses sFEIC_0150, ssnFEIC_0155, sFEIC_0210, yFEIC_0160 and rbFEIC_0170/0180.
		 if ((!isNull("sFEIC_0150")) && (!isNull("ssnFEIC_0155")) && (getInt("sFEIC_0210") > 6))
		 {
			 if ((getInt("yFEIC_0160") >= 1991) || (B("rbFEIC_0170")) || (B("rbFEIC_0180")))
			 {
				 pic = true;
			 }
		 }
		 if ((getInt("yFEIC_0160") >= 1991) || (getInt("yFEIC_0160") == 0))
		 {
			 setBoolean("rbFEIC_0170", false);
			 setBoolean("rbFEIC_0175", false);
			 setBoolean("rbFEIC_0180", false);
			 setBoolean("rbFEIC_0185", false);
		 }
		 // A missing year reads as 0, which is below 2009, so a slot with a name and an SSN but no
		 // year still gets the month-count check. Years after 2009 skip both this check and the
		 // "Must be 12" check.
		 if ((!isNull("rFEIC_0010")) && (!isNull("ssnFEIC_0015")) && (getInt("yFEIC_0020") < 2009) && (getInt("sFEIC_0070") <= 6))
		 {
			 addError("Must be >6 to qualify for EIC", "sFEIC_0070");
		 }
		 if ((!isNull("sFEIC_0080")) && (!isNull("ssnFEIC_0085")) && (getInt("yFEIC_0090") < 2009) && (getInt("sFEIC_0140") <= 6))
		 {
			 addError("Must be >6 to qualify for EIC", "sFEIC_0140");
		 }
		 if ((!isNull("sFEIC_0150")) && (!isNull("ssnFEIC_0155")) && (getInt("yFEIC_0160") < 2009) && (getInt("sFEIC_0210") <= 6))
		 {
			 addError("Must be >6 to qualify for EIC", "sFEIC_0210");
		 }
		 // For a year before 1985 the second checkbox of the slot must be set. If the year is
		 // unset (0), that box was just cleared above, so this error always fires for such a slot.
		 if ((!isNull("rFEIC_0010")) && (!isNull("ssnFEIC_0015")) && (getInt("yFEIC_0020") < 1985) && (!B("rbFEIC_0040")))
		 {
			 addError("This is required", "rbFEIC_0040");
		 }
		 if ((!isNull("sFEIC_0080")) && (!isNull("ssnFEIC_0085")) && (getInt("yFEIC_0090") < 1985) && (!B("rbFEIC_0110")))
		 {
			 addError("This is required", "rbFEIC_0110");
		 }
		 if ((!isNull("sFEIC_0150")) && (!isNull("ssnFEIC_0155")) && (getInt("yFEIC_0160") < 1985) && (!B("rbFEIC_0180")))
		 {
			 addError("This is required", "rbFEIC_0180");
		 }
		 // Only a year of exactly 2009 demands a month count of 12. Example: year 2009 with 11
		 // months gives "Must be 12", and it gets no ">6" error.
		 if ((!isNull("rFEIC_0010")) && (!isNull("ssnFEIC_0015")) && (getInt("yFEIC_0020") == 2009) && (getInt("sFEIC_0070") != 12))
		 {
			 addError("Must be 12", "sFEIC_0070");
		 }
		 if ((!isNull("sFEIC_0080")) && (!isNull("ssnFEIC_0085")) && (getInt("yFEIC_0090") == 2009) && (getInt("sFEIC_0140") != 12))
		 {
			 addError("Must be 12", "sFEIC_0140");
		 }
		 if ((!isNull("sFEIC_0150")) && (!isNull("ssnFEIC_0155")) && (getInt("yFEIC_0160") == 2009) && (getInt("sFEIC_0210") != 12))
		 {
			 addError("Must be 12", "sFEIC_0210");
		 }
		 // A name control is derived only when the field is empty, so a value entered by hand is
		 // kept. The inputs are rFEIC_0011, sFEIC_0081 and sFEIC_0151.
		 if (isNull("sFEIC_0007"))
		 {
			 setString("sFEIC_0007", Dalraren.@base.TaxCalculation.NameControl(getString("rFEIC_0011")));
		 }
		 if (isNull("sFEIC_0077"))
		 {
			 setString("sFEIC_0077", Dalraren.@base.TaxCalculation.NameControl(getString("sFEIC_0081")));
		 }
		 if (isNull("sFEIC_0147"))
		 {
			 setString("sFEIC_0147", Dalraren.@base.TaxCalculation.NameControl(getString("sFEIC_0151")));
		 }
		 // A relationship is required once the slot has an SSN.
		 if ((!isNull("ssnFEIC_0015")) && (isNull("sFEIC_0060")))
		 {
			 addError("This is required", "sFEIC_0060");
		 }
		 // The match is ordinal and ignores case against nine words. The empty branch means the
		 // value is accepted, and anything else is an error.
		 if (!isNull("sFEIC_0060"))
		 {
			 System.String @String = getString("sFEIC_0060");
			 if (@String.Equals("CHILD", System.StringComparison.OrdinalIgnoreCase) || @String.Equals("DAUGHTER", System.StringComparison.OrdinalIgnoreCase) || @String.Equals("FOSTERCHILD", System.StringComparison.OrdinalIgnoreCase) || @String.Equals("GRANDCHILD", System.StringComparison.OrdinalIgnoreCase) || @String.Equals("SON", System.StringComparison.OrdinalIgnoreCase) || @String.Equals("SISTER", System.StringComparison.OrdinalIgnoreCase) || @String.Equals("BROTHER", System.StringComparison.OrdinalIgnoreCase) || @String.Equals("NIECE", System.StringComparison.OrdinalIgnoreCase) || @String.Equals("NEPHEW", System.StringComparison.OrdinalIgnoreCase))
			 {
			 }
			 else
			 {
				 addError("Must be CHILD DAUGHTER FOSTERCHILD GRANDCHILD SON SISTER BROTHER NEICE NEPHEW", "sFEIC_0060");
			 }
		 }
		 if ((!isNull("ssnFEIC_0085")) && (isNull("sFEIC_0130")))
		 {
			 addError("This is required", "sFEIC_0130");
		 }
		 if (!isNull("sFEIC_0130"))
		 {
			 System.String StringArg = getString("sFEIC_0130");
			 if (StringArg.Equals("CHILD", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("DAUGHTER", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("FOSTERCHILD", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("GRANDCHILD", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("SON", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("SISTER", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("BROTHER", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("NIECE", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("NEPHEW", System.StringComparison.OrdinalIgnoreCase))
			 {
			 }
			 else
			 {
				 addError("Must be CHILD DAUGHTER FOSTERCHILD GRANDCHILD SON SISTER BROTHER NEICE NEPHEW", "sFEIC_0130");
			 }
		 }
		 if ((!isNull("ssnFEIC_0155")) && (isNull("sFEIC_0200")))
		 {
			 addError("This is required", "sFEIC_0200");
		 }
		 if (!isNull("sFEIC_0200"))
		 {
			 System.String StringArg = getString("sFEIC_0200");
			 if (StringArg.Equals("CHILD", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("DAUGHTER", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("FOSTERCHILD", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("GRANDCHILD", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("SON", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("SISTER", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("BROTHER", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("NIECE", System.StringComparison.OrdinalIgnoreCase) || StringArg.Equals("NEPHEW", System.StringComparison.OrdinalIgnoreCase))
			 {
			 }
			 else
			 {
				 addError("Must be CHILD DAUGHTER FOSTERCHILD GRANDCHILD SON SISTER BROTHER NEICE NEPHEW", "sFEIC_0200");
			 }
		 }
		 
		 // java.util.Date.getYear counts from 1900, hence the +1900. With no birth date the year
		 // stays 1900, and because the checks below require a slot year above 1900, that default
		 // never raises an error.
		 java.util.Date taxpayerBirthDate = getDate("dF8879_0010");
		 int taxpayerBirthYear = 1900;
		 if (taxpayerBirthDate != null)
			 taxpayerBirthYear = taxpayerBirthDate.getYear() + 1900;
		 // Example: a taxpayer born in 1960 and a slot year of 1955 gives 1960 > 1955, which is an
		 // error.
		 if ((getInt("yFEIC_0020") > 1900) && (taxpayerBirthYear > getInt("yFEIC_0020")))
		 {
			 addError("Must be younger than taxpayer", "yFEIC_0020");
		 }
		 if ((getInt("yFEIC_0090") > 1900) && (taxpayerBirthYear > getInt("yFEIC_0090")))
		 {
			 addError("Must be younger than taxpayer", "yFEIC_0090");
		 }
		 if ((getInt("yFEIC_0160") > 1900) && (taxpayerBirthYear > getInt("yFEIC_0160")))
		 {
			 addError("Must be younger than taxpayer", "yFEIC_0160");
		 }
		 // The spouse comparisons run only when rF1040_FS2 is set, using the birth date in
		 // dF8879_0040.
		 if (B("rF1040_FS2"))
		 {
			 int spouseBirthYear = 1900;
			 java.util.Date spouseBirthDate = getDate("dF8879_0040");
			 if (spouseBirthDate != null)
				 spouseBirthYear = spouseBirthDate.getYear() + 1900;
			 if ((getInt("yFEIC_0020") > 1900) && (spouseBirthYear > getInt("yFEIC_0020")))
			 {
				 addError("Must be younger than spouse", "yFEIC_0020");
			 }
			 if ((getInt("yFEIC_0090") > 1900) && (spouseBirthYear > getInt("yFEIC_0090")))
			 {
				 addError("Must be younger than spouse", "yFEIC_0090");
			 }
			 if ((getInt("yFEIC_0160") > 1900) && (spouseBirthYear > getInt("yFEIC_0160")))
			 {
				 addError("Must be younger than spouse", "yFEIC_0160");
			 }
		 }
		 // pic is computed before the checkbox resets above, so PEIC reflects the boxes as they
		 // were entered.
		 setBoolean("PEIC", pic);
	}

   }
}
