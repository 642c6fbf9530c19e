/*
 * Computes the itemized deduction lines from entered amounts and writes each subtotal to its
 * mFSCHA_ field before later steps read it. Along the way it runs optional sub-calculations: the
 * cschawl5 sales tax worksheet, cschawl7, and the Form 4952, 8283, 2106 and 2106-EZ calculators.
 * Employee and other expenses are also kept as statement rows through the clear, add and total
 * helpers, which share a statement id stored in a field whose name starts with '*'. The grand
 * total then goes either to the cschawl28 worksheet or straight into mF1040_0789. After that,
 * entries are checked with addError and the computed values are logged with addMsg.
 */
using System;
using com.ms.vjsharp.lang;
using Dalraren;

namespace Dalraren.fschay9
{
  public class cscha : Dalraren.@base.TaxCalculation
  {
    public override void docalc()
    {
      addTitle("Form 1040 Schedule A Itemized Deductions");
      setBoolean("rbFSCHA", true);

      if (!B("rbFSCHA_2009")) {
        setBoolean("rbFSCHA_2009", true);
      }

      // With no medical expense entered, the three lines after it are zeroed and mF1040_0770 is
      // not copied. Otherwise the floor is 7.5% of mF1040_0770 and the deduction is expenses minus
      // floor: expenses of 10000 with 80000 give a floor of 6000 and a deduction of 4000.
      long medicalExpenses = nErrGetLong("mFSCHA_0015");
      long agi, agiFloor, medicalDeduction;
      if (medicalExpenses == 0)
      {
        agi = setLong("mFSCHA_0065", 0);
        agiFloor = setLong("mFSCHA_0070", 0);
        medicalDeduction = setLong("mFSCHA_0080", 0);
      }
      else
      {
        agi = nsetLong("mFSCHA_0065", getLong("mF1040_0770"));
        agiFloor = nsetLong("mFSCHA_0070", agi * 0.075);
        medicalDeduction = nsetLong("mFSCHA_0080", medicalExpenses - agiFloor);
      }

      // cschawl5 writes its total into mFSCHA_0090 and switches rbFSCHA_0093 and 0095, so it has
      // to run before mFSCHA_0090 is read below. Without the worksheet the flags are reset to 0093
      // on and 0095 off; both are later copied into rbFSCHA_0083 and 0085.
      if (B("rbFSCHAWL5"))
      {
        CallSub(new cschawl5());
      }
      else
      {
        setBoolean("rbFSCHA_0093", true);
        setBoolean("rbFSCHA_0095", false);
        setBoolean("rbFSCHAWL5", false);
      }

      long stateIncomeTaxes = nErrGetLong("mFSCHA_0090");
      long realEstateTaxes = nErrGetLong("mFSCHA_0100");

      if (B("rbFSCHA_P2"))
      {
        CallSub(new cschawl7());
      }
      else
      {
        setBoolean("PSCHAP2", false);
      }

      // The conditional is inverted: mFSCHA_0565 is used when rbFSCHA_0590 is set, and mFSCHA_0615
      // when it is not.
      long personalPropertyTaxes = nsetLong("mFSCHA_0110", !B("rbFSCHA_0590") ? getLong("mFSCHA_0615") : getLong("mFSCHA_0565"));
      long otherTaxes = nErrGetLong("mFSCHA_0140");
      long totalTaxes = nsetLong("mFSCHA_0150", stateIncomeTaxes + realEstateTaxes + personalPropertyTaxes + otherTaxes);

      long mortgageInterest1098 = nErrGetLong("mFSCHA_0160");
      long mortgageInterestNot1098 = nErrGetLong("mFSCHA_0195");
      long pointsNot1098 = nErrGetLong("mFSCHA_0203");

      // The Form 4952 result is copied into mFSCHA_0207 before that field is read as investment
      // interest. When rbF4952 is off, P4952 is cleared and whatever mFSCHA_0207 already holds is
      // used.
      if (B("rbF4952"))
      {
        Sub("Dalraren.Form4952.Form4952Calc");
        setLong("mFSCHA_0207", getLong("mF4952_0170"));
      }
      else
      {
        setBoolean("P4952", false);
      }

      long mortgageInsurance = nErrGetLong("mFSCHA_0205");
      long investmentInterest = nErrGetLong("mFSCHA_0207");
      long totalInterest = nsetLong("mFSCHA_0290", mortgageInterest1098 + mortgageInterestNot1098 + pointsNot1098 + mortgageInsurance + investmentInterest);
      long cashGifts = nErrGetLong("mFSCHA_0350");

      // Noncash gifts come from the mF8283_ total only while P8283 is set. With rbF8283 off, P8283
      // is cleared, so mFSCHA_0360 is reset to 0 rather than keeping an earlier total.
      if (B("rbF8283"))
      {
        Sub("Dalraren.Form8283.Form8283NoncashGifts");
      }
      else
      {
        setBoolean("P8283", false);
      }

      if (B("P8283"))
      {
        setLong("mFSCHA_0360", getLongTotal("mF8283_", "0055,0110,0165,0270,0380,0430,0700,0770,0840,0930"));
      }
      else
      {
        setLong("mFSCHA_0360", 0);
      }

      long noncashGifts = nErrGetLong("mFSCHA_0360");
      long carryover = nErrGetLong("mFSCHA_0370");
      long totalGifts = nsetLong("mFSCHA_0380", cashGifts + noncashGifts + carryover);

      long casualtyLosses = nErrGetLong("mFSCHA_0390");
      long employeeExpenses = 0;

      // Each of the four employee-expense calculators runs only when its rb flag is set; otherwise
      // its P flag is cleared. Those P flags then decide which results become statement rows.
      if (B("rbF2106"))
      {
        CallSub("Dalraren.Form2106Year2009.Form2106Calculator");
      }
      else
      {
        setBoolean("P2106", false);
      }

      if (B("rbF2106S"))
      {
        CallSub("Dalraren.Form2106Year2009.Form2106SpouseCalculator");
      }
      else
      {
        setBoolean("P2106S", false);
      }

      if (B("rbF2106Z"))
      {
        CallSub("Dalraren.Form2106EzCalcs.Form2106EzCalc");
      }
      else
      {
        setBoolean("P2106Z", false);
      }

      if (B("rbF2106ZS"))
      {
        CallSub("Dalraren.Form2106EzCalcs.Form2106EzSpouseCalc");
      }
      else
      {
        setBoolean("P2106ZS", false);
      }

      // The statement is emptied first so that rows from an earlier run do not survive. Each
      // qualifying form then adds its row, and totalLineA21 sums the rows after all adds. Form
      // 2106 and its spouse copy are left out when any of their 9100 to 9130 flags is set.
      clearLineA21Exp();
      if ((B("P2106")) && (!B("rbF2106_9100")) && (!B("rbF2106_9110")) && (!B("rbF2106_9120")) && (!B("rbF2106_9130")))
      {
        employeeExpenses = employeeExpenses + getLong("mF2106_0125");
        addLineA21Exp("FORM 2106", getLong("mF2106_0125"));
      }

      if ((B("P2106S")) && (!B("rbF2106S_9100")) && (!B("rbF2106S_9110")) && (!B("rbF2106S_9120")) && (!B("rbF2106S_9130")))
      {
        employeeExpenses = employeeExpenses + getLong("mF2106S_0125");
        addLineA21Exp("FORM 2106 SPOUSE", getLong("mF2106S_0125"));
      }

      if (B("P2106Z"))
      {
        employeeExpenses = employeeExpenses + getLong("mF2106Z_0031");
        addLineA21Exp("FORM 2106-EZ", getLong("mF2106Z_0031"));
      }

      if (B("P2106ZS"))
      {
        addLineA21Exp("FORM 2106-EZ SPOUSE", getLong("mF2106ZS_0031"));
        employeeExpenses = employeeExpenses + getLong("mF2106ZS_0031");
      }

      employeeExpenses = setLong("mFSCHA_0410", totalLineA21());
      long taxPrepFees = nErrGetLong("mFSCHA_0415");

      // Other expenses get the same rebuild: clear, then one row for each non-blank description in
      // sFSCHA_0420 and sFSCHA_0432.
      clearLineA23Exp();
      if (!isEmpty("sFSCHA_0420"))
      {
        addLineA23Exp(getString("sFSCHA_0420"), getLong("mFSCHA_0430"));
      }

      if (!isEmpty("sFSCHA_0432"))
      {
        addLineA23Exp(getString("sFSCHA_0432"), getLong("mFSCHA_0434"));
      }

      // Both amount fields are added whether or not their description is blank, so this total can
      // differ from the statement rows.
      long otherExpenses = setLong("mFSCHA_0435", getLong("mFSCHA_0430") + getLong("mFSCHA_0434"));

      long miscTotal = nsetLong("mFSCHA_0445", employeeExpenses + taxPrepFees + otherExpenses);

      // The 2% floor applies only when there is a miscellaneous total: 3000 with 80000 in
      // mF1040_0770 gives a floor of 1600 and a deduction of 1400.
      long miscAgi, miscFloor;
      if (miscTotal == 0)
      {
        miscAgi = setLong("mFSCHA_0450", 0);
        miscFloor = nsetLong("mFSCHA_0455", 0);
      }
      else
      {
        miscAgi = setLong("mFSCHA_0450", getLong("mF1040_0770"));
        miscFloor = nsetLong("mFSCHA_0455", miscAgi * 0.02);
      }

      long miscDeduction = nsetLong("mFSCHA_0465", miscTotal - miscFloor);
      long otherMiscDeductions = getLong("mFSCHA_0495");
      long totalItemized = nsetLong("mFSCHA_0520", medicalDeduction + totalTaxes + totalInterest + totalGifts + casualtyLosses + miscDeduction + otherMiscDeductions);

      // The total is used when it exceeds mF1040_0789 or when rbF1040_0786 is set. Above 166800 in
      // mF1040_0770 (83400 with rbF1040_FS3), cschawl28 recomputes the total and may raise
      // mF1040_0789. Otherwise mF1040_0789 is overwritten with the total, even when the flag
      // rather than the comparison chose this branch.
      if ((totalItemized > getLong("mF1040_0789")) || (B("rbF1040_0786")))
      {
        if (getLong("mF1040_0770") > (!B("rbF1040_FS3") ? 166800 : 83400))
        {
          setBoolean("rbFWL28A", true);
          CallSub(new cschawl28());
        }
        else
        {
          setLong("mF1040_0789", totalItemized);
          setBoolean("rbFSCHA_0510", false);
          setBoolean("rbFSCHA_0500", true);
        }

      }

      // Mirrors whichever flag state the sales tax worksheet, or the branch taken without it, left
      // in rbFSCHA_0093 and 0095.
      setBoolean("rbFSCHA_0083", B("rbFSCHA_0093"));
      setBoolean("rbFSCHA_0085", B("rbFSCHA_0095"));
      // Each of the two other-expense descriptions gets an error on its field when it equals,
      // ignoring case, any of seven listed words. The entry itself is left as it is.
      if (StringImpl.equalsIgnoreCase(getString("sFSCHA_0420"), "CASUALTY"))
      {
        addError("Invalid literal", "sFSCHA_0420");
      }

      if (StringImpl.equalsIgnoreCase(getString("sFSCHA_0420"), "CHILD CARE"))
      {
        addError("Invalid literal", "sFSCHA_0420");
      }

      if (StringImpl.equalsIgnoreCase(getString("sFSCHA_0420"), "CHILD-CARE"))
      {
        addError("Invalid literal", "sFSCHA_0420");
      }

      if (StringImpl.equalsIgnoreCase(getString("sFSCHA_0420"), "CHILDCARE"))
      {
        addError("Invalid literal", "sFSCHA_0420");
      }

      if (StringImpl.equalsIgnoreCase(getString("sFSCHA_0420"), "DEPENDENT CARE"))
      {
        addError("Invalid literal", "sFSCHA_0420");
      }

      if (StringImpl.equalsIgnoreCase(getString("sFSCHA_0420"), "MEDICAL"))
      {
        addError("Invalid literal", "sFSCHA_0420");
      }

      if (StringImpl.equalsIgnoreCase(getString("sFSCHA_0420"), "THEFT"))
      {
        addError("Invalid literal", "sFSCHA_0420");
      }

      if (StringImpl.equalsIgnoreCase(getString("sFSCHA_0432"), "CASUALTY"))
      {
        addError("Invalid literal", "sFSCHA_0432");
      }

      if (StringImpl.equalsIgnoreCase(getString("sFSCHA_0432"), "CHILD CARE"))
      {
        addError("Invalid literal", "sFSCHA_0432");
      }

      if (StringImpl.equalsIgnoreCase(getString("sFSCHA_0432"), "CHILD-CARE"))
      {
        addError("Invalid literal", "sFSCHA_0432");
      }

      if (StringImpl.equalsIgnoreCase(getString("sFSCHA_0432"), "CHILDCARE"))
      {
        addError("Invalid literal", "sFSCHA_0432");
      }

      if (StringImpl.equalsIgnoreCase(getString("sFSCHA_0432"), "DEPENDENT CARE"))
      {
        addError("Invalid literal", "sFSCHA_0432");
      }

      if (StringImpl.equalsIgnoreCase(getString("sFSCHA_0432"), "MEDICAL"))
      {
        addError("Invalid literal", "sFSCHA_0432");
      }

      if (StringImpl.equalsIgnoreCase(getString("sFSCHA_0432"), "THEFT"))
      {
        addError("Invalid literal", "sFSCHA_0432");
      }

      if ((getLong("mFSCHA_0360") > 500) && (!B("P8283")))
      {
        addError("Form 8283 is required", "rbF8283");
      }

      // The casualty amount must match mF4684_0451 when P4684 is set, and must be 0 when it is
      // not.
      if (getLong("mFSCHA_0390") != (!B("P4684") ? 0 : getLong("mF4684_0451")))
      {
        addError("Must equal Form 4684 line 18", "mFSCHA_0390");
      }

      // Mortgage insurance premiums draw an error when mF1040_0770 is above 109000, or above 54500
      // with rbF1040_FS3.
      if ((getLong("mFSCHA_0205") > 0) && (getLong("mF1040_0770") > (!B("rbF1040_FS3") ? 109000 : 54500)))
      {
        addError("Must be 0", "mFSCHA_0205");
      }

      // A positive mFSCHA_0485 requires a non-zero mFSCHA_0495.
      if ((getLong("mFSCHA_0485") > 0) && (getLong("mFSCHA_0495") == 0))
      {
        addError("Must equal total", "mFSCHA_0495");
      }

      // A zero in each of these three amount fields is replaced by an empty string.
      if (getLong("mFSCHA_0405") == 0)
      {
        setString("mFSCHA_0405", "");
      }

      if (getLong("mFSCHA_0430") == 0)
      {
        setString("mFSCHA_0430", "");
      }

      if (getLong("mFSCHA_0485") == 0)
      {
        setString("mFSCHA_0485", "");
      }

      // Joins the four parts with single spaces and trims the ends. Blank outer parts vanish, but
      // a blank inner part leaves two spaces: parts A, empty, C, empty give "A  C".
      setString("sFSCHA_0180", com.ms.vjsharp.lang.StringImpl.trim("" + getString("sFSCHA_0181") + " " + getString("sFSCHA_0182") + " " + getString("stateFSCHA_0183") + " " + getString("zipFSCHA_0183")));
      // The log uses the local values computed above, in form order, rather than re-reading the
      // fields.
      addMsg("1. Medical and dental expenses", medicalExpenses);
      addMsg("2.", agi);
      addMsg("3.", agiFloor);
      addMsg("4. Medical and Dental Expenses", medicalDeduction);
      addMsg("5. State and local income taxes", stateIncomeTaxes);
      addMsg("6. Real Estate taxes", realEstateTaxes);
      addMsg("7. Personal property taxes", personalPropertyTaxes);
      addMsg("8. Other taxes", otherTaxes);
      addMsg("9. New motor vehicle taxes", totalTaxes);
      addMsg("10. Home mortgage interest reported to you on Form 1098.", mortgageInterest1098);
      addMsg("11. Home mortgage interest not reported to you on Form 1098", mortgageInterestNot1098);
      addMsg("12. Points not reported to you on Form 1098", pointsNot1098);
      addMsg("13. Qualified mortgage insurance premiums", mortgageInsurance);
      addMsg("14. Investment Interest", investmentInterest);
      addMsg("15. Interest you Paid", totalInterest);
      addMsg("16. Gifts by cash or check", cashGifts);
      addMsg("17. Other than by cash or check", noncashGifts);
      addMsg("18. Carryover from prior year", carryover);
      addMsg("19. Gifts to Charity", totalGifts);
      addMsg("20. Casualty or theft losses", casualtyLosses);
      addMsg("21. Unreimbursed employee expenses", employeeExpenses);
      addMsg("22. Tax preparation fees", taxPrepFees);
      addMsg("23. Other expenses", otherExpenses);
      addMsg("24.", miscTotal);
      addMsg("25.", miscAgi);
      addMsg("26.", miscFloor);
      addMsg("27. Job Expenses", miscDeduction);
      addMsg("28. Other miscellaneous Deductions", otherMiscDeductions);
      addMsg("29. Total Itemized Deductions", totalItemized);
    }
    /// <summary>
    /// Blanks the description and amount of each row from 1 upward, stopping at the first row with
    /// an empty description. Rows written by addLineA21Exp are contiguous, so this reaches all of
    /// them. Nothing happens when *FSCHA_0400 holds no STM id.
    /// </summary>
    public virtual void clearLineA21Exp()
    {
      string prvid = getString("*FSCHA_0400");

      if (StringImpl.startsWith(prvid, "STM"))
      {
        int i = 1;
        while (!StringImpl.equalsIgnoreCase(getString("" + prvid + "d" + i), ""))
        {
          setString("" + prvid + "d" + i, "");
          setString("" + prvid + "a" + i, "");
          i = i + 1;
        }

      }

    }

