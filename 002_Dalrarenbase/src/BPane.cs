/*
 * Panel whose InitPanel only calls init1. init1 is an empty virtual method that subclasses can
 * override to build their contents.
 */
using java.awt;
using com.ms.vjsharp.cor;

namespace Dalraren.@base
{
    public class BPane : java.awt.Panel
    {
        public virtual void InitPanel()
        {
            init1();
        }

        public virtual void init1()
        {
        }

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public override object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            object result;
            result = base.MemberwiseClone();
            return result;
        }
    }
}
