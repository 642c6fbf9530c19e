/*
 * Panel with the same load and save as BPanel but no line handling. pInit only binds m_tr to the
 * shared DalraRenApplet.TaxReturn and runs the vcInit hook, and load and save need that binding
 * first.
 */
using java.awt;
using com.ms.vjsharp.cor;

namespace Dalraren.@base
{
    public class BPanelJNLP : java.awt.Panel
    {
        public TaxReturnHashtable m_tr;
        public DalraRenApplet m_ba;

        public virtual void vcInit()
        {
        }

        public virtual void pInit()
        {
            m_tr = DalraRenApplet.TaxReturn;
            vcInit();
        }

        public virtual void load()
        {
            m_tr.getFields(getComponents());
        }

        public virtual void save()
        {
            m_tr.setFields(getComponents());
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