    /// <summary>
    /// Allocates a statement id with getNextStmt on first use and saves it in *FSCHA_0400. The scan
    /// stops at the first empty description or the first one equal to desc ignoring case, so a
    /// repeated description overwrites that row's amount instead of adding a row. With rows FORM
    /// 2106 and FORM 2106-EZ, adding "form 2106" rewrites row 1, while FORM 2106 SPOUSE goes to row
    /// 3.
    /// </summary>
    public virtual void addLineA21Exp(string desc, long amount)
    {
      string prvid = getString("*FSCHA_0400");

      if (!StringImpl.startsWith(prvid, "STM"))
      {
        prvid = getNextStmt();
        setString("*FSCHA_0400", prvid);
      }

      int n = 1;
      string str;
      do
      {
        str = getString("" + prvid + "d" + n);
        n = n + 1;
      }
      while (!StringImpl.equalsIgnoreCase(str, "") && (!StringImpl.equalsIgnoreCase(str, desc)));
      // The loop leaves n one past the row it stopped at, so it is stepped back to the empty or
      // matching row.
      n = n - 1;
      setString("" + prvid + "d" + n, desc);
      setString("" + prvid + "a" + n, "" + amount);
    }

    /// <summary>
    /// Sums the amounts from row 1 up to the first blank amount. With a single row (the row 2
    /// amount reads as 0), that row's description goes to sFSCHA_0400 unless the field is
    /// overridden, and 0405 and 0410 both get the sum. With several rows or no statement, a
    /// non-overridden description is blanked and 0405 set to 0, while an overridden one keeps 0405
    /// equal to the sum. In both branches 0410 gets the sum.
    /// </summary>
    public virtual long totalLineA21()
    {
      int i = 0;
      int amount = 0;
      string desc = "";
      string prvid = getString("*FSCHA_0400");
      if (StringImpl.startsWith(prvid, "STM"))
      {
        // i is incremented inside the condition, so the first row read is 1 and the body adds the
        // amount of that same row.
        while (!StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(getString("" + prvid + "a" + (i = i + 1))), ""))
        {
          amount = (int) (amount + getLong("" + prvid + "a" + i));
        }
      }

