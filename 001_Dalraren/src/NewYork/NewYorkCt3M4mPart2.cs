/*
 * Form calculation whose docalc does nothing, so a run changes no fields; MemberwiseClone calls
 * ObjectImpl.clone first, then returns base.MemberwiseClone's result.
 */
namespace Dalraren.NewYork;
public class NewYorkCt3M4mPart2 : Dalraren.@base.TaxCalculation
{
    public override void docalc()
    {
    }

    public NewYorkCt3M4mPart2()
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
