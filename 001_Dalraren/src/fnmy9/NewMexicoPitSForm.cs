/*
 * Fills PIT-S and sets PNMPS from whether sFNMPS_0050L10 holds a value.
 */
namespace Dalraren.fnmy9;
public class NewMexicoPitSForm : Dalraren.@base.TaxCalculation
{
    public override void docalc()
    {
        bool negate = true;
        addTitle("New Mexico State Taxes Form PIT-S");
        setBoolean("rbFNMPITS", true);
        // XOR with true inverts isNull, so PNMPS is the opposite of isNull("sFNMPS_0050L10").
        setBoolean("PNMPS", isNull("sFNMPS_0050L10") ^ negate);
    }

    public NewMexicoPitSForm()
    {
    }

    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    public override object MemberwiseClone()
    {
        com.ms.vjsharp.lang.ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
}