      if ((StringImpl.startsWith(prvid, "STM")) && (getLong("" + prvid + "a2") == 0))
      {
        desc = getString("" + prvid + "d1");
        if (!isOverride("sFSCHA_0400"))
        {
          setString("sFSCHA_0400", desc);
        }

        setLong("mFSCHA_0405", amount);
        setLong("mFSCHA_0410", amount);
      }
      else
      {
        if (!isOverride("sFSCHA_0400"))
        {
          setString("sFSCHA_0400", "");
          setLong("mFSCHA_0405", 0);
        }
        else
        {
          setLong("mFSCHA_0405", amount);
        }

        setLong("mFSCHA_0410", amount);
      }
      return amount;
    }

    public virtual void clearLineA23Exp()
    {
      string prvid = getString("*FSCHA_0421");

      if (StringImpl.startsWith(prvid, "STM"))
      {
        int i = 1;
        while (!StringImpl.equalsIgnoreCase(getString("" + prvid + "d" + i), ""))
        {
          setString("" + prvid + "d" + i, "");
          setString("" + prvid + "a" + i, "");
          i = i + 1;
        }

      }

    }


    /// <summary>
    /// Uses the same add-or-overwrite scan as addLineA21Exp, on the statement whose id is kept in
    /// *FSCHA_0421.
    /// </summary>
    public virtual void addLineA23Exp(string desc, long amount)
    {
      string prvid = getString("*FSCHA_0421");
      if (!StringImpl.startsWith(prvid, "STM"))
      {
        prvid = getNextStmt();
        setString("*FSCHA_0421", prvid);
      }

      int n = 1;

      string str;
      do
      {
        str = getString("" + prvid + "d" + n);
        n = n + 1;
      }
      while ((!StringImpl.equalsIgnoreCase(str, "")) && (!StringImpl.equalsIgnoreCase(str, desc)));

      n = n - 1;
      setString("" + prvid + "d" + n, desc);
      setString("" + prvid + "a" + n, "" + amount);
    }

