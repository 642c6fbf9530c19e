/*
 * Computes the additional taxes on one taxpayer's Form 5329 and writes every result back to fields
 * whose names are built from m_root, so one class serves both the primary and the spouse copy of
 * the form. docalc first fills the identity lines from Form 1040 fields and validates them. It
 * then works through eight parts in order: each part reads its input lines and, when its section
 * flag is on, derives the taxable amount and the tax; otherwise it zeroes every derived line. The
 * taxes returned by the setters feed the two print flags and the closing per-part messages, so
 * each part's lines must be settled before the flags are set.
 */
using System;
using com.ms.vjsharp.lang;

namespace Dalraren.Form5329
{
    /// <summary>
    /// Summary description for Form5329Calc.
    /// </summary>
    public class Form5329Calc : Dalraren.@base.TaxCalculation
    {
        /// <summary>
        /// Field-name root spliced into every key. "5329" selects the primary branch in docalc; any
        /// other value, such as the "5329S" the spouse subclass assigns after the base constructor
        /// runs, selects the spouse branch.
        /// </summary>
        public String m_root;
        /// <summary>
        /// The default instance works the primary taxpayer's form.
        /// </summary>
        public Form5329Calc()
            : this("5329")
        {
        }
        public Form5329Calc(System.String in_root)
        {
            this.m_root = "5329";
            // Whatever root is passed in replaces the "5329" assigned on the line before.
            this.m_root = in_root;
        }
        public override void  docalc()
        {
            addTitle("Form 5329 - Additional Taxes on Qualified Plans (Including IRAS) and Other Tax-Favored Accounts");
            // Marks this copy of the form as active under its own root.
            setBoolean("rbF" + m_root, true);
            long msaDistributions;
            // The comparison ignores case, so "5329" in any casing takes the primary branch, and
            // every other root takes the else branch.
            if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(m_root, "5329"))
            {
                // The MSA distribution amount is captured here, per taxpayer, because the Part VI
                // reductions add it in later. Each branch must assign it, or its later use would
                // not compile.
                msaDistributions = setLong("mF" + m_root + "_0600", getLong("mF8853_0250"));
                setString("rF" + m_root + "_0010", getString("rF1040_0060B"));
                // The SSN line is filled from the primary identifier, then read back and compared
                // to that same source, and an error is raised against the field if they differ.
                setString("ssnF" + m_root + "_0020", getString("einCOID"));
                if (!com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(getString("ssnF" + m_root + "_0020"), getString("einCOID")))
                    addError("Must equal primary SSN", "ssnF" + m_root + "_0020");
            }
            else
            {
                // The spouse branch mirrors the primary one but reads the spouse's Form 8853 line,
                // name line and SSN.
                msaDistributions = setLong("mF" + m_root + "_0600", getLong("mF8853S_0250"));
                setString("rF" + m_root + "_0010", getString("sF1040_0070B"));
                setString("ssnF" + m_root + "_0020", getString("ssnF1040_0030"));
                if (!com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(getString("ssnF" + m_root + "_0020"), getString("ssnF1040_0030")))
                    addError("Must equal secondary SSN", "ssnF" + m_root + "_0020");
            }
            // These required-field checks run after the copy, so they fire when the Form 1040
            // source was itself empty.
            if (isNull("rF" + m_root + "_0010"))
                addError("You must answer this question", "rF" + m_root + "_0010");
            if (isNull("ssnF" + m_root + "_0020"))
                addError("You must answer this question", "ssnF" + m_root + "_0020");
            // 60 is the character code of '<', so a name line with no '<' in it is flagged.
            if (com.ms.vjsharp.lang.StringImpl.indexOf(getString("rF" + m_root + "_0010"), 60) == -1)
                addError("Must contain < before last name", "rF" + m_root + "_0010");
            long earlyDistributions = getLong("mF" + m_root + "_0072");
            long exceptionNumber = getLong("mF" + m_root + "_0073");
            long exceptionAmount = getLong("mF" + m_root + "_0074");
            long subjectToTax;
            long earlyDistributionTax;
            // Part I, with its flag on, taxes early distributions less the exception amount at
            // 10%. For example, 5000 less 1000 leaves 4000 subject to tax and a tax of 400.
            if (B("rbF" + m_root + "_I"))
            {
                subjectToTax = setLong("mF" + m_root + "_0076", earlyDistributions - exceptionAmount);
                earlyDistributionTax = nsetLong("mF" + m_root + "_0078", subjectToTax * 0.1);
                addMsg("4. Additional Tax", earlyDistributionTax);
            }
            else
            {
                // With the part off, both derived lines are written as 0, so no earlier value in
                // those fields survives and the tax feeding the flags below is 0.
                subjectToTax = setLong("mF" + m_root + "_0076", 0L);
                earlyDistributionTax = setLong("mF" + m_root + "_0078", 0L);
            }
            long educationDistributions = getLong("mF" + m_root + "_0081");
            long educationNotSubject = getLong("mF" + m_root + "_0084");
            long educationSubjectToTax;
            long educationTax;
            // Part II follows the same pattern at 10%: 3000 distributed with 1000 not subject
            // leaves 2000 and a tax of 200.
            if (B("rbF" + m_root + "_II"))
            {
                educationSubjectToTax = setLong("mF" + m_root + "_0087", educationDistributions - educationNotSubject);
                educationTax = nsetLong("mF" + m_root + "_0091", educationSubjectToTax * 0.1);
                addMsg("8. Additional Tax", educationTax);
            }
            else
            {
                educationSubjectToTax = setLong("mF" + m_root + "_0087", 0L);
                educationTax = setLong("mF" + m_root + "_0091", 0L);
            }
            long iraPriorExcess = getLong("mF" + m_root + "_0094");
            long iraUnderContribution = getLong("mF" + m_root + "_0100");
            long iraDistributions = getLong("mF" + m_root + "_0110");
            long iraExcessWithdrawn = getLong("mF" + m_root + "_0120");
            long iraReductions;
            long iraPriorExcessRemaining;
            long iraCurrentExcess = getLong("mF" + m_root + "_0145");
            long iraTotalExcess;
            long iraExcessTax;
            // Part III adds the three reducing lines, takes them off the prior-year excess, adds
            // the current excess and applies 6%. For example, with a prior excess of 3000 and
            // reductions of 500 + 700 + 300 = 1500, 1500 remains; adding a current excess of 1000
            // gives 2500 and a tax of 150.
            if (B("rbF" + m_root + "_III"))
            {
                iraReductions = setLong("mF" + m_root + "_0130", iraUnderContribution + iraDistributions + iraExcessWithdrawn);
                iraPriorExcessRemaining = nsetLong("mF" + m_root + "_0140", iraPriorExcess - iraReductions);
                iraTotalExcess = setLong("mF" + m_root + "_0150", iraPriorExcessRemaining + iraCurrentExcess);
                iraExcessTax = nsetLong("mF" + m_root + "_0160", iraTotalExcess * 0.06);
                addMsg("17. Additional Tax", iraExcessTax);
            }
            else
            {
                iraReductions = setLong("mF" + m_root + "_0130", 0L);
                iraPriorExcessRemaining = setLong("mF" + m_root + "_0140", 0L);
                iraTotalExcess = setLong("mF" + m_root + "_0150", 0L);
                iraExcessTax = setLong("mF" + m_root + "_0160", 0L);
            }
            long rothPriorExcess = getLong("mF" + m_root + "_0200");
            long rothUnderContribution = getLong("mF" + m_root + "_0210");
            long rothDistributions = getLong("mF" + m_root + "_0220");
            long rothReductions;
            long rothPriorExcessRemaining;
            long rothCurrentExcess = getLong("mF" + m_root + "_0250");
            long rothTotalExcess;
            long rothExcessTax;
            // Parts IV and V repeat Part III's 6% scheme with two reducing lines instead of three.
            if (B("rbF" + m_root + "_IV"))
            {
                rothReductions = setLong("mF" + m_root + "_0230", rothUnderContribution + rothDistributions);
                rothPriorExcessRemaining = nsetLong("mF" + m_root + "_0240", rothPriorExcess - rothReductions);
                rothTotalExcess = setLong("mF" + m_root + "_0260", rothPriorExcessRemaining + rothCurrentExcess);
                rothExcessTax = nsetLong("mF" + m_root + "_0280", rothTotalExcess * 0.06);
                addMsg("25. Additional Tax", rothExcessTax);
            }
            else
            {
                rothReductions = setLong("mF" + m_root + "_0230", 0L);
                rothPriorExcessRemaining = setLong("mF" + m_root + "_0240", 0L);
                rothTotalExcess = setLong("mF" + m_root + "_0260", 0L);
                rothExcessTax = setLong("mF" + m_root + "_0280", 0L);
            }
            long esaPriorExcess = getLong("mF" + m_root + "_0490");
            long esaUnderContribution = getLong("mF" + m_root + "_0500");
            long esaDistributions = getLong("mF" + m_root + "_0510");
            long esaReductions;
            long esaPriorExcessRemaining;
            long esaCurrentExcess = getLong("mF" + m_root + "_0540");
            long esaTotalExcess;
            long esaExcessTax;
            if (B("rbF" + m_root + "_V"))
            {
                esaReductions = setLong("mF" + m_root + "_0520", esaUnderContribution + esaDistributions);
                esaPriorExcessRemaining = nsetLong("mF" + m_root + "_0530", esaPriorExcess - esaReductions);
                esaTotalExcess = setLong("mF" + m_root + "_0550", esaPriorExcessRemaining + esaCurrentExcess);
                esaExcessTax = nsetLong("mF" + m_root + "_0570", esaTotalExcess * 0.06);
                addMsg("33. Additional Tax", esaExcessTax);
            }
            else
            {
                esaReductions = setLong("mF" + m_root + "_0520", 0L);
                esaPriorExcessRemaining = setLong("mF" + m_root + "_0530", 0L);
                esaTotalExcess = setLong("mF" + m_root + "_0550", 0L);
                esaExcessTax = setLong("mF" + m_root + "_0570", 0L);
            }
            long msaPriorExcess = getLong("mF" + m_root + "_0580");
            long msaUnderContribution = getLong("mF" + m_root + "_0590");
            long msaReductions;
            long msaPriorExcessRemaining;
            long msaCurrentExcess = getLong("mF" + m_root + "_0630");
            long msaTotalExcess;
            long msaExcessTax;
            // Part VI's reductions include the MSA distributions taken from Form 8853 in the
            // identity branch rather than an entry on this form.
            if (B("rbF" + m_root + "_VI"))
            {
                msaReductions = setLong("mF" + m_root + "_0610", msaUnderContribution + msaDistributions);
                msaPriorExcessRemaining = nsetLong("mF" + m_root + "_0620", msaPriorExcess - msaReductions);
                msaTotalExcess = setLong("mF" + m_root + "_0640", msaPriorExcessRemaining + msaCurrentExcess);
                msaExcessTax = nsetLong("mF" + m_root + "_0660", msaTotalExcess * 0.06);
                addMsg("41. Additional Tax", msaExcessTax);
            }
            else
            {
                msaReductions = setLong("mF" + m_root + "_0610", 0L);
                msaPriorExcessRemaining = setLong("mF" + m_root + "_0620", 0L);
                msaTotalExcess = setLong("mF" + m_root + "_0640", 0L);
                msaExcessTax = setLong("mF" + m_root + "_0660", 0L);
            }
            long hsaPriorExcess = getLong("mF" + m_root + "_0675");
            long hsaUnderContribution = getLong("mF" + m_root + "_0685");
            long hsaDistributions = getLong("mF" + m_root + "_0695");
            long hsaReductions;
            long hsaPriorExcessRemaining;
            long hsaCurrentExcess = getLong("mF" + m_root + "_0725");
            long hsaTotalExcess;
            long hsaExcessTax;
            // Part VII uses the same 6% scheme but stores every derived line through setLong and
            // emits no line message of its own. Its tax still appears in the Part VII message at
            // the end.
            if (B("rbF" + m_root + "_VII"))
            {
                hsaReductions = setLong("mF" + m_root + "_0705", hsaUnderContribution + hsaDistributions);
                hsaPriorExcessRemaining = nsetLong("mF" + m_root + "_0715", hsaPriorExcess - hsaReductions);
                hsaTotalExcess = setLong("mF" + m_root + "_0735", hsaPriorExcessRemaining + hsaCurrentExcess);
                hsaExcessTax = setLong("mF" + m_root + "_0750", 0.06 * hsaTotalExcess);
            }
            else
            {
                hsaReductions = setLong("mF" + m_root + "_0705", 0L);
                hsaPriorExcessRemaining = setLong("mF" + m_root + "_0715", 0L);
                hsaTotalExcess = setLong("mF" + m_root + "_0735", 0L);
                hsaExcessTax = setLong("mF" + m_root + "_0750", 0L);
            }
            long requiredDistribution = getLong("mF" + m_root + "_0800");
            long actualDistribution = getLong("mF" + m_root + "_0810");
            long distributionShortfall;
            long accumulationTax;
            // Part VIII taxes half the shortfall between the required and the actual distribution:
            // 10000 required with 4000 taken leaves 6000 and a tax of 3000.
            if (B("rbF" + m_root + "_VIII"))
            {
                distributionShortfall = nsetLong("mF" + m_root + "_0820", requiredDistribution - actualDistribution);
                accumulationTax = nsetLong("mF" + m_root + "_0850", distributionShortfall * 0.5);
                addMsg("45. Additional Tax", accumulationTax);
            }
            else
            {
                distributionShortfall = setLong("mF" + m_root + "_0820", 0L);
                accumulationTax = setLong("mF" + m_root + "_0850", 0L);
            }
            // The second-page flag looks only at Parts IV through VIII. The form's own flag on the
            // next line is on if any of the eight taxes is positive.
            pFlag("P" + m_root + "P2", (rothExcessTax > 0L || esaExcessTax > 0L || msaExcessTax > 0L || hsaExcessTax > 0L || accumulationTax > 0L));
            pFlag("P" + m_root, (earlyDistributionTax > 0L || educationTax > 0L || iraExcessTax > 0L || rothExcessTax > 0L || esaExcessTax > 0L || msaExcessTax > 0L || hsaExcessTax > 0L || accumulationTax > 0L));
            // All eight part totals are reported, including those of parts whose flag was off,
            // which show 0.
            addMsg("Part I Additonal Tax on Early Distributions", earlyDistributionTax);
            addMsg("Part II Additional Tax on Certain Distributions From Education Accounts", educationTax);
            addMsg("Part III Additional Tax on Excess Contributions to Traditional IRAs", iraExcessTax);
            addMsg("Part IV Additional Tax on Excess Contributions to Roth IRAs", rothExcessTax);
            addMsg("Part V Additional Tax on Excess Contributions to Coverdell ESAs", esaExcessTax);
            addMsg("Part VI Additional Tax on Excess Contributions to Archer MSAs", msaExcessTax);
            addMsg("Part VII Additional Tax on Excess Contributions to Health Savings Accounts (HSAs)", hsaExcessTax);
            addMsg("Part VIII Additional Tax on Excess Accumulation in Qualified Retirement Plans (Including IRAs)", accumulationTax);
        }
    }
}
