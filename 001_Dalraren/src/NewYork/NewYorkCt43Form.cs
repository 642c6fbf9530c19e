/*
 * Works through the CT-43 lines in order, pulling two amounts from mFNY20 fields and writing its
 * smaller-of result back to mFNY20_1390.
 */
namespace Dalraren.NewYork;
public class NewYorkCt43Form : Dalraren.@base.TaxCalculation
{
    public override void docalc()
    {
        setBoolean("rbFNYCT43", true);
        long line0010 = getLong("mFNY43_0010");
        long line0020 = getLong("mFNY43_0020");
        long line0030 = setLong("mFNY43_0030", line0010 + line0020);
        long line0040 = setLong("mFNY43_0040", getLong("mFNY20_0190"));
        long line0050 = getLong("mFNY43_0050");
        long line0060 = setLong("mFNY43_0060", line0040 - line0050);
        long line0070 = setLong("mFNY43_0070", getLong("mFNY20_1120"));
        long line0080 = nsetLong("mFNY43_0080", line0060 - line0070);
        long line0090 = setLong("mFNY43_0090", java.lang.Math.min(line0030, line0080));
        setLong("mFNY20_1390", line0090);
        long line0100 = nsetLong("mFNY43_0100", line0030 - line0090);
        long line0110 = getLong("mFNY43_0110");
        long line0120 = setLong("mFNY43_0120", java.lang.Math.min(line0100, line0110));
        long line0130 = getLong("mFNY43_0130");
        long line0140 = getLong("mFNY43_0140");
        long line0150 = nsetLong("mFNY43_0150", line0100 - line0130 - line0140);
        // PNY43 is set when either 0090 or 0080 is nonzero.
        setBoolean("PNY43", line0090 != 0L || line0080 != 0L);
    }

    public NewYorkCt43Form()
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
