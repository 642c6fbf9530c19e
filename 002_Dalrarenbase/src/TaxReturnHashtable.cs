/*
 * Keeps a tax return as a Java Properties table of named fields. Each value is stored behind a
 * one-character prefix that getField strips: '.' for an ordinary value and '#' for an override.
 * Every read and write passes through getProperty and putProperty. These hand some keys to an
 * attached fixed-format store or database, and they keep the spellings "x_1" and "x_1_0" from
 * existing side by side. setField and setOverrideField decide whether a write changes, removes or
 * leaves a value, and they raise the static dirty flag that flush checks before writing the file.
 * The Component overloads map AWT form controls to field names through m_stmt and setSuffix, which
 * setCurStmt and the get/set Fields and MultiFields methods must set before any control is
 * visited.
 */
using System;
using java.awt;
using java.util;

namespace Dalraren.@base
{
    public partial class TaxReturnHashtable : Properties, java.lang.Runnable
    {
        /// <summary>
        /// File object for the same path as taxreturnfilename; flush writes through the name, not
        /// this object.
        /// </summary>
        public java.io.File taxreturnfile;
        public string taxreturnfilename;
        /// <summary>
        /// Static, so every open return shares one change flag. setField, setOverrideField,
        /// DeleteRow and removeStmts raise it, and flush lowers it.
        /// </summary>
        public static bool dirty;
        public IniSettings IniSettings;
        public static bool TablesLoaded;
        /// <summary>
        /// When not null, reads that miss the table, every write, deletes and flush all go to this
        /// database instead of the table and file.
        /// </summary>
        public TaxReturnJDBC TaxReturnDb;
        /// <summary>
        /// When set, keys that contain its m_tblname and have at least two underscores are read
        /// from it and written to it, not to the table.
        /// </summary>
        public DalrarenFileFixed FixedFileStore;
        /// <summary>
        /// Up only while run is inside flush.
        /// </summary>
        public static bool flushflag;
        public static java.lang.Thread m_savethread;
        /// <summary>
        /// Statement prefix such as "STM003" under which the amountN and descN text fields are
        /// stored; setCurStmt sets it.
        /// </summary>
        public string m_stmt;
        /// <summary>
        /// Appended to control names: "" in getFields and setFields, "_n" in the multi-row methods.
        /// </summary>
        public string setSuffix;
        public Component[] m_formapplet;

        public virtual void closeConn()
        {
            if (TaxReturnDb != null)
            {
                TaxReturnDb.closeConn();
            }
        }

        public virtual string SaveAsDialog()
        {
            // Starts the dialog at a fixed default path; null still means the dialog was
            // cancelled.
            string str = SaveAsDialog("c:\\dalraren\\export.csv");
            return str;
        }

        /// <summary>
        /// Reads the return from its file when the file is there; a new name starts empty. The
        /// settings may be null for a return that is only looked at.
        /// </summary>
        public TaxReturnHashtable(string filename, IniSettings in_ini)
        {
            taxreturnfilename = filename;
            IniSettings = in_ini;
            taxreturnfile = new java.io.File(filename);
            loadIfExists(filename);
        }

        /// <summary>
        /// Answers the file name picked in a save dialog that starts at defaultpath, or null when
        /// the dialog is cancelled.
        /// </summary>
        public virtual string SaveAsDialog(string defaultpath)
        {
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.FileName = defaultpath;
            string str = null;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                str = dialog.FileName;
            }
            return str;
        }

        /// <summary>
        /// Writes the return to its file when something changed since it was read or last
        /// written; with a database attached, the database takes it instead.
        /// </summary>
        public virtual void flush()
        {
            // Serializes concurrent flush calls, such as run on m_savethread and a direct call.
            lock (this)
            {
                if (TaxReturnDb != null)
                {
                    // The database is written on every flush, whether or not dirty is up.
                    TaxReturnDb.Write(this);
                }
                else if (dirty)
                {
                    java.io.FileOutputStream output = new java.io.FileOutputStream(taxreturnfilename);
                    try
                    {
                        // The values go out with their '.' and '#' prefixes, so a reload sees the
                        // same markers; the null argument means no header comment is written.
                        store(output, null);
                    }
                    finally
                    {
                        output.close();
                    }
                }
                // Cleared in both branches. If store throws, this line is skipped and the flag
                // stays up.
                dirty = false;
            }
        }

