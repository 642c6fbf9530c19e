using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using Dalraren.@base;

namespace Dalraren.Michigan
{
    /// <summary>
    /// Computes the 4013 lines and sets PMI4013, which MichiganStateTaxes uses to decide whether to
    /// list the 4013 page.
    /// </summary>
    public class MichiganForm4013 : Dalraren.@base.TaxCalculation
    {

        /// <summary>
        /// Line 12 is stored as a percentage, not a fraction: 6 months gives 6 * 100 / 12 = 50, and
        /// line 13 divides by 100 again. With 7 months, 7 * 100 / 12 is 58.33, which setLong stores
        /// as a long before line 13 uses it.
        /// </summary>
        public override void docalc()
        {
            addTitle("Michigan 4013");
            setBoolean("rbFMI4013", true);
            //1.
            long MI13_6810 = setLong("mFMI13_6810", getLong("mFMI140_0195"));
            //2.
            long MI13_6812 = getLong("mFMI13_6812");
            //3.
            long MI13_6814 = getLong("mFMI13_6814");
            //4.
            long MI13_6816 = getLong("mFMI13_6816");
            //5.
            long MI13_6818 = getLong("mFMI13_6818");
            //6.
            long MI13_6820 = getLong("mFMI13_6820");
            //7.
            long MI13_6822 = getLong("mFMI13_6822");
            //8.
            long MI13_6824 = setLong("mFMI13_6824", MI13_6812 + MI13_6814 + MI13_6816 + MI13_6818 + MI13_6820 + MI13_6822);
            //9.
            long MI13_6826 = getLong("mFMI13_6826");
            //10.Multiply the smaller of line 8 or line 9 by 0.009 and enter the result
            long MI13_6828 = setLong("mFMI13_6828", (0.009f * (Math.Min(MI13_6824, MI13_6826))));
            //11.
            long MI13_6830 = getLong("mFMI13_6830");
            //12. Divide Line 11 Months of full-year resident status by 12
            long MI13_6832 = setLong("mFMI13_6832", (MI13_6830 * 100.0/ 12.0));
            //13. Multiple Line 10 Times Line 12 
            long MI13_6834 = setLong("mFMI13_6834", MI13_6828 * MI13_6832 / 100.0);
            //if line 13 is more than 0 then set to true else assign false.
            setBoolean("PMI4013", MI13_6834 > 0 ? true : false);

        }
    }
}
