/*
 * Walks the 1099-DIV entries by index j until the rF1099DIV_2020 field is empty. For each entry it
 * finds a Schedule 1 payer row and adds the entry's boxes to running totals. After the loop, the
 * totals go to the T fields and on to Form 1040, Schedule D, Schedule 1 and Form 4952 fields. Each
 * payer row's name and amount are written inside the loop.
 */
using System;
using Dalraren.@base;

namespace Dalraren.f1099divy9
{
    public class c1099divi : TaxCalculation
    {

        public override void docalc()
        {
            long i, j, qualified, taxDividends, fedtax, section199, investExp, forgBase, exempt, privateActivity, x;
            long sec897;
            addTitle("Form 1099-DIV - Investor Reporting of Interest");

            i = 0L;
            j = 0L;
            qualified = 0L;
            taxDividends = 0L;
            fedtax = 0L;
            section199 = 0L;
            investExp = 0L;
            forgBase = 0L;
            exempt = 0L;
            privateActivity = 0L;
            x = 0L;
            sec897 = 0L;

            while (!isEmpty("rF1099DIV_2020_" + j))
            {
                i = 0L;
                // The search compares names case-insensitively and stops at the first matching row
                // or the first empty row, whichever comes first, so a new payer is placed in the
                // next free slot.
                while (!(getString("rFSCH1_8100_" + i).Equals(getString("rF1099DIV_2020_" + j), StringComparison.OrdinalIgnoreCase)))
                {
                    if (isEmpty("rFSCH1_8100_" + i))
                        break;
                    i++;
                }
                // x sums box 0210 for every entry, whatever the rbF1099DIV_0210A checkbox says.
                x += getLong("mF1099DIV_0210_" + j);
                taxDividends += getLong("mF1099DIV_0095_" + j);
                fedtax += getLong("mF1099DIV_0105_" + j);
                section199 += getLong("mF1099DIV_0110_" + j);
                qualified += getLong("mF1099DIV_0098_" + j);
                investExp += getLong("mF1099DIV_0120_" + j);
                forgBase += getLong("mF1099DIV_0130_" + j);
                exempt += getLong("mF1099DIV_0140_" + j);
                privateActivity += getLong("mF1099DIV_0170_" + j);
                sec897 += getLong("mF1099DIV_0180_" + j);
                setString("rFSCH1_8100_" + i, getString("rF1099DIV_2020_" + j));
                // The row amount is 0092 + 0210 + 0120, with 0210 dropped when its checkbox is
                // set. For example, 500 + 100 + 20 = 620, or 520 with the box checked.
                setLong("mFSCH1_8110_" + i, getLong("mF1099DIV_0092_" + j) +
                    (B("rbF1099DIV_0210A_" + j) ? 0L :
                    getLong("mF1099DIV_0210_" + j)) +
                    getLong("mF1099DIV_0120_" + j));
                j++;
            }
            setLong("mF1099DIV_0210T", x);
            setLong("mF1040_0396", x);
            setLong("mF1099DIV_0095T", taxDividends);
            // The Form 1040 dividend line is filled only when PSCHD is false, but the Schedule D
            // field is always set.
            if (!B("PSCHD"))
            {
                setLong("mF1040_0450", taxDividends);
            }
            setLong("mFSCHD_1775", taxDividends);
            setLong("mF1099DIV_0105T", fedtax);
            setLong("mF1099DIV_0110T", section199);
            setLong("mF1099DIV_0098T", qualified);
            setLong("mF1099DIV_0120T", investExp);
            if (investExp > 0)
            {
                setLong("mFSCH1_0280", investExp);
            }
            setLong("mF1099DIV_0130T", forgBase);
            setLong("mF1099DIV_0140T", exempt);
            // The field is written only if it is still zero, and it includes the interest total
            // mF1099INT_0140T. c1099inti does the same with this form's total, so whichever runs
            // first fills the field and the other then skips it.
            if (exempt > 0 && getLong("mF4952_0010") == 0)
            {
                setLong("mF4952_0010", exempt + getLong("mF1099INT_0140T"));
                setBoolean("rbF4952", true);
            }
            setLong("mF1099DIV_0170T", privateActivity);
            setLong("mF1099DIV_0180T", sec897);
        }
    }
}
