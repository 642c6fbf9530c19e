/*
 * Computes a short-form state return. It copies identity and preparer fields from other forms,
 * then takes a federal amount less a fixed deduction and prices it with the bracket table in
 * CalcTax. Withholding and a per-person credit are subtracted, ending in either an amount due or
 * an overpayment. Each value is written to a named field through setLong or nsetLong, and the
 * returned value feeds the next step, so statement order follows dependency. The rbF1040_FS2 flag
 * picks the status letter, the deduction and the tax table together.
 */
namespace Dalraren.fgay9
{
    using Dalraren.@base;

    public class TalnofenForm500Ez : TaxCalculation
    {
        public override void docalc()
        {
            // Copies ZIP, preparer and telephone fields from the federal and preparer forms onto
            // the state form; the software name field gets a constant.
            setString("zipFST_0100", getString("zipF1040_0087"));
            setString("sFGA00_0300F1L10", "TAXSOFTWAR");
            setString("sFGA00_0300F11L31", getString("rFPREP_1340"));
            setString("telFGA00_0300F42L10", getString("telFPREP_1420"));
            setString("sFGA00_0300F52L13", getString("chFPREP_1338"));
            setString("sFGA00_0305F1", "V");
            // The status letter is "B" when rbF1040_FS2 is set and "A" otherwise; the same flag
            // picks the deduction below and the table passed to CalcTax.
            setString("sFGA00_0305F21", !B("rbF1040_FS2") ? "A" : "B");
            setBoolean("PGA500EZ", true);

            // Taxable income is the federal amount minus a flat 8400 for status B or 5000
            // otherwise; for example 30000 under status A gives 25000.
            long num1 = setLong("mFGA00_0365", getLong("mF1040_0750"));
            long num5 = setLong("mFGA00_0390", (long)(!B("rbF1040_FS2") ? 5000 : 8400));
            long num6 = nsetLong("mFGA00_0415", num1 - num5);

            long num7 = setLong("mFGA00_0420", CalcTax(!B("rbF1040_FS2") ? 'A' : 'B', num6));
            // Withholding is looked up by the state code "GA" and counted as a payment together
            // with the credit computed below.
            long num8 = setLong("mFGA00_0435", getStateWithholding("GA"));

            long num9, num10, num11, num12, num13, num14, num15;
            // The credit rate is chosen from a copy of the federal amount floored at zero, not
            // from the value left after the deduction.
            long num17 = num1;
            if (num17 < 0L)
                num17 = 0L;
            long num18 = 0L;


            // Counts persons for the credit. On the short federal form one is counted unless
            // rbF1040_0770 is set, and under status B another unless rbF1040_0775 is set.
            // Otherwise the count is two flags plus two numeric fields from the federal form.
            if (B("rbF1040EZ"))
            {
                int num20;
                if (B("rbF1040_0770"))
                {
                    num20 = 0;
                }
                else
                {
                    num20 = 1;
                }

                
                int num21;
                if (B("rbF1040_FS2"))
                {
                    if (B("rbF1040_0775"))
                    {
                        num21 = 0;
                    }
                    else
                    {
                        num21 = 1;
                    }
                }
                else
                {
                    num21 = 0;
                }
                    

                num18 = num20 + num21;
            }
            else
            {
                num18 = (!B("rbF1040_0160") ? 0 : 1) + (!B("rbF1040_0163") ? 0 : 1) + getLong("mF1040_0240") + getLong("mF1040_0247");
            }

            // Two more flags each add one to the count.
            long num22 = (!B("rbF1040_0772") ? 0 : 1) + (!B("rbF1040_0776") ? 0 : 1);
            
            long num23 = num18 + num22;
            // Rate per person by income tier: under 6000 gives 26, under 8000 gives 20, under
            // 10000 gives 14, under 15000 gives 8, under 20000 gives 5, and 20000 or more gives 0.
            // For example, income 9000 with a count of 3 gives a rate of 14 and a credit of 42.
            long num31 = num17 >= 6000L ? (num17 >= 8000L ? (num17 >= 10000L ? (num17 >= 15000L ? (num17 >= 20000L ? 0 : 5) : 8) : 14) : 20) : 26;
            long num32 = num23 * num31;
            // When the credit is zero, the count and rate lines are also written as zero, so a
            // count never shows beside a zero credit.
            if (num32 == 0L)
            {
                setLong("mFGA00_0445", 0L);
                setLong("mFGA00_0450", 0L);
            }
            else
            {
                setLong("mFGA00_0445", num23);
                setLong("mFGA00_0450", num31);
            }
            
            num14 = setLong("mFGA00_0455", num32);
            num15 = setLong("mFGA00_0460", num8 + num14);
            // At most one of these differences is positive: tax above payments is the balance due,
            // payments above tax is the overpayment.
            num12 = nsetLong("mFGA00_0765", num7 - num15);
            num13 = nsetLong("mFGA00_0465", num15 - num7);
            // These lines are read rather than computed here; their sum at mFGA00_0875 is added to
            // a balance due or taken from an overpayment.
            num9 = getLong("mFGA00_0475");
            num10 = getLong("mFGA00_0480");
            num11 = getLong("mFGA00_0770");
            long num33 = getLong("mFGA00_0860");
            long num34 = getLong("mFGA00_0865");
            long num35 = getLong("mFGA00_0880");
            long num36 = getLong("mFGA00_0915");
            long num37 = getLong("mFGA00_0920");
            long num38 = setLong("mFGA00_0875", num9 + num10 + num11 + num33 + num34 + num35 + num36 + num37);
            long num16;
            // With no balance due, the total owed line is zero.
            if (num12 > 0L)
            {
                num16 = setLong("mFGA00_0775", num12 + num38);
            }
            else
            {
                num16 = setLong("mFGA00_0775", 0L);
            }
            
            // The overpayment is reduced by the same sum without a floor, so a sum larger than the
            // overpayment leaves a negative value.
            if (num13 > 0L)
            {
                num17 = setLong("mFGA00_0490", num13 - num38);
                return;
            }
            else  
            {
                num17 = setLong("mFGA00_0490", 0L);
            }
        }

