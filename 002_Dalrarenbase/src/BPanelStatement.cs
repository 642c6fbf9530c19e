/*
 * Base panel for statement pages with a variable number of rows. pInitImport removes every
 * TextField, Choice and Checkbox child, asks getLineCount how many rows the data holds, and calls
 * addLine for rows 0 to that count. Unlike BPanel, it never assigns m_tr itself. The field must
 * therefore be set before pInitImport, getLineCount, load or save run.
 */
using System;
using java.awt;
using java.awt.@event;
using com.ms.vjsharp.cor;

namespace Dalraren.@base
{
    public partial class BPanelStatement : java.awt.Panel
    {
        [JavaInterfaces("1;java/awt/event/FocusListener;")]
        [JavaFlags(33)]
        [InnerAttribute]
        public partial class UpdateRow : java.awt.@event.FocusListener
        {
            public virtual void focusGained(java.awt.@event.FocusEvent fe)
            {
            }

            public UpdateRow(BPanelStatement panel)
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
            private BPanelStatement outer;
        }

        public string form;
        public string loopvar;
        public TaxReturnHashtable m_tr;
        [JavaFlags(0)]
        public java.awt.Component[] linecomp;
        [JavaFlags(0)]
        public java.awt.Component[] linecompexp;
        public DalraRenApplet m_ba;
        [JavaFlags(0)]
        public int MaxY;

        public virtual void vcInit()
        {
        }

        public virtual void pInitImport()
        {
            java.awt.Component[] list;
            int i;
            int row, lineCount;
            list = getComponents();
            // Walks from the last index down to the first. Only TextFields, Choices and Checkboxes
            // are removed; every other component stays.
            for (i = list.Length - 1; i >= 0; i--)
            {
                if (list[i] is java.awt.TextField || list[i] is java.awt.Choice || list[i] is java.awt.Checkbox)
                    remove(list[i]);
            }
            row = 0;
            lineCount = getLineCount();
            // Inclusive bound: a count of 2 gives rows 0, 1 and 2, one row more than the filled
            // entries.
            for (row = 0; row <= lineCount; row++)
            {
                addLine(row);
            }
        }

        public virtual void load()
        {
            // Works on the components now in the panel, so the inputs pInitImport removed are
            // passed only if they were added back.
            m_tr.getFields(getComponents());
        }

        public virtual int getLineCount()
        {
            int cnt;
            string expr;
            cnt = 0;
            // Counts the leading entries loopvar_0, loopvar_1, ... that are neither empty nor "0"
            // once trimmed, stopping at the first that is. Example: with loopvar "L" and L_0 =
            // "5", L_1 = " 3 ", L_2 = "0", the count is 2.
            expr = m_tr.getField(loopvar + "_" + cnt);
            while (!expr.Equals("") && !expr.Trim().Equals("0"))
            {
                cnt = cnt + 1;
                expr = m_tr.getField(loopvar + "_" + cnt);
            }
            return cnt;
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

        public BPanelStatement()
        {
            form = "XXXX";
            // getLineCount builds its keys from loopvar, so with this initial value it looks up
            // XXXX_0, XXXX_1, and so on.
            loopvar = "XXXX";
            MaxY = 0;
            aUpdateRow = new BPanelStatement.UpdateRow(this);
        }
    }
}
