/*
 * Computes four derived amounts for each W-2GU row. Rows are walked from index 0 until one has no
 * rFW2GU_0050 value, with at most 51 rows (0 to 50).
 */
using System;
using Dalraren.@base;
namespace Dalraren.W2GuForms
{
    public class W2GuForm : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Form W-2GU");
            setBoolean("rbFW2GU", true);
            int i1 = 0;
            while (!isNull("rFW2GU_0050_" + i1))
            {
                Int64 i2 = getLong("mFW2GU_0120_" + i1);
                Int64 i3 = i2;
                // 0140 is the 0120 amount capped at 102000, 0150 is 6.2% of that capped amount,
                // and 0170 is 1.45% of the uncapped amount. For example, 0120 = 120000 gives 0140
                // = 102000, 0150 = 6324, 0160 = 120000 and 0170 = 1740.
                if (i3 > 102000) { i3 = 102000; }
                // setLong returns the stored value, and the next step multiplies that returned
                // value.
                i3 = setLong("mFW2GU_0140_" + i1, i3);
                Int64 i4 = setLong("mFW2GU_0150_" + i1, i3 * .062);
                Int64 i5 = setLong("mFW2GU_0160_" + i1, i2);
                Int64 i6 = setLong("mFW2GU_0170_" + i1, i5 * .0145);
                i1++; 
                if (i1 > 50) { break; }
            }
        }
    }
}
