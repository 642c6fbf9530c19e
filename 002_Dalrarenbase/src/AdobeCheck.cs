/*
 * Declares AdobeCheck, which holds no state. Its only members are MemberwiseClone, which runs
 * ObjectImpl.clone before the base shallow copy, and ToString, which uses ObjectImpl.jloToString.
 */
namespace Dalraren.@base
{
    public class AdobeCheck
    {
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            object result;
            result = base.MemberwiseClone();
            return result;
        }

        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            string result;
            result = com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            return result;
        }
    }
}
