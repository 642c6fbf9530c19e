namespace Dalraren.Form1040Worksheets {
public class Line53ChildTaxCreditWorksheet : Dalraren.@base.TaxCalculation
{
     public override void docalc()
    {
        addTitle("Form 1040 Worksheet Lines 5");
        long l0012 = (long)(getLong("mFWL53_0012"));
        long l0010 = (long)(setLong("mFWL53_0010", l0012 * 1000));
        long l0020 = (long)(setLong("mFWL53_0020", getLong("mF1040_0920")));
        long l0030 = (long)(setLong("mFWL53_0030", getLong("mF1040_0925") + getLong("mF1040_0930") + getLong("mF1040_0935") + getLong("mF1040_0941") + getLong("mF1040_0923")));
        long l0060;
        long l0070;
        // Equal totals give zero. Otherwise the credit is the smaller of l0010 and l0060; for
        // example, l0010 2000 and l0060 1500 give 1500 with 0072 set.
        if (l0020 == l0030)
        {
            setBoolean("rbFWL53_0062", true);
            setBoolean("rbFWL53_0064", false);
            l0060 = (long)(setLong("mFWL53_0060", 0));
            l0070 = (long)(setLong("mFWL53_0070", 0));
        }
        else
        {
            setBoolean("rbFWL53_0062", false);
            setBoolean("rbFWL53_0064", true);
            l0060 = (long)(nsetLong("mFWL53_0060", l0020 - l0030));
            if (l0010 > l0060)
            {
                setBoolean("rbFWL53_0072", true);
                setBoolean("rbFWL53_0074", false);
                l0070 = (long)(setLong("mFWL53_0070", l0060));
            }
            else
            {
                setBoolean("rbFWL53_0074", true);
                setBoolean("rbFWL53_0072", false);
                l0070 = (long)(setLong("mFWL53_0070", l0010));
            }
        }
        // rbF8812 is set for the capped or zero cases, and rbFWL53 only when l0010 is positive.
        setBoolean("rbF8812", (B("rbFWL53_0072") || B("rbFWL53_0062")));
        setLong("mF1040_0955", l0070);
        setBoolean("rbFWL53", l0010 > 0);
        addMsg("1.", l0010);
        addMsg("2.", l0020);
        addMsg("3.", l0030);
        addMsg("4.", l0060);
        addMsg("5. Child Tax Credit", l0070);
    }
}
}