        /// <summary>
        /// Returns the tax for a status letter and an income. Income is truncated to its hundred
        /// and 50 is added, so the middle of that 100-wide band is taxed. Each bracket adds its
        /// rate on the part above its floor to the tax accumulated below it, and 0.49 is added
        /// before the cast truncates. Example: status A with income 1234 gives midpoint 1250, and
        /// (1250-750)*0.02+7.5+0.49 = 17.99 becomes 17. Zero or negative income, or a letter other
        /// than A, B, C or D, returns 0.
        /// </summary>
        public static long CalcTax(char st, long inc)
        {
            long tax = 0L;
            long midpoint = inc / 100L * 100L + 50L;
            if (st == 'A')
            {
                if (inc <= 0L)
                {
                    tax = 0L;
                }
                else if (midpoint <= 750L)
                {
                    // Each constant is the previous one plus the previous bracket's width times
                    // its rate: 750*0.01 = 7.5, then 7.5+1500*0.02 = 37.5, and so on up to 230 at
                    // 7000.
                    tax = (long)(midpoint * 0.01 + 0.49);
                }
                else if (midpoint <= 2250L)
                {
                    tax = (long)((midpoint - 750L) * 0.02 + 7.5 + 0.49);
                }
                else if (midpoint <= 3750L)
                {
                    tax = (long)((midpoint - 2250L) * 0.03 + 37.5 + 0.49);
                }
                else if (midpoint <= 5250L)
                {
                    tax = (long)((midpoint - 3750L) * 0.04 + 82.5 + 0.49);
                }
                else if (midpoint <= 7000L)
                {
                    tax = (long)((midpoint - 5250L) * 0.05 + 142.5 + 0.49);
                }
                else
                {
                    tax = (long)((midpoint - 7000L) * 0.06 + 230.0 + 0.49);
                }
            }
            else if (st == 'B' || st == 'D')
            {
                // B and D share the widest table; its constants 10, 50, 110, 190 and 340
                // accumulate the same way over brackets ending at 1000, 3000, 5000, 7000 and
                // 10000.
                if (inc <= 0L)
                {
                    tax = 0L;
                }
                else if (midpoint <= 1000L)
                {
                    tax = (long)(midpoint * 0.01 + 0.49);
                }
                else if (midpoint <= 3000L)
                {
                    tax = (long)((midpoint - 1000L) * 0.02 + 10.0 + 0.49);
                }
                else if (midpoint <= 5000L)
                {
                    tax = (long)((midpoint - 3000L) * 0.03 + 50.0 + 0.49);
                }
                else if (midpoint <= 7000L)
                {
                    tax = (long)((midpoint - 5000L) * 0.04 + 110.0 + 0.49);
                }
                else if (midpoint <= 10000L)
                {
                    tax = (long)((midpoint - 7000L) * 0.05 + 190.0 + 0.49);
                }
                else
                {
                    tax = (long)((midpoint - 10000L) * 0.06 + 340.0 + 0.49);
                }
            }
            else if (st == 'C')
            {
                // C uses the narrowest table, with brackets ending at 500, 1500, 2500, 3500 and
                // 5000 and constants 5, 25, 55, 95 and 170.
                if (inc <= 0L)
                {
                    tax = 0L;
                }
                else if (midpoint <= 500L)
                {
                    tax = (long)(midpoint * 0.01 + 0.49);
                }
                else if (midpoint <= 1500L)
                {
                    tax = (long)((midpoint - 500L) * 0.02 + 5.0 + 0.49);
                }
                else if (midpoint <= 2500L)
                {
                    tax = (long)((midpoint - 1500L) * 0.03 + 25.0 + 0.49);
                }
                else if (midpoint <= 3500L)
                {
                    tax = (long)((midpoint - 2500L) * 0.04 + 55.0 + 0.49);
                }
                else if (midpoint <= 5000L)
                {
                    tax = (long)((midpoint - 3500L) * 0.05 + 95.0 + 0.49);
                }
                else
                {
                    tax = (long)((midpoint - 5000L) * 0.06 + 170.0 + 0.49);
                }
            }
            return tax;
        }

        public TalnofenForm500Ez()
        {
        }
    }
}
