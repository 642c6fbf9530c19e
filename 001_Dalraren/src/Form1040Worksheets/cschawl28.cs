/*
 * Limits the Schedule A total when income exceeds a threshold, recording each step in mFWL28_
 * fields for the report. It reads the Schedule A line totals that cscha has already stored, so it
 * has to run after those are set. cscha calls it only above the threshold, but it repeats that
 * test itself. When it reduces the total, it writes the result to mFSCHA_0520, raises mF1040_0789
 * if the new total is larger, and sets rbFSCHA_0510 in place of rbFSCHA_0500.
 */
using System;

namespace Dalraren.Form1040Worksheets {

    /**
     * Form 1040 Schedule A, Line 28 Itemized Deductions Worksheet
     */
    public class cschawl28 : Dalraren.@base.TaxCalculation {

        //              ===========    Public Concrete ============
        public override void docalc()
        {
            addTitle(
                    "Form 1040 Schedule A Line 28 Itemized Deductions Worksheet");
            long itemizedTotal = setLong("mFWL28_0010", getLongTotal("mFSCHA_",
                    "0080,0150,0290,0380,0390,0465,0495"));
            long excludedTotal = setLong("mFWL28_0020",
                    getLongTotal("mFSCHA_", "0080,0207,0390"));
            long totalItemized;
            if (excludedTotal < itemizedTotal) {
                setBoolean("rbFWL28_0032", false);
                setBoolean("rbFWL28_0034", true);
                long difference = nsetLong("mFWL28_0030", itemizedTotal - excludedTotal);
                long eightyPercent = setLong("mFWL28_0040", (long)(difference * .8));
                long agi = setLong("mFWL28_0050",
                        getLong("mF1040_0770"));
                long threshold = setLong("mFWL28_0060",
                        ((!B("rbF1040_FS3"))
                        ? ExemptionsDeductionWorksheet.ExemptionAmountFs1
                        : 83400L));
                if (threshold < agi) {
                    setBoolean("rbFWL28_0072", false);
                    setBoolean("rbFWL28_0074", true);
                    long excessAgi = nsetLong("mFWL28_0070",
                            agi - threshold);
                    long threePercent = setLong("mFWL28_0080", (long)(excessAgi * .03));
                    long smallerAmount = setLong("mFWL28_0090",
                            Math.Min(eightyPercent, threePercent));
                    long dividedAmount = setLong("mFWL28_0094",
                            (long)((smallerAmount / 1.5)));
                    totalItemized = setLong("mFWL28_0100",
                            itemizedTotal -
                            nsetLong("mFWL28_0098", smallerAmount - dividedAmount));
                    setLong("mFSCHA_0520", totalItemized);
                    // mF1040_0789 is replaced only when the reduced total is larger than its
                    // current value.
                    if (totalItemized > getLong("mF1040_0789")) {
                        setLong("mF1040_0789", totalItemized);
                    }
                    setBoolean("rbFSCHA_0510", true);
                    setBoolean("rbFSCHA_0500", false);
                } else {
                    setBoolean("rbFWL28_0072", true);
                    setBoolean("rbFWL28_0074", false);
                    setLong("mFWL28_0070", 0);
                    setLong("mFWL28_0080", 0);
                    setLong("mFWL28_0090", 0);
                    setLong("mFWL28_0094", 0);
                    totalItemized = setLong("mFWL28_0100",
                            nsetLong("mFWL28_0098", 0));
                    setBoolean("rbFSCHA_0510", false);
                    setBoolean("rbFSCHA_0500", true);
                }
            } else {
                setBoolean("rbFWL28_0032", true);
                setBoolean("rbFWL28_0034", false);
                setLong("mFWL28_0030", 0);
                setLong("mFWL28_0040", 0);
                setLong("mFWL28_0050", 0);
                setLong("mFWL28_0060", 0);
                setLong("mFWL28_0070", 0);
                setLong("mFWL28_0080", 0);
                setLong("mFWL28_0090", 0);
                setLong("mFWL28_0094", 0);
                totalItemized = setLong("mFWL28_0100", nsetLong("mFWL28_0098", 0));
                setBoolean("rbFSCHA_0510", false);
                setBoolean("rbFSCHA_0500", true);
            }
            addMsg("1.", getLong("mFWL28_0010"));
            addMsg("2.", getLong("mFWL28_0020"));
            addMsg("3.", getLong("mFWL28_0030"));
            addMsg("4.", getLong("mFWL28_0040"));
            addMsg("5.", getLong("mFWL28_0050"));
            addMsg("6.", getLong("mFWL28_0060"));
            addMsg("7.", getLong("mFWL28_0070"));
            addMsg("8.", getLong("mFWL28_0080"));
            addMsg("9.", getLong("mFWL28_0090"));
            addMsg("10.", getLong("mFWL28_0094"));
            addMsg("11.", getLong("mFWL28_0098"));

            addMsg("12. Total Itemized Deductions", totalItemized);
        }

        //              ===========    Constructor ============
        public cschawl28() {
        }
    }
}