        /// <summary>
        /// The background save: a thread started on this return (m_savethread) writes it while
        /// flushflag is up.
        /// </summary>
        public virtual void run()
        {
            flushflag = true;
            flush();
            flushflag = false;
            m_savethread = null;
        }

        public virtual void close()
        {
            // Closing only ends the database connection; pending changes are not flushed here.
            closeConn();
        }

        /// <summary>
        /// Drops every statement field (STM001d1, STM001a1, ...), so the calculations can fill
        /// them anew through getNextStmt.
        /// </summary>
        public virtual void removeStmts()
        {
            // Uses keys1, not base.keys, so with a database attached all of its fields are loaded
            // first and every STM field is seen.
            Enumeration keys = keys1();
            while (keys.hasMoreElements())
            {
                string key = (string)keys.nextElement();
                if (key.StartsWith("STM"))
                {
                    // clrField removes the entry from the table and from the database.
                    clrField(key);
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// Clears row currow of table from: the fields named prefix + from + "_" + line, where
        /// the prefix holds no capital or digit ("m", "rb", "*"...) and the row is the number
        /// after a second underscore (none or "_0" is row 0).
        /// </summary>
        public virtual void DeleteRow(string from, int currow)
        {
            if (TaxReturnDb != null)
            {
                // The database drops its copy of the row first; the loop below then clears the
                // same row from the in-memory keys only.
                TaxReturnDb.DeleteRow(from, currow, this);
            }
            Enumeration keys = base.keys();
            while (keys.hasMoreElements())
            {
                string key = (string)keys.nextElement();
                int i = key.IndexOf('_');
                // Example with from "K1": in "mK1_5_2" the text before the first '_' is "mK1". It
                // ends with "K1" and leaves "m", which has no capital or digit, so the key
                // qualifies. "XK1_5" is skipped for its capital, and "K1X_5" because "K1X" does
                // not end with "K1".
                if ((i == -1) || !key.Substring(0, i).EndsWith(from) || (key.Substring(0, i - from.Length).IndexOfAny("ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789".ToCharArray()) != -1))
                {
                    continue;
                }
                int row = 0;
                // With a second underscore, the row is the text after the last one, so "mK1_5_2"
                // gives row 2. A non-number such as "mK1_5_x" skips the key, and "mK1_5" keeps row
                // 0.
                if ((i != key.LastIndexOf('_')) && !int.TryParse(key.Substring(key.LastIndexOf('_') + 1), out row))
                {
                    continue;
                }
                if (row == currow)
                {
                    // Removed with remove, not clrField, so the database is not asked again for
                    // each key.
                    remove(key);
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// The fixed-format file that holds the big tables (K-1 partners), when one is attached.
        /// </summary>
        public virtual DalrarenFileFixed bff
        {
            get { return FixedFileStore; }
        }

        /// <summary>
        /// The value without its '.' or '#' prefix; a missing field and a single blank (an
        /// unchecked box) both read as "".
        /// </summary>
        public virtual string getField(string fieldname)
        {
            // getProperty may answer from the fixed store or the database, and it may rename a
            // "_0" key.
            string property = getProperty(fieldname);
            string str = "";
            if ((property != null) && (property.Length > 0))
            {
                // Drops the first character whatever it is, '.' or '#', so ".125" gives "125".
                str = property.Substring(1);
            }
            // A checkbox unchecked through setField(Component) stores ". ", which lands here.
            if (str.Equals(" "))
            {
                str = "";
            }
            return str;
        }

        public virtual bool isOverride(string fieldname)
        {
            string property = getProperty(fieldname);
            // Values from the fixed-format store always read as overrides, since getProperty gives
            // them a '#'.
            return (property != null) && property.StartsWith("#");
        }

        /// <summary>
        /// Whole-number text: blanks, commas and '$' are dropped, a fraction is cut off, and
        /// nothing left gives "0". "1,234.56" becomes "1234".
        /// </summary>
        public virtual string intFmt(string value)
        {
            // Example: "$ -5" becomes "-5"; "-.5" becomes "-", which the check below turns into
            // "0".
            string str = value.Replace(",", "").Replace("$", "").Replace(" ", "");
            if (str.IndexOf('.') != -1)
            {
                str = str.Substring(0, str.IndexOf('.'));
            }
            if ((str.Length == 0) || str.Equals("-"))
            {
                str = "0";
            }
            return str;
        }

        /// <summary>
        /// Text that is no number reads as 0.
        /// </summary>
        public virtual long getLong(string fieldname)
        {
            long num = 0L;
            // Only a leading sign is allowed, so an exponent or a trailing minus fails. A failed
            // parse, including one past the range of long, leaves num at 0.
            long.TryParse(intFmt(getField(fieldname)), System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out num);
            return num;
        }

        public virtual int getInt(string fieldname)
        {
            return (int)getLong(fieldname);
        }

        public virtual double getDouble(string fieldname)
        {
            double num = 0.0;
            // Unlike getLong, inner blanks are not removed and the fraction is kept. Float allows
            // surrounding blanks, a sign, a decimal point and an exponent, so "$1,234.5" gives
            // 1234.5 and unparsable text gives 0.
            double.TryParse(getField(fieldname).Replace(",", "").Replace("$", ""), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out num);
            return num;
        }

        public virtual float getFloat(string fieldname)
        {
            return (float)getDouble(fieldname);
        }

        /// <summary>
        /// Reads the "m/d/yyyy" text that setDate writes; an empty field or other text gives null.
        /// </summary>
        public virtual Date getDate(string fieldname)
        {
            string str = getField(fieldname);
            Date date = null;
            if (str.Trim().Length != 0)
            {
                try
                {
                    date = new Date(str);
                }
                catch (ArgumentException)
                {
                }
            }
            return date;
        }

        /// <summary>
        /// Fills a control from the store, the reverse of setField(Component), under the same
        /// names.
        /// </summary>
        public virtual void getField(Component comp)
        {
            if (comp is TextField)
            {
                TextField field = (TextField)comp;
                // Example: with m_stmt "STM003", "amount2" reads "STM003a2". A name whose tail
                // after "amount" is not a number makes int.Parse throw.
                if (field.getName().StartsWith("amount"))
                {
                    field.setText(getField(m_stmt + "a" + int.Parse(field.getName().Substring(6))));
                }
                else if (field.getName().StartsWith("desc"))
                {
                    field.setText(getField(m_stmt + "d" + int.Parse(field.getName().Substring(4))));
                }
                else if ((field.getName().Equals("mSTART") || field.getName().Equals("mEND")))
                {
                    // These two names are read without setSuffix.
                    field.setText(getField(field.getName()));
                }
                else
                {
                    field.setText(getField(field.getName() + setSuffix));
                }
            }
            else if (comp is TextArea)
            {
                TextArea area = (TextArea)comp;
                // Line breaks are stored as '~', so each '~' turns back into a line break here.
                area.setText(getField(area.getName() + setSuffix).Replace('~', '\n'));
            }
            else if (comp is Checkbox)
            {
                Checkbox checkbox = (Checkbox)comp;
                // Checkboxes named "dialog_..." are not backed by the store.
                if (!checkbox.getName().StartsWith("dialog_"))
                {
                    checkbox.setState(getBoolean(checkbox.getName() + setSuffix));
                }
            }
            else if (comp is java.awt.List)
            {
                java.awt.List list = (java.awt.List)comp;
                // Only lists whose names start with "s", "r" or "ch" are bound; other lists are
                // left alone.
                if (((list.getName().StartsWith("s") || list.getName().StartsWith("r")) || list.getName().StartsWith("ch")))
                {
                    string str = getField(list.getName() + setSuffix);
                    for (int i = 0; i < list.countItems(); i++)
                    {
                        string item = list.getItem(i);
                        // For "s" and "r" lists the stored value is the item's first word, so an
                        // item "01 Single" matches a stored "01".
                        if ((list.getName().StartsWith("s") || list.getName().StartsWith("r")) && (item.IndexOf(" ") != -1))
                        {
                            item = item.Substring(0, item.IndexOf(" "));
                        }
                        // With no matching item, the current selection stays as it was.
                        if (item.Equals(str))
                        {
                            list.select(i);
                            break;
                        }
                    }
                }
            }
            else if (comp is Choice)
            {
                Choice choice = (Choice)comp;
                // Choices named "index..." are not backed by the store.
                if (!choice.getName().StartsWith("index"))
                {
                    string str = getField(choice.getName() + setSuffix);
                    for (int i = 0; i < choice.getItemCount(); i++)
                    {
                        string item = choice.getItem(i);
                        if (choice.getName().StartsWith("state"))
                        {
                            // State choices compare only the item's first two characters.
                            item = (item.Length > 2) ? item.Substring(0, 2) : item;
                        }
                        else if (!choice.getName().StartsWith("ch") && (item.IndexOf(" ") != -1))
                        {
                            // Other choices, except "ch" ones that compare the whole item, compare
                            // only the text before the first blank.
                            item = item.Substring(0, item.IndexOf(" "));
                        }
                        if (item.Equals(str))
                        {
                            choice.select(i);
                            break;
                        }
                    }
                }
            }
        }

        public virtual Enumeration keys1()
        {
            if (TaxReturnDb != null)
            {
                // Pulls every database field into the table so that the enumeration below covers
                // them.
                TaxReturnDb.loadAll(this);
            }
            Enumeration keys = base.keys();
            return keys;
        }

        public virtual void setDate(string datefieldname, Date datevalue)
        {
            string str = "";
            if (datevalue != null)
            {
                // getMonth is zero-based and getYear counts from 1900, hence the offsets. Day and
                // month are not zero-padded.
                str = (datevalue.getMonth() + 1) + "/" + datevalue.getDate() + "/" + (1900 + datevalue.getYear());
                setField(datefieldname, str);
            }
            else
            {
                // A null date clears a non-override field through setField.
                setField(datefieldname, null);
            }
        }

        public virtual void setBoolean(string fieldname, bool value)
        {
            if (value)
            {
                setField(fieldname, "X");
            }
            else
            {
                // An empty value clears the field, whereas setField(Component) stores a blank for
                // an unchecked box; getBoolean reads both as false.
                setField(fieldname, "");
            }
        }

        public virtual void setLong(string fieldname, long value)
        {
            setField(fieldname, intFmt(value.ToString()));
        }

        public virtual void setInt(string fieldname, int value)
        {
            setField(fieldname, intFmt(value.ToString()));
        }

        public virtual void setFloat(string fieldname, float floatvalue)
        {
            // The float is widened to double first, so 0.1f is written as "0.10000000149011612".
            // Large values come out with an exponent such as "1.0E10", which getDouble can parse.
            setField(fieldname, java.lang.Double.toString(floatvalue));
        }

        public virtual void setDouble(string fieldname, double floatvalue)
        {
            setField(fieldname, java.lang.Double.toString(floatvalue));
        }

        public virtual void clrField(string fieldname)
        {
            // Neither step raises dirty; a caller that needs a save sets it itself, as removeStmts
            // does.
            remove(fieldname);
            if (TaxReturnDb != null)
            {
                TaxReturnDb.Delete(fieldname, this);
            }
        }

        public override string getProperty(string key)
        {
            key = string.Intern(key);
            string property = "";
            // A key that contains the fixed store's table name and has two or more underscores is
            // answered by the store. The added '#' makes the value read as an override, and
            // getField strips it.
            if ((FixedFileStore != null) && (key.IndexOf(FixedFileStore.m_tblname) != -1) && (key.IndexOf('_') != key.LastIndexOf('_')))
            {
                property = "#" + FixedFileStore.GetVar(key);
            }
            else
            {
                // The fixed store is checked before the database here, while putProperty checks
                // the database first.
                property = base.getProperty(key);
                if ((property == null) && (TaxReturnDb != null))
                {
                    // A table miss goes to the database, and the "_0" renaming below then does not
                    // run.
                    property = TaxReturnDb.Read(key, this);
                }
                else
                {
                    string str3;
                    if ((property == null) && key.EndsWith("_0"))
                    {
                        // A missing "x_1_0" falls back to "x_1". When that exists it is moved
                        // under the requested "_0" name, so a read can change the table without
                        // raising dirty.
                        str3 = key.Substring(0, key.LastIndexOf('_'));
                        property = base.getProperty(str3);
                        if (property != null)
                        {
                            base.remove(str3);
                            base.put(key, property);
                        }
                    }
                    else if ((property == null) && ((key.IndexOf('_') != -1) && (key.IndexOf('_') == key.LastIndexOf('_'))))
                    {
                        // The reverse: a missing one-underscore key "x_1" falls back to "x_1_0"
                        // and moves it to "x_1". A key with no underscore, or with several
                        // underscores and no "_0" ending, gets no fallback.
                        property = base.getProperty(key + "_0");
                        if (property != null)
                        {
                            base.remove(key + "_0");
                            base.put(key, property);
                        }
                    }
                }
            }
            // Null when no source has the key.
            return property;
        }

        public virtual void putProperty(string key, string value)
        {
            key = string.Intern(key);
            if (TaxReturnDb != null)
            {
                // With a database attached, every key goes to it, fixed-store keys included, and
                // the in-memory table is not written here.
                TaxReturnDb.putProperty(key, value, this);
            }
            else if ((FixedFileStore != null) && (key.IndexOf(FixedFileStore.m_tblname) != -1) && (key.IndexOf('_') != key.LastIndexOf('_')))
            {
                FixedFileStore.PutVar(key, value);
            }
            else
            {
                // After the write only one spelling stays: storing "x_1_0" removes "x_1", and
                // storing "x_1" removes "x_1_0".
                put(key, value);
                if (key.EndsWith("_0"))
                {
                    string str = key.Substring(0, key.LastIndexOf('_'));
                    string property = base.getProperty(str);
                    if (property != null)
                    {
                        base.remove(str);
                    }
                }
                else if ((key.IndexOf('_') != -1) && (key.IndexOf('_') == key.LastIndexOf('_')))
                {
                    string str3 = base.getProperty(key + "_0");
                    if (str3 != null)
                    {
                        base.remove(key + "_0");
                    }
                }
            }
        }

        public virtual void setField(string fieldname, string value)
        {
            // Every ordinary value is kept behind a '.', so "12" is stored as ".12". A null value
            // yields ".", which is never stored, because each null path below returns or removes
            // first.
            string str = "." + value;
            string property = getProperty(fieldname);
            // When nothing or only blanks is stored, null and "" change nothing; any other value
            // is written and marks the return dirty.
            if (property == null || property.Trim().Length == 0)
            {
                if (value == null)
                {
                    return;
                }
                else
                {
                    if (string.CompareOrdinal(value, "") == 0)
                    {
                        return;
                    }
                    dirty = true;
                    putProperty(fieldname, str);
                }
            }
            else if (value == null)
            {
                // Null clears an ordinary value. An override is kept, except that a fixed-store
                // key whose name starts with "state" or "zip" is written as empty.
                if (!property.StartsWith("#"))
                {
                    dirty = true;
                    if (TaxReturnDb != null)
                    {
                        TaxReturnDb.Delete(fieldname, this);
                    }
                    remove(fieldname);
                }
                else if (FixedFileStore != null)
                {
                    if (fieldname.StartsWith("state") || fieldname.StartsWith("zip"))
                    {
                        if ((fieldname.IndexOf(FixedFileStore.m_tblname) != -1) && (fieldname.IndexOf('_') != fieldname.LastIndexOf('_')))
                        {
                            dirty = true;
                            putProperty(fieldname, "");
                        }
                    }
                }
            }
            else if (string.CompareOrdinal(value, "") == 0)
            {
                // For an ordinary value, the database copy is deleted. Then a fixed-store "state"
                // or "zip" key is written as empty, and any other key is removed from the table,
                // even when it holds an override.
                if (!property.StartsWith("#"))
                {
                    dirty = true;
                    if (TaxReturnDb != null)
                    {
                        TaxReturnDb.Delete(fieldname, this);
                    }
                }
                if (FixedFileStore != null)
                {
                    if (fieldname.StartsWith("state") || fieldname.StartsWith("zip"))
                    {
                        if ((fieldname.IndexOf(FixedFileStore.m_tblname) != -1) && (fieldname.IndexOf('_') != fieldname.LastIndexOf('_')))
                        {
                            dirty = true;
                            putProperty(fieldname, "");
                            return;
                        }
                    }
                }
                remove(fieldname);
            }
            else if (string.CompareOrdinal(str, property) != 0)
            {
                // A different value replaces an ordinary one. An override is kept unless it is a
                // fixed-store "state" or "zip" key, which then takes the '.'-prefixed value. An
                // identical stored value leaves everything untouched, dirty included.
                if (!property.StartsWith("#"))
                {
                    dirty = true;
                    putProperty(fieldname, str);
                }
                else if (FixedFileStore != null)
                {
                    if (fieldname.StartsWith("state") || fieldname.StartsWith("zip"))
                    {
                        if ((fieldname.IndexOf(FixedFileStore.m_tblname) != -1) && (fieldname.IndexOf('_') != fieldname.LastIndexOf('_')))
                        {
                            dirty = true;
                            putProperty(fieldname, str);
                        }
                    }
                }
            }
        }

        public virtual void setOverrideField(Component comp)
        {
            if (comp is TextField)
            {
                TextField field = (TextField)comp;
                // Only text fields can set an override this way; other controls are ignored.
                setOverrideField(field.getName() + this.setSuffix, field.getText());
            }
        }

        public virtual void setOverrideField(string fieldname, string value)
        {
            // Overrides are kept behind '#', so an existing ".12" differs from "#12" and gets
            // replaced.
            string str = "#" + value;
            string property = getProperty(fieldname);
            // Unlike setField, a stored value made only of blanks counts as present here.
            if (property == null)
            {
                if (value == null)
                {
                    return;
                }
                else
                {
                    if (string.CompareOrdinal(value, "") == 0)
                    {
                        return;
                    }
                    dirty = true;
                    putProperty(fieldname, str);
                }
            }
            else if (value == null)
            {
                // Null and "" act alike here: the database copy is deleted, a fixed-store "state"
                // or "zip" key is written as empty, and any other entry is removed, override or
                // not.
                dirty = true;
                if (TaxReturnDb != null)
                {
                    TaxReturnDb.Delete(fieldname, this);
                }
                if (FixedFileStore != null)
                {
                    if (fieldname.StartsWith("state") || fieldname.StartsWith("zip"))
                    {
                        if ((fieldname.IndexOf(FixedFileStore.m_tblname) != -1) && (fieldname.IndexOf('_') != fieldname.LastIndexOf('_')))
                        {
                            dirty = true;
                            putProperty(fieldname, "");
                            return;
                        }
                    }
                }
                remove(fieldname);
            }
            else if (string.CompareOrdinal(value, "") == 0)
            {
                dirty = true;
                if (TaxReturnDb != null)
                {
                    TaxReturnDb.Delete(fieldname, this);
                }
                if (FixedFileStore != null)
                {
                    if (fieldname.StartsWith("state") || fieldname.StartsWith("zip"))
                    {
                        if ((fieldname.IndexOf(FixedFileStore.m_tblname) != -1) && (fieldname.IndexOf('_') != fieldname.LastIndexOf('_')))
                        {
                            dirty = true;
                            putProperty(fieldname, "");
                            return;
                        }
                    }
                }
                remove(fieldname);
            }
            else if (string.CompareOrdinal(str, property) != 0)
            {
                // Reached only when the text differs; an equal override changes nothing and leaves
                // dirty alone.
                dirty = true;
                putProperty(fieldname, str);
            }
        }

        public virtual bool getBoolean(string fieldname)
        {
            bool flag = false;
            // True for any non-empty field text, "X" or otherwise. A lone blank reads as false,
            // since getField maps it to "".
            if (getField(fieldname).CompareTo("") != 0)
            {
                flag = true;
            }
            return flag;
        }

        public virtual string getNextStmt()
        {
            long num = 1L;
            // Scans STM001 to STM096 and takes the first whose d1 is empty and whose a1 is zero.
            // If all 96 are in use, num stays 1 and STM001 is returned.
            for (int i = 1; i < 97; i++)
            {
                string str = "STM";
                if (i < 10)
                {
                    str = str + "00" + i;
                }
                else
                {
                    str = str + "0" + i;
                }
                if ((getField(str + "d" + 1) == "") && (getLong(str + "a" + 1) == 0L))
                {
                    num = i;
                    break;
                }
            }
            // Written with put, so it carries no '.' prefix and does not raise dirty.
            put("laststmt", num.ToString());
            string str2 = "000" + num;
            // Pads to three digits from the right: 7 gives "0007", then "007", so "STM007".
            str2 = "STM" + str2.Substring(str2.Length - 3);
            return str2;
        }

        public virtual void setCurStmt(string s)
        {
            // Read by the amountN and descN mapping in getField(Component) and
            // setField(Component).
            m_stmt = s;
        }

        public virtual void getMultiFields(Component[] formapplet, int multicnt)
        {
            m_formapplet = formapplet;
            // Example: multicnt 2 makes a control named "name" read the field "name_2".
            setSuffix = "_" + multicnt;
            for (int i = 0; i < formapplet.Length; i++)
            {
                // Scroll panes and BPane containers are walked recursively so that nested controls
                // are filled too; unlike getFields, null entries are not checked.
                if (formapplet[i] is ScrollPane)
                {
                    ScrollPane pane = (ScrollPane)formapplet[i];
                    getMultiFieldsPane(pane.getComponents(), multicnt);
                }
                else if (formapplet[i] is BPane)
                {
                    BPane pane2 = (BPane)formapplet[i];
                    getMultiFieldsPane(pane2.getComponents(), multicnt);
                }
                else
                {
                    getField(formapplet[i]);
                }
            }
            m_formapplet = null;
        }

        public virtual void getMultiFieldsPane(Component[] formapplet, int multicnt)
        {
            for (int i = 0; i < formapplet.Length; i++)
            {
                if (formapplet[i] is ScrollPane)
                {
                    ScrollPane pane = (ScrollPane)formapplet[i];
                    getMultiFieldsPane(pane.getComponents(), multicnt);
                }
                else if (formapplet[i] is BPane)
                {
                    BPane pane2 = (BPane)formapplet[i];
                    getMultiFieldsPane(pane2.getComponents(), multicnt);
                }
                else
                {
                    getField(formapplet[i]);
                }
            }
            // Each nested pane call also clears m_formapplet, so after the first pane it is null
            // for the rest of the outer loop.
            m_formapplet = null;
        }

        public virtual void getFields(Component[] formapplet)
        {
            // A null array is tolerated and null entries are skipped. Panes are not descended
            // into, so only direct controls are filled.
            if (formapplet != null)
            {
                m_formapplet = formapplet;
                setSuffix = "";
                for (int i = 0; i < formapplet.Length; i++)
                {
                    if (formapplet[i] != null)
                    {
                        getField(formapplet[i]);
                    }
                }
            }
            m_formapplet = null;
        }

        public virtual void setField(Component comp)
        {
            if (comp is TextField)
            {
                TextField field = (TextField)comp;
                if (field.getName().StartsWith("amount"))
                {
                    int amountIndex = int.Parse(field.getName().Substring(6));
                    setField(m_stmt + "a" + amountIndex, field.getText());
                }
                else if (field.getName().StartsWith("desc"))
                {
                    int descIndex = int.Parse(field.getName().Substring(4));
                    setField(m_stmt + "d" + descIndex, field.getText());
                }
                else if ((field.getName().Equals("mSTART") || field.getName().Equals("mEND")))
                {
                    setField(field.getName(), field.getText());
                }
                else if (isOverride(field.getName() + setSuffix))
                {
                    // When the stored value is an override, the new text is written with '#' as
                    // well. Amount, desc, mSTART and mEND fields skip this check.
                    setOverrideField(field.getName() + setSuffix, field.getText());
                }
                else
                {
                    setField(field.getName() + setSuffix, field.getText());
                }
            }
            else if (comp is TextArea)
            {
                TextArea area = (TextArea)comp;
                string str = area.getText();
                // Line breaks become '~' on the way in; getField(Component) turns them back.
                str = str.Replace('\n', '~');
                setField(area.getName() + setSuffix, str);
            }
            else if (comp is Checkbox)
            {
                Checkbox checkbox = (Checkbox)comp;
                if (checkbox.getName().StartsWith("dialog_"))
                {
                    return;
                }
                if (checkbox.getState())
                {
                    setField(checkbox.getName() + setSuffix, "X");
                }
                else
                {
                    // An unchecked box stores a single blank rather than clearing, so a field that
                    // held "X" keeps an entry that reads as "".
                    setField(checkbox.getName() + setSuffix, " ");
                }
            }
            else if (comp is java.awt.List)
            {
                java.awt.List list = (java.awt.List)comp;
                if (((list.getName().StartsWith("s") || list.getName().StartsWith("r")) || list.getName().StartsWith("ch")))
                {
                    string selectedItem = list.getSelectedItem();
                    // No selection gives "", which removes an ordinary value through setField.
                    if (selectedItem == null)
                    {
                        selectedItem = "";
                    }
                    if ((list.getName().StartsWith("s") || list.getName().StartsWith("r")))
                    {
                        if (selectedItem.IndexOf(" ") != -1)
                        {
                            selectedItem = selectedItem.Substring(0, selectedItem.IndexOf(" "));
                        }
                    }
                    setField(list.getName() + setSuffix, selectedItem);
                }
            }
            else if (comp is Choice)
            {
                Choice choice = (Choice)comp;
                if (choice.getName().StartsWith("state"))
                {
                    // Stores the first two characters of the selected item.
                    setField(choice.getName() + setSuffix, choice.getSelectedItem().Substring(0, 2));
                }
                else if (choice.getName().StartsWith("ch"))
                {
                    // A "ch" choice whose field holds an override is left as it is.
                    if (!isOverride(choice.getName() + setSuffix))
                    {
                        setField(choice.getName() + setSuffix, choice.getSelectedItem());
                    }
                }
                else if (!choice.getName().StartsWith("index"))
                {
                    string selectedItem = choice.getSelectedItem();
                    if (selectedItem == null)
                    {
                        selectedItem = "";
                    }
                    // Other choices store the item's first word.
                    if (selectedItem.IndexOf(" ") != -1)
                    {
                        selectedItem = selectedItem.Substring(0, selectedItem.IndexOf(" "));
                    }
                    setField(choice.getName() + setSuffix, selectedItem);
                }
            }
        }

        public virtual void setMultiFields(Component[] formapplet, int multicnt)
        {
            m_formapplet = formapplet;
            setSuffix = "_" + multicnt;
            for (int i = 0; i < formapplet.Length; i++)
            {
                if (formapplet[i] is ScrollPane)
                {
                    ScrollPane pane = (ScrollPane)formapplet[i];
                    setMultiFieldsPane(pane.getComponents(), multicnt);
                }
                else if (formapplet[i] is BPane)
                {
                    BPane pane2 = (BPane)formapplet[i];
                    setMultiFieldsPane(pane2.getComponents(), multicnt);
                }
                else
                {
                    setField(formapplet[i]);
                }
            }
            m_formapplet = null;
        }

        public virtual void setMultiFieldsPane(Component[] formapplet, int multicnt)
        {
            for (int i = 0; i < formapplet.Length; i++)
            {
                if (formapplet[i] is ScrollPane)
                {
                    ScrollPane pane = (ScrollPane)formapplet[i];
                    setMultiFieldsPane(pane.getComponents(), multicnt);
                }
                else if (formapplet[i] is BPane)
                {
                    BPane pane2 = (BPane)formapplet[i];
                    setMultiFieldsPane(pane2.getComponents(), multicnt);
                }
                else
                {
                    setField(formapplet[i]);
                }
            }
            m_formapplet = null;
        }

        public virtual void setFields(Component[] formapplet)
        {
            m_formapplet = formapplet;
            setSuffix = "";
            // Unlike getFields, neither the array nor its entries may be null, and panes are not
            // walked.
            for (int i = 0; i < formapplet.Length; i++)
            {
                setField(formapplet[i]);
            }
            m_formapplet = null;
        }
    }

    public interface IniJDBC
    {
        string getNewFile();
        string getFile();
        string[] listFileDir();
        bool browseDir();
        string getfilename(string filename);
        string getloadfilename(string filename);
        bool saveFile(string fromfile, string password);
        bool loadFile(string password);
        bool copyFile(string fromfile, string tofile);
        bool deleteFile(string file);
        void setIni(IniSettings in_ini);
        bool checkIfFileIDExists(string in_fileid);
    }

    public interface NavMove
    {
        void setTr(Properties p);
        int size();
        object elementAt(int i);
        string[] iformnames();
    }

    public interface StartJDBC
    {
        bool init();
        void start();
        void stop();
        void exit();
        void setApplet(Start in_start);
        void run();
    }
}