    /// <summary>
    /// Clears the statement whose id is kept in *FSCHA_0475, the same way as the other clear
    /// helpers.
    /// </summary>
    public virtual void clearLineA28Exp()
    {
      string prvid = getString("*FSCHA_0475");

      if (StringImpl.startsWith(prvid, "STM"))
      {
        int i = 1;
        while (!StringImpl.equalsIgnoreCase(getString("" + prvid + "d" + i), ""))
        {
          setString("" + prvid + "d" + i, "");
          setString("" + prvid + "a" + i, "");
          i = i + 1;
        }

      }
    }

    /// <summary>
    /// Adds a row to, or overwrites a matching row in, the *FSCHA_0475 statement, allocating its id
    /// on first use.
    /// </summary>
    public virtual void addLineA28Exp(string desc, long amount)
    {
      string prvid = getString("*FSCHA_0475");
      if (!StringImpl.startsWith(prvid, "STM"))
      {
        prvid = getNextStmt();
        setString("*FSCHA_0475", prvid);
      }

      int n = 1;

      string str;
      do
      {
        str = getString("" + prvid + "d" + n);
        n = n + 1;
      }
      while ((!StringImpl.equalsIgnoreCase(str, "")) && (!StringImpl.equalsIgnoreCase(str, desc)));

      n = n - 1;
      setString("" + prvid + "d" + n, desc);
      setString("" + prvid + "a" + n, "" + amount);
    }

    /// <summary>
    /// Builds a 12-character field: the absolute value left-padded with zeros to 11 digits, then
    /// '-' for a negative value or a space otherwise. -1234 becomes "00000001234-", and a value
    /// with more than 11 digits keeps only its last 11.
    /// </summary>
    public virtual string FormatAmount(long out_int)
    {
      string ret = "000000000000" + java.lang.Math.abs(out_int);
      ret = StringImpl.substring(ret, StringImpl.length(ret) - 11);
      if (out_int < 0)
      {
        ret = "" + ret + "-";
      }
      else
      {
        ret = "" + ret + " ";
      }

      return ret;
    }

    public cscha() { }

    public override object MemberwiseClone()
    {
      return base.MemberwiseClone();
    }
  }
}
