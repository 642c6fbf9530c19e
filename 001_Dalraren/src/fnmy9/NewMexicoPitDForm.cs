namespace Dalraren.fnmy9;
public class NewMexicoPitDForm : Dalraren.@base.TaxCalculation
{
    public override void docalc()
    {
        addTitle("New Mexico State Taxes Form PIT-D");
        setBoolean("rbFNMPITD", true);
        setLong("mFNMPD_0050", getLong("mFNMP1_0450"));
        long value = setLong("mFNMPD_0090", getLongTotal("mFNMPD_", "0055,0060,0065,0070,0072,0073,0074,0085"));
        setBoolean("PNMPD", value > 0L);
        setLong("mFNMP1_0475", value);
    }

    public NewMexicoPitDForm()
    {
    }

    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public override object MemberwiseClone()
    {
        com.ms.vjsharp.lang.ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
}
