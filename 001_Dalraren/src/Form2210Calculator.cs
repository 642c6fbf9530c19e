using Dalraren.@base;
public class Form2210Calculator : TaxCalculation
{
    public static long Jun30Date2009;
    public static long Apr15Date2009;
    public static long Jun15Date2009;
    public static long Sep15Date2009;
    public static long Sep30Date2009;
    public static long Dec31Date2009;
    public static long Jan15Date2010;
    public static long Apr15Date2010;
    public static long Jan01Date2010;
    /// <summary>
    /// Computes a whole-number tax from amount i and status code in_fs. Amounts up to 24 get fixed
    /// small values. Amounts from 25 to 99,999 are first moved to the middle of their band. A
    /// six-rate bracket schedule chosen by in_fs then applies. Example with status 1 and i =
    /// 45,123: i becomes 45,125, which falls in the 31,850 to 77,100 bracket, so tax = 0.25 ×
    /// 13,275 + 4,386.25 = 7,705.00, returned as 7,705.
    /// </summary>
    public static long CalcTax(long i, int in_fs)
    {
        double tax = 0.000000;
        if (i <= 0)
        {
            tax = 0.000000;
        }
        else if (i < 15)
        {
            tax = 1.000000;
        }
        else if (i < 25)
        {
            tax = 2.000000;
        }
        else
        {
            // Only amounts below 100,000 are moved to a band midpoint; larger amounts go into the
            // brackets unchanged.
            if (i < 100000)
            {
                if (i < 5)
                {
                    i = 0;
                }
                else if (i < 3000)
                {
                    // Integer division floors i to a 25-wide band, then 12 is added: 1,010 becomes
                    // 1,000 + 12 = 1,012.
                    i = ((i / 25)
                                * 25) + 12;
                }
                else if (i < 100000)
                {
                    // Uses 50-wide bands with a midpoint of 25: 3,049 becomes 3,000 + 25 = 3,025.
                    i = ((i / 50)
                                * 50) + 25;
                }
            }

            if (i <= 0)
            {
                tax = 0.000000;
            }
            else if (in_fs == 2 || in_fs == 5)
            {
                if (i < 15650)
                {
                    tax = 0.100000 * i;
                }
                else if (i < 63700)
                {
                    tax = (0.150000 *((double) (i - 15650))) + 1565.000000;
                }
                else if (i < 128500)
                {
                    tax = (0.250000 *((double) (i - 63700))) + 8772.500000;
                }
                else if (i < 195850)
                {
                    tax = (0.280000 *((double) (i - 128500))) + 24972.500000;
                }
                else if (i < 349700)
                {
                    tax = (0.330000 *((double) (i - 195850))) + 43830.500000;
                }
                else
                {
                    tax = (0.350000 *((double) (i - 349700))) + 94601.000000;
                }
            }
            else if (in_fs == 3)
            {
                if (i < 7825)
                {
                    tax = 0.100000 * i;
                }
                else if (i < 31850)
                {
                    tax = (0.150000 *((double) (i - 7825))) + 782.500000;
                }
                else if (i < 64250)
                {
                    tax = (0.250000 *((double) (i - 31850))) + 4386.250000;
                }
                else if (i < 97925)
                {
                    tax = (0.280000 *((double) (i - 64250))) + 12486.250000;
                }
                else if (i < 174850)
                {
                    tax = (0.330000 *((double) (i - 97925))) + 21915.250000;
                }
                else
                {
                    tax = (0.350000 *((double) (i - 174850))) + 47300.500000;
                }
            }
            else if (in_fs == 4)
            {
                if (i < 11200)
                {
                    tax = 0.100000 * i;
                }
                else if (i < 42650)
                {
                    tax = (0.150000 *((double) (i - 11200))) + 1120.000000;
                }
                else if (i < 110100)
                {
                    tax = (0.250000 *((double) (i - 42650))) + 5837.500000;
                }
                else if (i < 178350)
                {
                    tax = (0.280000 *((double) (i - 110100))) + 22700.000000;
                }
                else if (i < 349700)
                {
                    tax = (0.330000 *((double) (i - 178350))) + 41810.000000;
                }
                else
                {
                    tax = (0.350000 *((double) (i - 349700))) + 98355.500000;
                }
            }
            else if (i < 7825)
            {
                tax = 0.100000 * i;
            }
            else if (i < 31850)
            {
                tax = (0.150000 *((double) (i - 7825))) + 782.500000;
            }
            else if (i < 77100)
            {
                tax = (0.250000 *((double) (i - 31850))) + 4386.250000;
            }
            else if (i < 160850)
            {
                tax = (0.280000 *((double) (i - 77100))) + 15698.750000;
            }
            else if (i < 349700)
            {
                tax = (0.330000 *((double) (i - 160850))) + 39148.750000;
            }
            else
            {
                tax = (0.350000 *((double) (i - 349700))) + 101469.250000;
            }
        }

        // Adding 0.5 before the cast rounds the non-negative tax half up to whole units.
        long itax = (long)(0.5 + tax);
        return itax;
    }
    /// <summary>
    /// Returns the absolute gap between two long values as a whole count. Each value is divided by
    /// 1000, then the difference is divided by 86500 and rounded half up, so argument order does
    /// not matter.
    /// </summary>
    public virtual long getDays(long sd1, long sd2)
    {
        long days = 0;
        double d = ((double) sd1 / 1000) - ((double) sd2 / 1000);
        if (d < 0)
        {
            d = -d;
        }

        // Example: values 173,000,000 apart give 173,000 / 86,500 = 2.0, returned as 2.
        days = (long)((d / 86500) + 0.5);
        return days;
    }
    /// <summary>
    /// Takes the status from the first set flag among rbF1040_FS1 through rbF1040_FS5, checked in
    /// that order, and defaults to 1 when none is set. It then delegates to the static two-argument
    /// overload.
    /// </summary>
    public virtual long CalcTax(long i)
    {
        {
            int _fs = 1;
            if (B("rbF1040_FS1"))
            {
                _fs = 1;
            }
            else if (B("rbF1040_FS2"))
            {
                _fs = 2;
            }
            else if (B("rbF1040_FS3"))
            {
                _fs = 3;
            }
            else if (B("rbF1040_FS4"))
            {
                _fs = 4;
            }
            else if (B("rbF1040_FS5"))
            {
                _fs = 5;
            }

            return CalcTax(i, _fs);
        }
    }
    public Form2210Calculator()
    { //Constructor
    }
}
