/*
 * Copies values between Windows Forms controls and the tax-return store it inherits, keying each
 * value by the control's Name plus setSuffix. getField(Control) loads a control from the store and
 * setField(Control) writes it back; both dispatch on the control's type and on name prefixes. The
 * form-level methods set setSuffix to "" for a single form or "_n" for the nth copy of a repeated
 * one. They then pass each top-level control of the form, not nested ones, to those two methods.
 * The Pane variants leave setSuffix alone, so they depend on a suffix set by an earlier call.
 */
namespace Dalraren.@base
{
    using System;
    using System.Windows.Forms;

    
public partial class FormTaxReturnHashtable : Dalraren.@base.TaxReturnHashtable
{
    /// <summary>
    /// Points at the form being written only while setFields or setMultiFields walks it; null
    /// otherwise.
    /// </summary>
    public Form m_formcontrols = null;
    
    /// <summary>
    /// Points at the form being loaded only while getFields or getMultiFields walks it; null
    /// otherwise.
    /// </summary>
    public Form m_formcomps = null;
    
    public FormTaxReturnHashtable(String filename, IniSettings ini1) : base(filename, ini1)
    {
    }
    
    /// <summary>
    /// The settings the store writes with (the base's IniSettings).
    /// </summary>
    public IniSettings m_ini
    {
        // Reads and writes the same settings object the base keeps, so a change made through
        // either name is seen by the other.
        get { return IniSettings; }
        set { IniSettings = value; }
    }
    
