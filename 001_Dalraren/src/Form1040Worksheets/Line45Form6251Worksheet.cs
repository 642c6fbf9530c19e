/*
 * Decides from income figures whether rbFWL45 is set. It builds a base from mF1040_0800 when
 * rbFSCHA is set, or from mF1040_0770 otherwise. It subtracts the 8914 and Schedule L amounts,
 * adds back some Schedule A amounts, and subtracts mF1040_0420. It then removes a status-based
 * exemption, which is reduced by a quarter of the amount above a second status-based threshold.
 * Twenty-six percent of what remains is compared with tax less several amounts; a result above a
 * fixed cap sets rbF6521 and rbFWL45 without that comparison.
 */
namespace Dalraren.Form1040Worksheets {

public class Line45Form6251Worksheet : Dalraren.@base.TaxCalculation
{
    public override void docalc()
    {
        long l0030;
        long l0040;
        long l0044;
        long l0050 = 0;
        long l0060;
        long l0070 = 0;
        long l0080;
        long l0090;
        long l0100;
        long l0110;
        long l0120;
        addTitle("Worksheet to See If You Should Fill in Form 6251 - Line 45");
        long l0011 = (long)(setLong("mFWL45_0011", 
		    (B("P8914") ? getLong("mF8914_0405") : 0)		
		    ));
        long l0013 = (long)(setLong("mFWL45_0013",
		    (B("PSCHL") ? getLong("mFSCHL_0070") + getLong("mFSCHL_0240") : 0)		
		    ));
        long l0015 = (long)(setLong("mFWL45_0015", l0011 + l0013));
        // The Schedule A path adds back the smaller of mFSCHA_0080 and 2.5% of mF1040_0770, plus
        // four more Schedule A amounts. Example: 0080 of 3000 and 0770 of 100000 give 2500.
        // Without Schedule A, both add-backs are zero.
        if (B("rbFSCHA"))
        {
            setBoolean("rbFWL45_0012", true);
            setBoolean("rbFWL45_0014", false);
            l0030 = (long)(setLong("mFWL45_0010", getLong("mF1040_0800")));
            l0040 = (long)(nsetLong("mFWL45_0016", l0030 - l0015));
            l0050 = (long)(setLong("mFWL45_0020", java.lang.Math.min((double)getLong("mFSCHA_0080"), 0.025 * getLong("mF1040_0770"))));
            l0070 = (long)(setLong("mFWL45_0030", getLong("mFSCHA_0090") + getLong("mFSCHA_0100") + getLong("mFSCHA_0140") + getLong("mFSCHA_0465")));
        }
        else
        {
            setBoolean("rbFWL45_0012", false);
            setBoolean("rbFWL45_0014", true);
            l0030 = (long)(setLong("mFWL45_0010", getLong("mF1040_0770")));
            l0040 = (long)(nsetLong("mFWL45_0016", l0030 - l0015));
            l0050 = (long)(setLong("mFWL45_0020", 0));
            l0070 = (long)(setLong("mFWL45_0030", 0));
        }
        l0044 = (long)(setLong("mFWL45_0040", l0040 + l0050 + l0070));
        long l0042 = (long)(setLong("mFWL45_0042", getLong("mF1040_0420")));
        long l0046 = (long)(nsetLong("mFWL45_0044", l0044 - l0042));
        // FS2 and FS5 get the larger amounts and FS3 exactly half of those; any other status gets
        // 46700 and 112500.
        long l0052 = 46700;
        if (B("rbF1040_FS2") || B("rbF1040_FS5")) l0052 = 70950;
        else if (B("rbF1040_FS3")) l0052 = 35475;
        l0052 = (long)(setLong("mFWL45_0050", l0052));
        long l0072 = 112500;
        if (B("rbF1040_FS2") || B("rbF1040_FS5")) l0072 = 150000;
        else if (B("rbF1040_FS3")) l0072 = 75000;
        // At or below the exemption amount, every later line is zeroed and rbFWL45 is cleared.
        if (l0046 > l0052)
        {
            setBoolean("rbFWL45_0062", false);
            setBoolean("rbFWL45_0064", true);
            l0060 = (long)(setLong("mFWL45_0060", l0046 - l0052));
            l0072 = (long)(setLong("mFWL45_0070", l0072));
            if (l0046 > l0072)
            {
                setBoolean("rbFWL45_0082", false);
                setBoolean("rbFWL45_0084", true);
                l0080 = (long)(setLong("mFWL45_0080", l0046 - l0072));
                // The exemption reduction is a quarter of the excess over l0072, capped at the
                // exemption itself. Example, other status with l0046 200000: l0060 153300, l0080
                // 87500, l0090 21875, l0100 175175.
                l0090 = (long)(setLong("mFWL45_0090", java.lang.Math.min(l0080 * 0.25, (double)l0052)));
                l0100 = (long)(setLong("mFWL45_0100", l0060 + l0090));
            }
            else
            {
                setBoolean("rbFWL45_0082", true);
                setBoolean("rbFWL45_0084", false);
                l0080 = (long)(setLong("mFWL45_0080", 0));
                l0090 = (long)(setLong("mFWL45_0090", 0));
                l0100 = (long)(setLong("mFWL45_0100", l0060));
            }
            // Above 175000, or 87500 for FS3, the tax comparison is skipped and both flags are set
            // directly; the example's l0100 of 175175 takes this path.
            if (l0100 > (B("rbF1040_FS3") ? 87500 : 175000))
            {
                setBoolean("rbF6521", true);
                setBoolean("rbFWL45", true);
                setBoolean("rbFWL45_0112", true);
                setBoolean("rbFWL45_0114", false);
                setBoolean("rbFWL45_0122", false);
                setBoolean("rbFWL45_0124", false);
                l0110 = (long)(setLong("mFWL45_0110", 0));
                l0120 = (long)(setLong("mFWL45_0120", 0));
            }
            else
            {
                // Otherwise 26% of l0100 is weighed against mF1040_0915 less mF1040_0923 and four
                // Form 4972 amounts, and rbFWL45 is set only when the 26% figure is larger.
                l0110 = (long)(setLong("mFWL45_0110", l0100 * 0.26));
                l0120 = (long)(setLong("mFWL45_0120", 
				    getLong("mF1040_0915") 
				    - getLong("mF1040_0923")
				    - getLong("mF4972_0220")
				    - getLong("mF4972_0705")
				    - getLong("mF4972S_0220")
				    - getLong("mF4972S_0705")
				    ));
                if (l0110 > l0120)
                {
                    setBoolean("rbFWL45_0122", true);
                    setBoolean("rbFWL45_0124", false);
                    setBoolean("rbFWL45", true);
                }
                else
                {
                    setBoolean("rbFWL45_0122", false);
                    setBoolean("rbFWL45_0124", true);
                    setBoolean("rbFWL45", false);
                }
            }
        }
        else
        {
            setBoolean("rbFWL45", false);
            setBoolean("rbFWL45_0062", true);
            setBoolean("rbFWL45_0064", false);
            setBoolean("rbFWL45_0082", false);
            setBoolean("rbFWL45_0084", false);
            setBoolean("rbFWL45_0112", false);
            setBoolean("rbFWL45_0114", false);
            setBoolean("rbFWL45_0122", false);
            setBoolean("rbFWL45_0124", false);
            l0060 = (long)(setLong("mFWL45_0060", 0));
            l0070 = (long)(setLong("mFWL45_0070", 0));
            l0080 = (long)(setLong("mFWL45_0080", 0));
            l0090 = (long)(setLong("mFWL45_0090", 0));
            l0100 = (long)(setLong("mFWL45_0100", 0));
            l0110 = (long)(setLong("mFWL45_0110", 0));
            l0120 = (long)(setLong("mFWL45_0120", 0));
        }
    }
}
}
