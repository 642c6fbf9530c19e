/*
 * Computes a credit of 1000 per count in mFWL51_0012. The credit is reduced by 5% of mF1040_0750
 * above a status limit, with that excess counted in whole started thousands. It is then capped at
 * mF1040_0920 less several other credits, and the result is written to mF1040_0955. Both the flags
 * and a numbered message for each line are produced, so the worksheet shows every step.
 */
namespace Dalraren.Form1040Worksheets {

public class Line51ChildTaxCreditWorksheet : Dalraren.@base.TaxCalculation
{
    public override void docalc()
    {
        addTitle("Form 1040 Worksheet Lines 51");
        long l0012 = (long)(getLong("mFWL51_0012"));
        long l0010 = (long)(setLong("mFWL51_0010", l0012 * 1000));
        long l0120 = (long)(setLong("mFWL51_0120", getLong("mF1040_0750")));
        // The limit is 55000 for FS3, 110000 for FS2 and 75000 for any other status.
        long l0130 = (long)(setLong("mFWL51_0130", B("rbF1040_FS3") ? 55000 : B("rbF1040_FS2") ? 110000 : 75000));
        long l0140;
        if (l0120 > l0130)
        {
            setBoolean("rbFWL51_0160", true);
            setBoolean("rbFWL51_0150", false);
            l0140 = (long)(l0120 - l0130);
            // The excess rounds up to the next thousand. With l0120 80500 and a limit of 75000,
            // 5500 becomes 6000, so l0170 is 300.
            l0140 = (long)(setLong("mFWL51_0140", java.lang.Math.ceil(l0140 / 1000.0) * 1000));
        }
        else
        {
            setBoolean("rbFWL51_0160", false);
            setBoolean("rbFWL51_0150", true);
            l0140 = (long)(setLong("mFWL51_0140", 0));
        }
        long l0170 = (long)(setLong("mFWL51_0170", l0140 * 0.05));
        long l0200;
        long l0020;
        long l0030;
        long l0060;
        long l0070;
        // When the phase-out reaches or passes the credit, every later line is zeroed.
        if (l0010 > l0170)
        {
            setBoolean("rbFWL51_0190", true);
            setBoolean("rbFWL51_0180", false);
            l0200 = (long)(setLong("mFWL51_0200", l0010 - l0170));
            l0020 = (long)(setLong("mFWL51_0020", getLong("mF1040_0920")));
            // The five inner setLong calls store each extra credit in its own field and also
            // return it into the sum.
            l0030 = (long)(setLong("mFWL51_0030", 
			    getLong("mF1040_0925") 
			    + getLong("mF1040_0930") 
			    + getLong("mF1040_0935") 
			    + getLong("mF1040_0940") 
			    + setLong("mFWL51_0300", getLong("mF5695_0175")) 
			    + setLong("mFWL51_0310", getLong("mF8834_0620")) 
			    + setLong("mFWL51_0320", getLong("mF8910_0390")) 
			    + setLong("mFWL51_0330", getLong("mF8936_0440"))
			    + setLong("mFWL51_0340", getLong("mFSCH3_0290"))
			    ));
            if (l0020 == l0030)
            {
                setBoolean("rbFWL51_0062", true);
                setBoolean("rbFWL51_0064", false);
                l0060 = (long)(setLong("mFWL51_0060", 0));
                l0070 = (long)(setLong("mFWL51_0070", 0));
            }
            else
            {
                setBoolean("rbFWL51_0062", false);
                setBoolean("rbFWL51_0064", true);
                l0060 = (long)(nsetLong("mFWL51_0060", l0020 - l0030));
                if (l0200 > l0060)
                {
                    setBoolean("rbFWL51_0072", true);
                    setBoolean("rbFWL51_0074", false);
                    l0070 = (long)(setLong("mFWL51_0070", l0060));
                }
                else
                {
                    setBoolean("rbFWL51_0074", true);
                    setBoolean("rbFWL51_0072", false);
                    l0070 = (long)(setLong("mFWL51_0070", l0200));
                }
            }
        }
        else
        {
            setBoolean("rbFWL51_0190", false);
            setBoolean("rbFWL51_0180", true);
            l0200 = (long)(setLong("mFWL51_0200", 0));
            l0020 = (long)(setLong("mFWL51_0020", 0));
            l0030 = (long)(setLong("mFWL51_0030", 0));
            setBoolean("rbFWL51_0062", false);
            setBoolean("rbFWL51_0064", false);
            l0060 = (long)(setLong("mFWL51_0060", 0));
            l0070 = (long)(setLong("mFWL51_0070", 0));
        }
        setBoolean("rbF8812", (B("rbFWL51_0072") || B("rbFWL51_0062")));
        setLong("mF1040_0955", l0070);
        setBoolean("rbFWL51", l0010 > 0);
        addMsg("1.", l0010);
        addMsg("2.", l0120);
        addMsg("3.", l0130);
        addMsg("4.", l0140);
        addMsg("5.", l0170);
        addMsg("6.", l0200);
        addMsg("7.", l0020);
        addMsg("8.", l0030);
        addMsg("9.", l0060);
        addMsg("10. Child Tax Credit", l0070);
    }
}
}
