/*
 * Provides three argument-only helpers: filtering a string by character range, padding a small
 * integer to two digits, and a banded tax on one income figure. None of them reads or writes form
 * fields.
 */
using Dalraren.@base;

namespace Dalraren
{
    namespace Form1120Worksheets
    {
        public class Form1120TaxCalc : TaxCalculation
        {
            public Form1120TaxCalc(){}

            /// <summary>
            /// Keeps characters between lc and hc inclusive, in their original order, and stops
            /// once l have been kept. For example, "12-34-56" with '0', '9' and 4 gives "1234".
            /// </summary>
            public virtual string strip(string in_s, char lc, char hc, int l)
            {
                var s = "";

                for (var j = 0; j < in_s.Length; j++)
                {
                    char c = in_s[j];
                    if (c >= lc && c <= hc)
                    {
                        s = s+"" + c;
                        if (s.Length >= l)
                            break;
                    }
                }

                return s;
            }

            

            /// <summary>
            /// A single-digit value gets a leading zero, so 7 becomes "07" while 12 stays "12".
            /// </summary>
            public virtual string ZeroPadInt(int i)
            {
                var s="00";
                if (i < 10)
                    s = "0" + i;
                else
                    s = "" + i;

                return s;
            }

            /// <summary>
            /// Finds the highest threshold the income exceeds and adds that band's base amount to
            /// the band's rate times the excess. Income 200000 gives 22250 + 0.39 × 100000 = 61250.
            /// Zero or negative income returns 0.
            /// </summary>
            public virtual long CalcTax(long in_income)
            {
                long l = 0L;
                if (in_income > 18333333L)
                    l = (long)(0.34999999999999998D * (double)in_income);
                else
                if (in_income > 15000000L)
                    l = (long)(5150000D + 0.38D * (double)(in_income - 15000000L));
                else
                if (in_income > 10000000L)
                    l = (long)(3400000D + 0.34999999999999998D * (double)(in_income - 10000000L));
                else
                if (in_income > 335000L)
                    l = (long)(113900D + 0.34000000000000002D * (double)(in_income - 335000L));
                else
                if (in_income > 100000L)
                    l = (long)(22250D + 0.39D * (double)(in_income - 100000L));
                else
                if (in_income > 75000L)
                    l = (long)(13750D + 0.34000000000000002D * (double)(in_income - 75000L));
                else
                if (in_income > 50000L)
                    l = (long)(7500D + 0.25D * (double)(in_income - 50000L));
                else
                if (in_income > 0L)
                    l = (long)(0.0D + 0.14999999999999999D * (double)(in_income - 0L));
                else
                    l = 0L;

                return l;
            }

            
        }
    }

}