    /// <summary>
    /// Fills one control from the record, the reverse of setField(Control): list and combo
    /// items are picked by the same text setField keeps of them.
    /// </summary>
    public virtual void  getField(Control comp)
    {
        if (comp is TextBox)
        {
            TextBox tc = (TextBox) comp;
            if (tc.Name.StartsWith("amount"))
            {
                // The digits after "amount" pick the key, and no setSuffix is added: amount3 reads
                // m_stmt + "a3". A non-numeric rest, such as amountX, makes Int32.Parse throw.
                tc.Text = getField(m_stmt + "a" + Int32.Parse(tc.Name.Substring(6)));
            }
            else if (tc.Name.StartsWith("desc"))
            {
                tc.Text = getField(m_stmt + "d" + Int32.Parse(tc.Name.Substring(4)));
            }
            else if (tc.Name == "mSTART" || tc.Name == "mEND")
            {
                // These two keys are shared by every copy, so no suffix is added.
                tc.Text = getField(tc.Name);
            }
            else
            {
                tc.Text = getField(tc.Name + setSuffix);
            }
        }
        else if (comp is RichTextBox)
        {
            RichTextBox tc = (RichTextBox) comp;
            // Line breaks are stored as '~' (see setField), so a '~' the user typed also comes
            // back as a line break.
            tc.Text = getField(tc.Name + setSuffix).Replace('~', '\n');
        }
        else if (comp is CheckBox || comp is RadioButton)
        {
            // Names starting with dialog_ are neither read nor written, so such boxes keep
            // whatever state the form gave them.
            if (!comp.Name.StartsWith("dialog_"))
            {
                bool state = getBoolean(comp.Name + setSuffix);
                if (comp is CheckBox)
                    ((CheckBox) comp).Checked = state;
                else
                    ((RadioButton) comp).Checked = state;
            }
        }
        else if (comp is ListBox)
        {
            ListBox lb = (ListBox) comp;
            // Only lists whose names start with s, r or ch are bound; any other list is left
            // untouched. If no item matches, the current selection stays.
            if (lb.Name.StartsWith("s") || lb.Name.StartsWith("r") || lb.Name.StartsWith("ch"))
            {
                String text = getField(lb.Name + setSuffix);
                for (int i = 0; i < lb.Items.Count; i++)
                {
                    String item = lb.Items[i].ToString();
                    // For s and r lists the stored value is the item's first word, so an item "NY
                    // New York" matches a stored "NY". For ch lists the whole text is compared.
                    if ((lb.Name.StartsWith("s") || lb.Name.StartsWith("r")) && item.IndexOf(" ") != -1)
                    {
                        item = item.Substring(0, item.IndexOf(" "));
                    }
                    if (item == text)
                    {
                        lb.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        else if (comp is ComboBox)
        {
            ComboBox cb = (ComboBox) comp;
            // Boxes whose names start with index are never loaded here, nor saved by setField.
            if (!cb.Name.StartsWith("index"))
            {
                String text = getField(cb.Name + setSuffix);
                for (int i = 0; i < cb.Items.Count; i++)
                {
                    String item = cb.Items[i].ToString();
                    if (cb.Name.StartsWith("state"))
                    {
                        // State boxes compare only the first two characters, matching the
                        // two-character code setField stores.
                        item = (item.Length > 2) ? item.Substring(0, 2) : item;
                    }
                    else if (!cb.Name.StartsWith("ch") && item.IndexOf(" ") != -1)
                    {
                        item = item.Substring(0, item.IndexOf(" "));
                    }
                    // An empty value selects nothing: setField keeps no selection as blanks.
                    if (item == text && text.Length > 0)
                    {
                        cb.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
    }
    
    
    public virtual void  setField(Control comp)
    {
        if (comp is TextBox)
        {
            TextBox tc = (TextBox) comp;
            
            if (tc.Name.StartsWith("amount"))
            {
                int amountidx = 1;
                
                amountidx = Int32.Parse(tc.Name.Substring(6));
                setField(m_stmt + "a" + amountidx, tc.Text);
            }
            else if (tc.Name.StartsWith("desc"))
            {
                int amountidx = 1;
                amountidx = Int32.Parse(tc.Name.Substring(4));
                setField(m_stmt + "d" + amountidx, tc.Text);
            }
            else if (tc.Name == "mSTART" || tc.Name == "mEND")
            {
                setField(tc.Name, tc.Text);
            }
            else if (isOverride(tc.Name + setSuffix))
            {
                // An overridden field is written through setOverrideField; getField reads it back
                // by the same key without telling the two apart.
                setOverrideField(tc.Name + setSuffix, tc.Text);
            }
            else
            {
                setField(tc.Name + setSuffix, tc.Text);
            }
        }
        else if (comp is RichTextBox)
        {
            RichTextBox tc = (RichTextBox) comp;
            String text = tc.Text;
            text = text.Replace('\n', '~');
            setField(tc.Name + setSuffix, text);
        }
        else if (comp is CheckBox)
        {
            CheckBox cc = (CheckBox) comp;
            if (cc.Name.StartsWith("dialog_"))
            {
                return ;
            }
            // Checked is stored as "X" and unchecked as a single space.
            if (cc.Checked)
            {
                setField(cc.Name + setSuffix, "X");
            }
            else
            {
                setField(cc.Name + setSuffix, " ");
            }
        }
        else if (comp is RadioButton)
        {
            RadioButton cc = (RadioButton) comp;
            if (cc.Name.StartsWith("dialog_"))
            {
                return ;
            }
            if (cc.Checked)
            {
                setField(cc.Name + setSuffix, "X");
            }
            else
            {
                setField(cc.Name + setSuffix, " ");
            }
        }
        else if (comp is ListBox)
        {
            ListBox lb = (ListBox) comp;
            if (lb.Name.StartsWith("s") || lb.Name.StartsWith("r") || lb.Name.StartsWith("ch"))
            {
                String text = (lb.SelectedItem != null) ? lb.SelectedItem.ToString() : null;
                if (text == null)
                {
                    text = "";
                }
                if (lb.Name.StartsWith("s") || lb.Name.StartsWith("r"))
                {
                    if (text.IndexOf(" ") != -1)
                    {
                        text = text.Substring(0, text.IndexOf(" "));
                    }
                }
                setField(lb.Name + setSuffix, text);
            }
        }
        else if (comp is ComboBox)
        {
            ComboBox cb = (ComboBox) comp;
            // On Mono a key press in the box's text, the Enter that closes its list too, drops the
            // index without SelectedIndexChanged but leaves the chosen item shown: that item is kept.
            int chosen = (cb.SelectedIndex == -1 && cb.Text.Length > 0) ? cb.FindStringExact(cb.Text) : cb.SelectedIndex;
            if (cb.Name.StartsWith("state"))
            {
                String text = (chosen != -1) ? cb.Items[chosen].ToString() : null;
                if (text == null)
                {
                    // With no choice, the three blanks are cut to two below, so an empty state is
                    // stored as two spaces.
                    text = "   ";
                }
                setField(cb.Name + setSuffix, text.Substring(0, 2));
            }
            
            else if (cb.Name.StartsWith("ch"))
            {
                // An overridden ch box keeps its stored value, because its selection is not
                // written back.
                if (!isOverride(cb.Name + setSuffix))
                {
                    String text = (chosen != -1) ? cb.Items[chosen].ToString() : null;
                    if (text == null)
                    {
                        text = "";
                    }
                    setField(cb.Name + setSuffix, text);
                }
            }
            else if (cb.Name.StartsWith("index")) 
            {
            }
            else
            {
                String text = "";
                text = (chosen != -1) ? cb.Items[chosen].ToString() : null;
                if (text == null)
                {
                    text = "";
                }
                // Other boxes store the item's first word, as the s and r lists do.
                if (text.IndexOf(" ") != -1)
                {
                    text = text.Substring(0, text.IndexOf(" "));
                }
                setField(cb.Name + setSuffix, text);
            }
        }
    }
    
    public virtual void  setMultiFields(Form formapplet, int multicnt)
    {
        m_formcontrols = formapplet;
        // The copy number becomes the key suffix: with multicnt 2, a box named rNAME is stored as
        // rNAME_2.
        setSuffix = "_" + multicnt;
        for (int i = 0; i < formapplet.Controls.Count; i++)
        {
            setField(formapplet.Controls[i]);
        }
        // setSuffix is not reset, so it stays "_n" until setFields or getFields sets it to "".
        m_formcontrols = null;
    }
    
    /// <summary>
    /// Writes the form with whatever suffix is left from earlier calls, and clears m_formcontrols
    /// even though it never set it.
    /// </summary>
    public virtual void  setMultiFieldsPane(Form formapplet, int multicnt)
    {
        for (int i = 0; i < formapplet.Controls.Count; i++)
        {
            setField(formapplet.Controls[i]);
        }
        m_formcontrols = null;
    }
    
    public virtual void  setFields(Form formapplet)
    {
        m_formcontrols = formapplet;
        setSuffix = "";
        for (int i = 0; i < formapplet.Controls.Count; i++)
        {
            setField(formapplet.Controls[i]);
        }
        m_formcontrols = null;
    }
    
    public virtual void  getMultiFields(Form formapplet, int multicnt)
    {
        m_formcomps = formapplet;
        setSuffix = "_" + multicnt;
        for (int i = 0; i < formapplet.Controls.Count; i++)
        {
            getField(formapplet.Controls[i]);
        }
        m_formcomps = null;
    }
    
    public virtual void  getMultiFieldsPane(Form formapplet, int multicnt)
    {
        for (int i = 0; i < formapplet.Controls.Count; i++)
        {
            getField(formapplet.Controls[i]);
        }
        m_formcomps = null;
    }
    
    public virtual void  getFields(Form formapplet)
    {
        // A null form is accepted, and then only m_formcomps is cleared. Null entries in Controls
        // are skipped.
        if (formapplet != null)
        {
            m_formcomps = formapplet;
            setSuffix = "";
            for (int i = 0; i < formapplet.Controls.Count; i++)
            {
                if (formapplet.Controls[i] != null)
                    getField(formapplet.Controls[i]);
            }
        }
        m_formcomps = null;
    }
}
}
