/*
 * Walks the 1099-INT entries by index j until the rF1099INT_2020 field is empty. For each entry it
 * stores a name control, adds four boxes to running totals, and writes the payer and box 0100 to a
 * Schedule 1 row. The totals then go to the T fields, Form 1040 and, conditionally, Form 4952.
 */
using System;
using Dalraren.@base;

namespace Dalraren.f1099inty9
{
    public class c1099inti : TaxCalculation
    {
        public override void docalc()
        {
            long i, j, grossI, fedtax, foreignTax, b;
            addTitle("Form 1099-long - Investor Reporting of Interest");

            i = 0L;
            j = 0L;
            grossI = 0L;
            fedtax = 0L;
            foreignTax = 0L;
            b = 0L;

            while (!isEmpty("rF1099INT_2020_" + j))
            {
                // The computed name control is written back beside the entry's name, in field
                // 2025.
                setString("rF1099INT_2025_" + j, Dalraren.@base.TaxCalculation.NameControl(getString("rF1099INT_2020_" + j)));

                i = 0L;
                // The loop stops at the first row whose name matches case-insensitively, or at the
                // first empty row, so each new payer takes the next free slot.
                while (!(getString("rFSCH1_8000_" + i).Equals(getString("rF1099INT_2020_" + j), StringComparison.OrdinalIgnoreCase)))
                {
                    if (isEmpty("rFSCH1_8000_" + i))
                        break;
                    i++;
                }

                grossI += getLong("mF1099INT_0110_" + j);
                fedtax += getLong("mF1099INT_0120_" + j);
                b += getLong("mF1099INT_0130_" + j);
                foreignTax += getLong("mF1099INT_0140_" + j);
                setString("rFSCH1_8000_" + i, getString("rF1099INT_2020_" + j));
                // The Schedule 1 row gets box 0100, while the grossI total sums box 0110.
                setLong("mFSCH1_8010_" + i, getLong("mF1099INT_0100_" + j));
                j++;
            }

            setLong("mF1099INT_0110T", grossI);
            setLong("mF1040_0680", grossI);
            setLong("mF1099INT_0120T", fedtax);
            setLong("mF1099INT_0130T", b);
            setLong("mF1099INT_0140T", foreignTax);
            // The field is set only while it is zero, and it adds the dividend total
            // mF1099DIV_0140T that c1099divi writes.
            if (foreignTax > 0 && getLong("mF4952_0010") == 0)
            {
                setLong("mF4952_0010", foreignTax + getLong("mF1099DIV_0140T"));
                setBoolean("rbF4952", true);
            }
        }
    }
}
