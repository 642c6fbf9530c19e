/*
 * Totals the AR4 interest and dividend rows and splits each row's amount between two mFAR10_
 * columns by a code stored beside it. Two 26-row loops read a code and an amount whose key is ten
 * higher, add the amounts to a section total, and route each amount to one column or the other. A
 * third loop sums a fixed run of rows into mFAR04_1090. The results go back to the keyed store
 * with setLong, and then the PAR04 flag and the padded header strings are set.
 */
using System;
using Dalraren.@base;
using com.ms.vjsharp.util;

namespace Dalraren.fary9
{
    public class ArkansasInterestDividends : TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("rbFAR4", true);
            addTitle("Arkansas State Taxes Form AR4 Interest and Dividend Schedule");

            long mFAR10_0420 = 0;
            long mFAR10_0425 = 0;
            long mFAR04_050 = 0;
            // Rows step by 15 from 80 to 455, giving 26 rows. For i = 80 the code key is
            // sFAR04_0080 and the amount key is mFAR04_0090, each padded to four digits by the
            // leading-zero prefixes.
            for (int i = 80; i <= 465; i += 15)
            {
                int i_with_10dex = i + 10;
                string s_with_leading_zero = "0" + i_with_10dex;
                if (i_with_10dex < 100) s_with_leading_zero = "0" + s_with_leading_zero;

                long mFAR04_amount = getLong("mFAR04_" + s_with_leading_zero);
                mFAR04_050 += mFAR04_amount;

                s_with_leading_zero = "0" + i;
                if (i < 100) s_with_leading_zero = "0" + s_with_leading_zero;
                // ToUpper lets a lowercase code match. A code starting with S goes wholly to 0425,
                // one starting with J is halved between both columns, and anything else, including
                // a blank code, goes to 0420.
                String sFAR04 = getString("sFAR04_" + s_with_leading_zero).ToUpper();
                if (sFAR04.StartsWith("S", StringComparison.Ordinal)) mFAR10_0425 += mFAR04_amount;
                else if (sFAR04.StartsWith("J", StringComparison.Ordinal))
                {
                    // A joint amount of 101 adds 50.5 to each column before
                    // Utilities.doubleToLong. As a result, each column's running total is
                    // converted again after every joint row.
                    mFAR10_0420 = Utilities.doubleToLong(mFAR10_0420 + mFAR04_amount / 2.0);
                    mFAR10_0425 = Utilities.doubleToLong(mFAR10_0425 + mFAR04_amount / 2.0);
                }
                else
                    mFAR10_0420 += mFAR04_amount;
            }
            setLong("mFAR04_0500", mFAR10_0420);
            setLong("mFAR10_0420", mFAR10_0420);
            setLong("mFAR10_0425", mFAR10_0425);

            long mFAR10_0430 = 0;
            long mFAR10_0435 = 0;
            long mFAR04_0925 = 0;
            // Same pattern over rows 505 to 880, with amounts in 0515 to 0890, feeding columns
            // 0430 and 0435 and the 0925 total.
            for (int i = 505; i <= 890; i += 15)
            {
                int i_with_10dex = i + 10;
                string s_with_leading_zero = "0" + i_with_10dex;
                if (i_with_10dex < 100) s_with_leading_zero = "0" + s_with_leading_zero;

                long mFAR04_amount = getLong("mFAR04_" + s_with_leading_zero);
                mFAR04_0925 += mFAR04_amount;

                s_with_leading_zero = "0" + i;
                if (i < 100) s_with_leading_zero = "0" + s_with_leading_zero;
                String sFAR04 = getString("sFAR04_" + s_with_leading_zero).ToUpper();
                if (sFAR04.StartsWith("S", StringComparison.Ordinal)) mFAR10_0435 += mFAR04_amount;
                else if (sFAR04.StartsWith("J", StringComparison.Ordinal))
                {
                    mFAR10_0430 = Utilities.doubleToLong(mFAR10_0430 + mFAR04_amount / 2.0);
                    mFAR10_0435 = Utilities.doubleToLong(mFAR10_0435 + mFAR04_amount / 2.0);
                }
                else
                    mFAR10_0430 += mFAR04_amount;
            }
            setLong("mFAR04_0925", mFAR04_0925);
            setLong("mFAR10_0430", mFAR10_0430);
            setLong("mFAR10_0435", mFAR10_0435);

            long mFAR04_1090 = 0;
            // Sums the keys 0935 through 1065 in steps of 10 and skips 1005, which is thirteen
            // rows. Values of 1000 and up need no leading zero.
            for (int i = 935; i < 1075; i += 10)
            {
                if (i != 1005)
                {
                    String s_with_leading_zero = "" + i;
                    if (i < 1000) s_with_leading_zero = "0" + s_with_leading_zero;
                    long mFAR04_amount = getLong("mFAR04_" + s_with_leading_zero);
                    mFAR04_1090 += mFAR04_amount;
                }
            }
            setLong("mFAR04_1090", mFAR04_1090);

            setLong("mFAR10_0865", mFAR04_1090);

            // PAR04 becomes true only when at least one of the three section totals is positive.
            setBoolean("PAR04", (mFAR04_050 > 0 || mFAR04_0925 > 0 || mFAR04_1090 > 0));

            setString("ssnFAR04_0055", getString("ssnF1040_0030"));

            // Each header string joins fields padded by RPad to fixed widths: 32 plus 3 here, and
            // 16, 1, 16 and 1 plus a trailing space below.
            setString("sFAR04_0060", RPad(getString("rF1040_9020"), 32) + RPad(getString("sF1040_9021"), 3));
            setString("sFAR04_0065", RPad(getString("sF1040_9060"), 32) + RPad(getString("sF1040_9061"), 3));
            setString("sFAR04_0070", RPad(getString("rF1040_9000"), 16) + RPad(getString("sF1040_9010"), 1) +
                RPad(getString("sF1040_9040"), 16) + RPad(getString("sF1040_9050"), 1) +
                " ");
        }
    }
}
