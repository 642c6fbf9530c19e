/*
 * Base panel for form pages bound to the applet's shared TaxReturnHashtable. pInit binds m_tr and
 * runs the vcInit hook. It then takes every TextField and Choice out of the panel into linecomp,
 * in getComponents order, and calls addLine for rows 0 to getLineCount. load and save copy values
 * between the panel's current children and m_tr. UpdateRow is a focus listener tied to its panel,
 * created once per panel as aUpdateRow.
 */
using java.awt;
using java.awt.@event;
using com.ms.vjsharp.cor;

namespace Dalraren.@base
{
    public partial class BPanel : java.awt.Panel
    {
        [JavaInterfaces("1;java/awt/event/FocusListener;")]
        [JavaFlags(33)]
        [InnerAttribute]
        public partial class UpdateRow : java.awt.@event.FocusListener
        {
            public virtual void focusGained(java.awt.@event.FocusEvent fe)
            {
            }

            public UpdateRow(BPanel panel)
            {
                outer = panel;
                if (panel == null)
                {
                    com.ms.vjsharp.lang.ObjectImpl.getClass(panel);
                }
            }

            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public virtual object MemberwiseClone()
            {
                com.ms.vjsharp.lang.ObjectImpl.clone(this);
                object result;
                result = base.MemberwiseClone();
                return result;
            }

            [JavaFlags(4227073)]
            public override string ToString()
            {
                string result;
                result = com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
                return result;
            }
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [JavaFlags(32770)]
            private BPanel outer;
        }

        public string form;
        public TaxReturnHashtable m_tr;
        [JavaFlags(0)]
        public java.awt.Component[] linecomp;
        public DalraRenApplet m_ba;
        [JavaFlags(0)]
        public int MaxY;

        public virtual void vcInit()
        {
        }

        public virtual void pInit()
        {
            int count, j;
            java.awt.Component[] newlist;
            int k, row, lineCount;
            // m_tr comes from the static DalraRenApplet.TaxReturn, so every panel shares one
            // table. load and save need pInit to have run first.
            m_tr = DalraRenApplet.TaxReturn;
            vcInit();
            newlist = getComponents();
            // The first pass only counts, so linecomp can be allocated at exactly the number of
            // TextFields and Choices.
            count = 0;
            for (j = 0; j < newlist.Length; j++)
            {
                if (newlist[j] is java.awt.TextField || newlist[j] is java.awt.Choice)
                    count++;
            }
            linecomp = new java.awt.Component[count];
            count = 0;
            for (k = 0; k < newlist.Length; k++)
            {
                if (newlist[k] is java.awt.TextField)
                {
                    linecomp[count] = newlist[k];
                    count++;
                    remove(newlist[k]);
                }
                if (newlist[k] is java.awt.Choice)
                {
                    linecomp[count] = newlist[k];
                    count++;
                    remove(newlist[k]);
                }
            }
            row = 0;
            lineCount = getLineCount();
            // The bound is inclusive: with the default getLineCount of 0, addLine still runs once,
            // for row 0.
            for (row = 0; row <= lineCount; row++)
            {
                addLine(row);
            }
        }

        public virtual int getLineCount()
        {
            int result;
            result = 0;
            return result;
        }

        public virtual void load()
        {
            // Works on the components still in the panel. What pInit removed is not passed unless
            // it was added back.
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

        public java.awt.@event.FocusListener aUpdateRow;

        public BPanel()
        {
            // form starts as "XXXX" and MaxY as 0. aUpdateRow is created here, one per panel, tied
            // to this instance.
            form = "XXXX";
            MaxY = 0;
            aUpdateRow = new BPanel.UpdateRow(this);
        }
    }
}
