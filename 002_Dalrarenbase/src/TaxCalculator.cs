/*
 * Base class for tax calculations that reads and writes named fields in a TaxReturnHashtable,
 * using typed getters and setters that round, clamp negatives to zero, or respect override marks.
 * It also sums fields named by comma lists, scans numbered form rows (W-2, W-2G, 1099-R and 4562
 * style rows with a _0, _1 ... suffix) until the first empty key field, compares dates, and builds
 * fixed-width text such as padded amounts and four-character name controls. Errors, titles and
 * messages go to an optional DalraRenApplet and an optional DalraRenSummary; when both are null
 * they are dropped. TaxReturn must be supplied through setTr or doCalcSub before any field method
 * runs. doCalcSub is the entry point that attaches a summary and then runs docalc.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;

/// <summary>
/// This is the main calc engine
/// 
/// <p>
/// The idea of this class is to provide utilities that all the calculations might need.
/// general function like setting a long or getting an int.
/// Also error or print messages. 
/// <p>
/// 
/// </summary>
namespace Dalraren.@base
{
    /// <summary>
    /// All field access goes through the shared TaxReturn reference, so a subclass's docalc sees
    /// the values written by earlier setter calls in the same run.
    /// </summary>
    public class TaxCalculator : java.lang.Thread
    {
        /// <summary>
        /// Field store behind every get, set, total and withholding method here; it stays unset
        /// after construction until setTr or doCalcSub assigns it.
        /// </summary>
        public TaxReturnHashtable TaxReturn;
        /// <summary>
        /// Optional UI target for errors, FAQ entries and the print button state; every use checks
        /// it for null first.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public DalraRenApplet Applet;
        /// <summary>
        /// Becomes true once doCalcSub has attached a summary; nothing in this class resets it.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public bool IsSummaryShown;
        /// <summary>
        /// Optional collector for titles, lines and errors; while it is null, addTitle, addMsg and
        /// the summary half of addError do nothing.
        /// </summary>
        public DalraRenSummary Summary;
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.util.Vector acctnos;
        /// <summary>
        /// Last title passed to addTitle, kept even when no summary is attached.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public string current_title;

        /// <summary>
        /// </summary>
        public TaxCalculator()
        {
            // Only the reporting targets are cleared here; TaxReturn is left unassigned, so field
            // methods need setTr or doCalcSub to run first.
            this.Applet = null;
            this.IsSummaryShown = false;
            this.Summary = null;
            this.acctnos = null;
            this.current_title = null;
            this.acctnos = null;
        }

        /// <summary>
        /// </summary>
        public virtual void removeStmts()
        {
            // Statements are kept while DalraRenApplet.TabBreakFlag is set.
            if (false == DalraRenApplet.TabBreakFlag)
            {
                this.TaxReturn.removeStmts();
            }
        }

        /// <summary>
        /// </summary>
        public virtual string getNextStmt()
        {
            // Steps through the statements held by TaxReturn; the order and the end-of-list value
            // come from TaxReturnHashtable.getNextStmt.
            string a = this.TaxReturn.getNextStmt();
            return a;
        }

        /// <summary>
        /// Validate that SSN is in value format.
        /// call DalraRenApplet.isSSN
        /// </summary>
        ///  @see Dalraren.DalraRenApplet#isSSN(String)
        public virtual bool isSSN(string in_ssn)
        {
            // Both validators hand off to static checks on DalraRenApplet, so the same rules apply
            // here and in the applet.
            bool a = DalraRenApplet.isSSN(in_ssn);
            return a;
        }

        /// <summary>
        /// Validate that in_ein is a valid ein.
        /// Should be two digits followed by one dash followed by seven digits.
        /// Also should be no weird characters anywhere.
        ///  </summary>
        public virtual bool isEIN(string in_ein)
        {
            bool a = DalraRenApplet.isEIN(in_ein);
            return a;
        }

        /// <summary>
        /// </summary>
        public virtual void docalc()
        {
            // The base check only tests that einCOID is an empty string; the error names the box
            // so the applet and the summary can point at that field. doCalcSub runs this through a
            // virtual call, so a subclass version runs in its place.
            if (StringImpl.equalsIgnoreCase(this.getString("einCOID"), ""))
            {
                this.addError("You must enter an EIN for the business", "einCOID");
            }
        }

        /// <summary>
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public virtual void setTr(TaxReturnHashtable trparm)
        {
            // Replaces the field store used by every accessor; values already written stay in the
            // old table.
            this.TaxReturn = trparm;
        }

        /// <summary>
        /// Runs the calculation for a summary: its titles, lines and errors go to in_summary.
        /// </summary>
        public virtual void doCalcSub(DalraRenSummary in_summary)
        {
            // Summary is attached before docalc runs so that addTitle, addError and addMsg made
            // during the calculation reach this summary.
            this.Summary = in_summary;
            this.IsSummaryShown = true;
            // When the summary carries no tax return, the calculator keeps the TaxReturn it
            // already had instead of clearing it.
            if (in_summary.TaxReturns != null)
            {
                this.setTr(in_summary.TaxReturns);
            }
            this.docalc();
        }

        /// <summary>
        /// get product type
        /// </summary>
        public virtual string getProductType()
        {
            // Five spaces is the result when no product field is filled.
            string a = "     ";
            // The checks form separate groups rather than one else-if chain, and any later match
            // overwrites an earlier one. For example, if both rbF1120 and rbF1040 are filled, a
            // ends as "1040". Only the 1120/1120S/7004 group and the fire/8809 pair are exclusive
            // within themselves.
            if (StringImpl.compareTo(this.getString("rbF1120"), "") != 0)
            {
                a = "1120";
            }
            else if (StringImpl.compareTo(this.getString("rbF1120S"), "") != 0)
            {
                a = "1120S";
            }
            else if (StringImpl.compareTo(this.getString("rbF7004"), "") != 0)
            {
                a = "7004";
            }
            // A filled rbF1065 overrides any result from the first group.
            if (StringImpl.compareTo(this.getString("rbF1065"), "") != 0)
            {
                a = "1065";
            }
            if (StringImpl.compareTo(this.getString("rbFFIRE"), "") != 0)
            {
                a = "fire";
            }
            else if (StringImpl.compareTo(this.getString("rbF8809"), "") != 0)
            {
                a = "8809";
            }
            // From here to the end each check stands alone, so rbFETD, when filled, takes
            // precedence over every other field.
            if (StringImpl.compareTo(this.getString("rbF1041"), "") != 0)
            {
                a = "1041";
            }
            if (StringImpl.compareTo(this.getString("rbF1040"), "") != 0)
            {
                a = "1040";
            }
            if (StringImpl.compareTo(this.getString("rbF1040A"), "") != 0)
            {
                a = "1040A";
            }
            if (StringImpl.compareTo(this.getString("rbF1040EZ"), "") != 0)
            {
                a = "1040EZ";
            }
            if (StringImpl.compareTo(this.getString("rbFETD"), "") != 0)
            {
                a = "etd";
            }
            string b = a;
            return b;
        }

        /// <summary>
        /// Pad a strig with space to LEFT to get total length of <code>length</code>.
        ///  </summary>
        public virtual string LPad(string s, int length)
        {
            string a;
            string b;
            // Three cases: exact length is returned unchanged, a longer string is cut to its
            // leftmost characters, and a shorter one is padded.
            if (StringImpl.length(s) == length)
            {
                b = s;
            }
            else if (StringImpl.length(s) > length)
            {
                // A longer string keeps its start, so LPad("12345", 3) gives "123" rather than the
                // last three digits.
                b = StringImpl.substring(s, 0, length);
            }
            else
            {
                // Spaces are placed in front of s, and then the tail of the required length is
                // kept, which leaves s right-aligned.
                a = new java.lang.StringBuffer().append("                                                                                                   ").append(s).ToString();
                // For example, LPad("ab", 4) keeps the last 4 characters of the spaces plus "ab",
                // which gives "  ab". The padding only covers lengths up to the length of the
                // space run plus the length of s.
                a = StringImpl.substring(a, StringImpl.length(a) - length);
                b = a;
            }
            return b;
        }

        /// <summary>
        /// Pad a strig with space to Right to get total length of <code>length</code>.
        ///  </summary>
        public virtual string RPad(string s, int length)
        {
            string a;
            string b;
            // Same three cases as LPad, mirrored so that the value ends up left-aligned.
            if (StringImpl.length(s) == length)
            {
                b = s;
            }
            else if (StringImpl.length(s) > length)
            {
                b = StringImpl.substring(s, 0, length);
            }
            else
            {
                // Spaces are added after s, then the first length characters are kept; RPad("ab",
                // 4) gives "ab  ".
                a = new java.lang.StringBuffer().append(s).append("                                                                                                   ").ToString();
                a = StringImpl.substring(a, 0, length);
                b = a;
            }
            return b;
        }

        /// <summary>
        /// Makes a number into a string and pads 0 to the begging
        /// such that the string is length long.
        ///  </summary>
        public virtual string ZeroPadTo(string s, int length)
        {
            string a = s;
            // Zeros are prepended one at a time; ZeroPadTo("42", 5) gives "00042".
            while (StringImpl.length(a) < length)
            {
                a = new java.lang.StringBuffer().append("0").append(a).ToString();
            }
            // Input longer than length is cut from the right, keeping the leading characters, so
            // ZeroPadTo("12345", 3) gives "123".
            a = StringImpl.substring(a, 0, length);
            string b = a;
            return b;
        }

        /// <summary>
        /// </summary>
        ///  @see Dalraren.@base.TaxCalculator#ZeroPadTo(string, int)
        public virtual string ZeroPadTo(int si, int length)
        {
            // The int is turned into text first, so a minus sign counts as a character and gets
            // zeros in front of it: -5 with length 5 gives "000-5".
            string a = this.ZeroPadTo(new java.lang.StringBuffer().append("").append(si).ToString(), length);
            return a;
        }

        /// <summary>
        /// </summary>
        public virtual bool isOverride(string in_field)
        {
            // Overridden fields are skipped by setString; the numeric and date setters below do
            // not consult this.
            bool a = this.TaxReturn.isOverride(in_field);
            return a;
        }

        /// <summary>
        /// </summary>
        public virtual int nErrGetInt(string iname)
        {
            // A negative value is reported against the field and replaced by 0, so later
            // arithmetic never sees it; zero and positive values pass unchanged.
            int a = this.getInt(iname);
            if (a < 0)
            {
                this.addError("Negative Number not allowed.", iname);
                a = 0;
            }
            int b = a;
            return b;
        }

        /// <summary>
        /// </summary>
        public virtual long nErrGetLong(string iname)
        {
            // The same negative check as nErrGetInt, for long fields.
            long a = this.getLong(iname);
            if (a < (long)0)
            {
                this.addError("Negative Number not allowed.", iname);
                a = 0;
            }
            long b = a;
            return b;
        }

        /// <summary>
        /// </summary>
        public virtual long nErrgetLong(string iname)
        {
            // Lower-case g spelling that forwards to nErrGetLong, so both names give the same
            // result and the same error.
            long a = this.nErrGetLong(iname);
            return a;
        }

        /// <summary>
        /// </summary>
        public virtual void addTitle(string title)
        {
            // The title is stored before the null check, so current_title is current even with no
            // summary attached.
            this.current_title = title;
            if (null != this.Summary)
            {
                this.Summary.addTitle(title, this);
            }
        }

        /// <summary>
        /// </summary>
        public virtual void addFaq(string faq_msg, string faq_link)
        {
            // FAQ entries go only to the applet; with no applet they are dropped.
            if (null != this.Applet)
            {
                this.Applet.addFAQ(faq_msg, faq_link);
            }
        }

        /// <summary>
        /// </summary>
        public virtual void addError(string err_msg, string box)
        {
            // Errors are sent to each target that exists, so with both an applet and a summary the
            // same message is recorded twice, once in each.
            if (null != this.Applet)
            {
                this.Applet.addCalcError(err_msg, box);
            }
            if (null != this.Summary)
            {
                this.Summary.addCalcError(err_msg, box, this);
            }
        }

        /// <summary>
        /// </summary>
        public virtual void addMsg(string msg)
        {
            // Messages go only to the summary; with no summary every addMsg overload does nothing
            // visible.
            if (null != this.Summary)
            {
                this.Summary.addLine(msg, this);
            }
        }

        /// <summary>
        /// </summary>
        public virtual void addMsg(string msg, java.util.Date d1)
        {
            this.addMsg(new java.lang.StringBuffer().append(msg).append(" ").append(d1).ToString());
        }

        /// <summary>
        /// </summary>
        public virtual void addMsg(string msg, string s)
        {
            this.addMsg(new java.lang.StringBuffer().append(msg).append(" ").append(s).ToString());
        }

        /// <summary>
        /// </summary>
        public virtual void addMsg(string msg, int i)
        {
            this.addMsg(new java.lang.StringBuffer().append(msg).append(" ").append(i).ToString());
        }

        /// <summary>
        /// </summary>
        public virtual void addMsg(string msg, float f)
        {
            // The float is appended to the text, then a trailing ".0" is removed, so
            // addMsg("Rate", 5.0f) produces the line "Rate 5" while 5.5f keeps "Rate 5.5".
            string a = new java.lang.StringBuffer().append(msg).append(" ").append(f).ToString();
            // The length test keeps at least two characters of text before the cut.
            if (StringImpl.endsWith(a, ".0") && StringImpl.length(a) > 3)
            {
                a = StringImpl.substring(a, 0, StringImpl.length(a) - 2);
            }
            this.addMsg(a);
        }

        /// <summary>
        /// Get a String field.
        /// </summary>
        public virtual string getString(string sname)
        {
            // Returns the raw text from TaxReturn; the empty-string checks in this class, such as
            // getProductType and docalc, test this value.
            string a = this.TaxReturn.getField(sname);
            return a;
        }

        /// <summary>
        /// true if sname is null, or trim(TaxReturn(sname)) = ""
        /// </summary>
        public virtual bool isNull(string sname)
        {
            bool a = false;
            // Treats a null name, a missing field, or text that is only whitespace as null, so "
            // " counts as null here but as filled in IsFilled.
            if (sname == null || this.TaxReturn.getField(sname) == null || StringImpl.compareTo(StringImpl.trim(this.TaxReturn.getField(sname)), "") == 0)
            {
                a = true;
            }
            bool b = a;
            return b;
        }

        /// <summary>
        /// </summary>
        public virtual bool isEmpty(string sname)
        {
            bool a = false;
            // Tests exactly the same three conditions as isNull, so the two methods give the same
            // answer for every input.
            if (sname == null || this.TaxReturn.getField(sname) == null || StringImpl.compareTo(StringImpl.trim(this.TaxReturn.getField(sname)), "") == 0)
            {
                a = true;
            }
            bool b = a;
            return b;
        }

        /// <summary>
        /// Shortcut!
        /// Get a boolean field.
        /// Only checking for empty string.
        /// </summary>
        public virtual bool IsFilled(string booleanfieldname)
        {
            bool a = false;
            // No trimming is done, so a field holding only spaces counts as filled.
            if (StringImpl.compareTo(this.TaxReturn.getField(booleanfieldname), "") != 0)
            {
                a = true;
            }
            bool b = a;
            return b;
        }

        /// <summary>
        /// Get a boolean field.
        /// </summary>
        public virtual bool getBoolean(string bname)
        {
            bool a = this.TaxReturn.getBoolean(bname);
            return a;
        }

        /// <summary>
        /// Get a float field.
        /// </summary>
        public virtual float getFloat(string fname)
        {
            float a = this.TaxReturn.getFloat(fname);
            return a;
        }

        /// <summary>
        /// </summary>
        public virtual double getDouble(string fname)
        {
            double a = this.TaxReturn.getDouble(fname);
            return a;
        }

        /// <summary>
        /// Get an int field.
        /// </summary>
        public virtual int get4562III(int form, int count)
        {
            string a = null;
            // The form code chooses the label text that a 4562 row description must match: 1065
            // and 1120 use fixed labels, while 8825 and 1040 add the row description found at
            // index count on that form. Any other code leaves a null, and the method returns 0.
            if (1065 == form)
            {
                a = "Form 1065, Page 1, Line 22";
            }
            else if (1120 == form)
            {
                a = "Form 1120S, Page 1, Line 14";
            }
            else if (8825 == form)
            {
                // For example, form 8825 with count 2 and rF8825_0020_2 holding "Main" produces
                // the label "Form 8825, Main".
                a = new java.lang.StringBuffer().append("Form 8825, ").append(this.getString(new java.lang.StringBuffer().append("rF8825_0020_").append(count).ToString()))
                        .ToString();
            }
            else if (1040 == form)
            {
                a = new java.lang.StringBuffer()
                        .append("Form 1040, Schedule F, ")
                        .append(
                                this.getString(new java.lang.StringBuffer().append("sFSCHF_0020_").append(count).ToString())).ToString();
            }
            // b stays 0 when no row matches, when the label is null, or when there are no 4562
            // rows.
            int b = 0;
            int c;
            if (a != null)
            {
                // Rows are scanned from index 0 until the first row whose rF4562_0020 description
                // is null or blank, so a blank row hides every row after it.
                for (c = 0; false == this.isNull(new java.lang.StringBuffer().append("rF4562_0020_")
                        .append(c).ToString()); c++)
                {
                    // The match ignores case, and the first matching row ends the search, so later
                    // duplicates are not counted.
                    if (
                            true == StringImpl.equalsIgnoreCase(
                                    this.getString(new java.lang.StringBuffer().append("rF4562_0020_").append(c)
                                            .ToString()), a))
                    {
                        // The result is mF4562_0770 minus mF4562_0170 for the matched row; for
                        // example 5000 and 1200 give 3800.
                        b = this.getInt(new java.lang.StringBuffer().append("mF4562_0770_").append(c)
                                .ToString())
                                - this.getInt(new java.lang.StringBuffer().append("mF4562_0170_").append(c)
                                .ToString());
                        break;
                    }
                }
            }
            int e = b;
            return e;
        }

        /// <summary>
        /// Get an int field.
        /// </summary>
        public virtual int get4562I(int form, int count)
        {
            string a = null;
            if (1065 == form)
            {
                a = "Form 1065, Page 1, Line 22";
            }
            else if (1120 == form)
            {
                a = "Form 1120S, Page 1, Line 14";
            }
            else if (8825 == form)
            {
                a = new java.lang.StringBuffer().append("Form 8825, ").append(this.getString(new java.lang.StringBuffer().append("rF8825_0020_").append(count).ToString()))
                        .ToString();
            }
            else if (1040 == form)
            {
                a = new java.lang.StringBuffer()
                        .append("Form 1040, Schedule F, ")
                        .append(
                                this.getString(new java.lang.StringBuffer().append("sFSCHF_0020_").append(count).ToString())).ToString();
            }
            int b = 0;
            int c;
            if (a != null)
            {
                for (c = 0; false == this.isNull(new java.lang.StringBuffer().append("rF4562_0020_")
                        .append(c).ToString()); c++)
                {
                    if (
                            true == StringImpl.equalsIgnoreCase(
                                    this.getString(new java.lang.StringBuffer().append("rF4562_0020_").append(c)
                                            .ToString()), a))
                    {
                        // Same row search as get4562III, but this returns only the matched row's
                        // mF4562_0170 value.
                        b = this.getInt(new java.lang.StringBuffer().append("mF4562_0170_").append(c).ToString());
                        break;
                    }
                }
            }
            int e = b;
            return e;
        }

        /// <summary>
        /// </summary>
        public virtual int get4562V(int form, int count)
        {
            // Returns 0 for every form and count; the arguments are not read.
            int a = 0;
            return a;
        }

        /// <summary>
        /// Gets the value of Form 4562 line 1960 for the matching activity.
        /// </summary>
        public virtual int get4562VI(int form, int count)
        {
            string a = null;
            if (1065 == form)
            {
                a = "Form 1065, Page 1, Line 22";
            }
            else if (1120 == form)
            {
                a = "Form 1120S, Page 1, Line 14";
            }
            else if (8825 == form)
            {
                a = new java.lang.StringBuffer().append("Form 8825, ").append(this.getString(new java.lang.StringBuffer().append("rF8825_0020_").append(count).ToString()))
                        .ToString();
            }
            else if (1040 == form)
            {
                a = new java.lang.StringBuffer()
                        .append("Form 1040, Schedule F, ")
                        .append(
                                this.getString(new java.lang.StringBuffer().append("sFSCHF_0020_").append(count).ToString())).ToString();
            }
            int b = 0;
            int c;
            if (a != null)
            {
                for (c = 0; false == this.isNull(new java.lang.StringBuffer().append("rF4562_0020_")
                        .append(c).ToString()); c++)
                {
                    if (
                            true == StringImpl.equalsIgnoreCase(
                                    this.getString(new java.lang.StringBuffer().append("rF4562_0020_").append(c)
                                            .ToString()), a))
                    {
                        // Same row search as get4562III, returning the matched row's mF4562_1960
                        // value.
                        b = this.getInt(new java.lang.StringBuffer().append("mF4562_1960_").append(c).ToString());
                        break;
                    }
                }
            }
            int e = b;
            return e;
        }

        /// <summary>
        /// Check for capital gain.
        /// Returns true, if the date difference is long term, which means that
        /// the later date is at least one year after the earlier one.  leap years are not considered.
        /// </summary>
        public virtual bool CGLong(java.util.Date d1, java.util.Date d2)
        {
            bool a = false;
            java.util.Date b;
            // Dates are swapped so that d1 is the earlier one, which makes the argument order
            // irrelevant.
            if (true == d2.before(d1))
            {
                b = d1;
                d1 = d2;
                d2 = b;
            }
            // java.util.Date getYear, getMonth and getDate give the year offset, the zero-based
            // month and the day of the month, so the comparison works on calendar parts and not on
            // elapsed time. Two or more calendar years apart is always long term.
            if (d1.getYear() + 2 <= d2.getYear())
            {
                a = true;
            }
            else if (d1.getYear() == d2.getYear())
            {
                // The same calendar year is always short term.
                a = false;
            }
            else if (d2.getMonth() > d1.getMonth())
            {
                // From here the years differ by exactly one, so month and then day decide. For
                // example, 15 March to 15 March of the next year is long, while 15 March to 14
                // March of the next year is short.
                a = true;
            }
            else if (d2.getMonth() < d1.getMonth())
            {
                a = false;
            }
            else if (d2.getDate() >= d1.getDate())
            {
                a = true;
            }
            else
            {
                a = false;
            }
            bool c = a;
            return c;
        }

        /// <summary>
        /// Check for capital gain.
        /// Returns true, if the date difference is short term, which means that
        /// the dates are less than one year apart.  leap years are not considered.
        /// </summary>
        public virtual bool CGShort(java.util.Date sd1, java.util.Date sd2)
        {
            bool b = true;
            // XOR with true negates CGLong, so exactly one of CGLong and CGShort is true for any
            // pair of dates.
            bool a = this.CGLong(sd1, sd2) ^ b;
            return a;
        }

        /// <summary>
        /// Get the difference in days between two dates,
        /// or 0 if either date is missing.
        /// </summary>
        public virtual long getDays(java.util.Date sd1, java.util.Date sd2)
        {
            long a = 0;
            double b;
            // If either date is null, the result is 0 instead of a failure.
            if (null != sd1 && null != sd2)
            {
                // Milliseconds are converted to seconds, and the sign is dropped below, so the
                // order of the dates does not matter.
                b = sd1.getTime() / 1000.0 - sd2.getTime() / 1000.0;
                if (b < (double)0)
                {
                    b = -b;
                }
                // 86400 seconds make one day, and 0.5 is added before conversion, so a gap of 36
                // hours (1.5 days) is passed on as 2.0.
                a = Utilities.doubleToLong(b / 86400 + 0.5);
            }
            long c = a;
            return c;
        }

        /// <summary>
        /// </summary>
        public virtual long getMonths(java.util.Date sd1, java.util.Date sd2)
        {
            // Counts calendar month boundaries and ignores the days: 31 January to 1 February
            // gives 1, and 1 January to 31 January gives 0. Both dates must be non-null.
            long a = java.lang.Math.abs(sd1.getYear() * 12 + sd1.getMonth() - sd2.getYear() * 12 - sd2.getMonth());
            long b = a;
            return b;
        }

        /// <summary>
        /// Get current tax year.
        /// </summary>
        public virtual string getTaxYear()
        {
            // The default year applies only when chTaxYear holds an empty string; the first
            // assignment is always replaced by the field value.
            string a = "2003";
            a = this.getString("chTaxYear");
            if (StringImpl.equalsIgnoreCase(a, ""))
            {
                a = "2003";
            }
            string b = a;
            return b;
        }

        /// <summary>
        /// Get Date.
        /// </summary>
        public virtual java.util.Date getDate(string dname)
        {
            java.util.Date a = this.TaxReturn.getDate(dname);
            return a;
        }

        /// <summary>
        /// Set String.
        /// </summary>
        public virtual string setString(string sname, string svalue)
        {
            // A field marked as overridden keeps its override value. The method still returns the
            // stored text, so the caller receives what is really in the field, which may differ
            // from svalue.
            if (false == this.TaxReturn.isOverride(sname))
            {
                this.TaxReturn.setField(sname, svalue);
            }
            string a = this.TaxReturn.getField(sname);
            return a;
        }

        /// <summary>
        /// Set Date.
        /// </summary>
        public virtual java.util.Date setDate(string dname, java.util.Date dvalue)
        {
            // The stored value is read back, so the caller gets whatever TaxReturn kept, as for
            // all setters here.
            this.TaxReturn.setDate(dname, dvalue);
            java.util.Date a = this.TaxReturn.getDate(dname);
            return a;
        }

        /// <summary>
        /// Get an int field.
        /// </summary>
        public virtual int getInt(string iname)
        {
            // Conversion of the text and any fallback for blank or bad text are handled by
            // TaxReturnHashtable.getInt.
            int a = this.TaxReturn.getInt(iname);
            return a;
        }

        /// <summary>
        /// @return Long of the value of the field
        /// @param iname The name of the tax field
        /// @see Dalraren.@base.TaxReturnHashtable#getLong(java.lang.String)
        /// </summary>
        public virtual long getLong(string iname)
        {
            long a = this.TaxReturn.getLong(iname);
            return a;
        }

        /// <summary>
        /// Get the int total of the fields named by base plus each comma-separated suffix.
        /// </summary>
        public virtual int getTotal(string @base, string namelist)
        {
            // A null list is treated as empty, which gives a total of 0.
            if (null == namelist)
            {
                namelist = "";
            }
            int a = 0;
            string b;
            // The loop takes one comma-separated suffix per pass and shortens namelist until it is
            // empty. For example, base "mX_" with "0100,0200" adds mX_0100 and mX_0200.
            while (false == StringImpl.equals(namelist, ""))
            {
                b = namelist;
                // The last segment, which has no comma, uses the whole remaining text and ends the
                // loop.
                if (StringImpl.indexOf(namelist, ",") == -1)
                {
                    namelist = "";
                }
                else
                {
                    // Empty segments still count: "a,,b" adds the field named by the base alone. A
                    // trailing comma ends the loop with no extra field.
                    b = StringImpl.substring(namelist, 0, StringImpl.indexOf(namelist, ","));
                    namelist = StringImpl.substring(namelist, StringImpl.indexOf(namelist, ",") + 1);
                }
                // Each field is read as a long, and the running sum is cast to int after every
                // addition.
                a = (int)(a + this.getLong(new java.lang.StringBuffer().append(@base).append(b).ToString()));
            }
            int c = a;
            return c;
        }

        /// <summary>
        /// Get the int total of the fields named by base plus each comma-separated suffix, for one row.
        /// </summary>
        public virtual int getTotal(string @base, int row, string namelist)
        {
            if (null == namelist)
            {
                namelist = "";
            }
            int a = 0;
            string b;
            while (false == StringImpl.equals(namelist, ""))
            {
                b = namelist;
                if (StringImpl.indexOf(namelist, ",") == -1)
                {
                    namelist = "";
                }
                else
                {
                    b = StringImpl.substring(namelist, 0, StringImpl.indexOf(namelist, ","));
                    namelist = StringImpl.substring(namelist, StringImpl.indexOf(namelist, ",") + 1);
                }
                // Same parsing as the two-argument getTotal, but each name gets "_" and the row
                // index added: base "mX_", row 3 and "0100" read mX_0100_3.
                a = (int)(a + this.getLong(new java.lang.StringBuffer().append(@base).append(b)
                        .append("_").append(row).ToString()));
            }
            int c = a;
            return c;
        }

        /// <summary>
        /// Get an long field.
        /// </summary>
        public virtual long getLongTotal(string @base, string namelist)
        {
            if (null == namelist)
            {
                namelist = "";
            }
            long a = 0;
            string b;
            while (false == StringImpl.equals(namelist, ""))
            {
                b = namelist;
                if (StringImpl.indexOf(namelist, ",") == -1)
                {
                    namelist = "";
                }
                else
                {
                    b = StringImpl.substring(namelist, 0, StringImpl.indexOf(namelist, ","));
                    namelist = StringImpl.substring(namelist, StringImpl.indexOf(namelist, ",") + 1);
                }
                // Unlike getTotal, the sum stays a long with no int cast.
                a += this.getLong(new java.lang.StringBuffer().append(@base).append(b).ToString());
            }
            long c = a;
            return c;
        }

        /// <summary>
        /// Get an long field.
        /// </summary>
        public virtual long getLongTotal(string @base, int row, string namelist)
        {
            if (null == namelist)
            {
                namelist = "";
            }
            long a = 0;
            string b;
            while (false == StringImpl.equals(namelist, ""))
            {
                b = namelist;
                if (StringImpl.indexOf(namelist, ",") == -1)
                {
                    namelist = "";
                }
                else
                {
                    b = StringImpl.substring(namelist, 0, StringImpl.indexOf(namelist, ","));
                    namelist = StringImpl.substring(namelist, StringImpl.indexOf(namelist, ",") + 1);
                }
                // Row variant of getLongTotal; names take the form base + suffix + "_" + row.
                a += this.getLong(new java.lang.StringBuffer().append(@base).append(b).append("_")
                        .append(row).ToString());
            }
            long c = a;
            return c;
        }

        /// <summary>
        /// Set an int field.
        /// </summary>
        public virtual int setInt(string iname, int ivalue)
        {
            // Writes the value even if the field is marked as overridden, unlike setString.
            this.TaxReturn.setInt(iname, ivalue);
            int a = this.TaxReturn.getInt(iname);
            return a;
        }

        /// <summary>
        /// Set an long field.
        /// </summary>
        public virtual long setLong(string iname, long ivalue)
        {
            this.TaxReturn.setLong(iname, ivalue);
            long a = this.TaxReturn.getLong(iname);
            return a;
        }

        /// <summary>
        /// </summary>
        public virtual void setOverideField(string iname, string ivalue)
        {
            this.TaxReturn.setOverrideField(iname, ivalue);
        }

        /// <summary>
        /// Set an int field.
        /// </summary>
        public virtual int setInt(string iname, float fvalue)
        {
            // 0.5 is added before conversion to round half up, so 2.5f passes 3.0 to the
            // conversion. The rounded value then goes through the int setter.
            int a = this.setInt(iname, Utilities.doubleToInt(0.5 + fvalue));
            return a;
        }

        /// <summary>
        /// Set an long field.
        /// </summary>
        public virtual long setLong(string iname, float fvalue)
        {
            // Long counterpart of the float rounding above.
            long a = this.setLong(iname, Utilities.doubleToLong(0.5 + fvalue));
            return a;
        }

        /// <summary>
        /// Set an int field.
        /// </summary>
        public virtual int setInt(string iname, double dvalue)
        {
            // Same half-up rounding as the float overload, for double input.
            int a = this.setInt(iname, Utilities.doubleToInt(0.5 + dvalue));
            return a;
        }

        /// <summary>
        /// Set an long field.
        /// </summary>
        public virtual long setLong(string iname, double dvalue)
        {
            // Same rounding, for storing a double into a long field.
            long a = this.setLong(iname, Utilities.doubleToLong(0.5 + dvalue));
            return a;
        }

        /// <summary>
        /// Set an int field.
        /// </summary>
        public virtual int nsetInt(string iname, double dvalue)
        {
            // Rounds as setInt does and passes the result on to nsetInt, which stores 0 for
            // negatives; for example -0.4 becomes 0.1 before conversion.
            int a = this.nsetInt(iname, Utilities.doubleToInt(0.5 + dvalue));
            return a;
        }

        /// <summary>
        /// Set an long field.
        /// </summary>
        public virtual long nsetLong(string iname, double dvalue)
        {
            // Long counterpart: rounded, then passed to nsetLong, which clamps negatives to zero.
            long a = this.nsetLong(iname, Utilities.doubleToLong(0.5 + dvalue));
            return a;
        }

        /// <summary>
        /// Set an int field.
        /// If value is negative, 
        /// set field with 0.
        /// </summary>
        public virtual int nsetInt(string iname, int ivalue)
        {
            // Negative values are stored as 0 without any error message, unlike nErrGetInt.
            if (ivalue < 0)
            {
                ivalue = 0;
            }
            this.TaxReturn.setInt(iname, ivalue);
            int a = this.TaxReturn.getInt(iname);
            return a;
        }

        /// <summary>
        /// Set an long field.
        /// If value is negative, 
        /// set field with 0.
        /// </summary>
        public virtual long nsetLong(string iname, long ivalue)
        {
            // Same silent clamp to 0 for long fields.
            if (ivalue < 0)
            {
                ivalue = 0;
            }
            this.TaxReturn.setLong(iname, ivalue);
            long a = this.TaxReturn.getLong(iname);
            return a;
        }

        /// <summary>
        /// Get a Float field
        /// and make sure that it is not negative.
        /// </summary>
        public virtual float nErrGetFloat(string fname)
        {
            // Same check and error as nErrGetInt, for floats; -0.5 is reported and returned as 0.
            float a = this.getFloat(fname);
            if (a < 0)
            {
                this.addError("Negative Number not allowed.", fname);
                a = 0;
            }
            float b = a;
            return b;
        }

        /// <summary>
        /// </summary>
        public virtual double nErrGetDouble(string fname)
        {
            // Double counterpart of nErrGetFloat.
            double a = this.getDouble(fname);
            if (a < (double)0)
            {
                this.addError("Negative Number not allowed.", fname);
                a = 0;
            }
            double b = a;
            return b;
        }

        /// <summary>
        /// Set a Float field.
        /// </summary>
        public virtual float setFloat(string fname, float fvalue)
        {
            // Stores and then reads back, so any conversion done by TaxReturnHashtable is
            // reflected in the return value.
            this.TaxReturn.setFloat(fname, fvalue);
            float a = this.TaxReturn.getFloat(fname);
            return a;
        }

        /// <summary>
        /// </summary>
        public virtual double setDouble(string fname, double fvalue)
        {
            this.TaxReturn.setDouble(fname, fvalue);
            double a = this.TaxReturn.getDouble(fname);
            return a;
        }

        /// <summary>
        /// </summary>
        public virtual double setDouble2(string fname, double fvalue)
        {
            // Rounds to cents by scaling by 100, adding 0.5 and converting to long, then dividing
            // by 100.0. For example, 3.456 becomes 345.6 + 0.5 = 346.1, then 346, then 3.46.
            string a = new java.lang.StringBuffer().append("").append(Utilities.doubleToLong(fvalue * 100 + 0.5) / 100.0).ToString();
            // A value with one decimal digit gets a trailing zero, so 2.5 is stored as "2.50" and
            // 7 (shown as "7.0") as "7.00". Each check sees text that ends in a dot and one digit,
            // so at most one zero is added.
            if (StringImpl.endsWith(a, ".0"))
            {
                a = new java.lang.StringBuffer().append(a).append("0").ToString();
            }
            if (StringImpl.endsWith(a, ".1"))
            {
                a = new java.lang.StringBuffer().append(a).append("0").ToString();
            }
            if (StringImpl.endsWith(a, ".2"))
            {
                a = new java.lang.StringBuffer().append(a).append("0").ToString();
            }
            if (StringImpl.endsWith(a, ".3"))
            {
                a = new java.lang.StringBuffer().append(a).append("0").ToString();
            }
            if (StringImpl.endsWith(a, ".4"))
            {
                a = new java.lang.StringBuffer().append(a).append("0").ToString();
            }
            if (StringImpl.endsWith(a, ".5"))
            {
                a = new java.lang.StringBuffer().append(a).append("0").ToString();
            }
            if (StringImpl.endsWith(a, ".6"))
            {
                a = new java.lang.StringBuffer().append(a).append("0").ToString();
            }
            if (StringImpl.endsWith(a, ".7"))
            {
                a = new java.lang.StringBuffer().append(a).append("0").ToString();
            }
            if (StringImpl.endsWith(a, ".8"))
            {
                a = new java.lang.StringBuffer().append(a).append("0").ToString();
            }
            if (StringImpl.endsWith(a, ".9"))
            {
                a = new java.lang.StringBuffer().append(a).append("0").ToString();
            }
            // The value is stored as text through setField, not setDouble, so the two-decimal form
            // is what the field holds; the return value is that text read back as a double.
            this.TaxReturn.setField(fname, a);
            double b = this.TaxReturn.getDouble(fname);
            return b;
        }

        /// <summary>
        /// Set a Float field.
        /// If value is negative, 
        /// set field to 0.
        /// </summary>
        public virtual float nsetFloat(string fname, float fvalue)
        {
            // Clamps negatives to 0 before storing, with no error.
            if (fvalue < 0)
            {
                fvalue = 0;
            }
            this.TaxReturn.setFloat(fname, fvalue);
            float a = this.TaxReturn.getFloat(fname);
            return a;
        }

        /// <summary>
        /// Set a Float field.
        /// If value is negative, 
        /// set field to 0.
        /// </summary>
        public virtual double nsetDouble(string fname, double fvalue)
        {
            // Same silent clamp as nsetFloat, for doubles.
            if (fvalue < (double)0)
            {
                fvalue = 0;
            }
            this.TaxReturn.setDouble(fname, fvalue);
            double a = this.TaxReturn.getDouble(fname);
            return a;
        }

        /// <summary>
        /// Set a Float field from a double
        /// If value is negative, 
        /// set field to 0.
        /// This should never ever be used!!!
        /// </summary>
        public virtual float nsetFloat(string fname, double dvalue)
        {
            // The value is narrowed to float before the sign test, so the clamp is applied to the
            // narrowed value.
            float a = (float)dvalue;
            if (a < 0)
            {
                a = 0;
            }
            this.TaxReturn.setFloat(fname, a);
            float b = this.TaxReturn.getFloat(fname);
            return b;
        }

        /// <summary>
        /// Set a boolean field.
        /// </summary>
        public virtual bool setBoolean(string bname, bool bvalue)
        {
            this.TaxReturn.setBoolean(bname, bvalue);
            bool a = this.TaxReturn.getBoolean(bname);
            return a;
        }

        /// <summary>
        /// </summary>
        public virtual void pFlag(string flagname, bool bvalue)
        {
            if (null != this.Applet)
            {
                // The print control is enabled only when this flag is true and the applet's
                // printflag is set; with no applet only the field is written.
                this.Applet.Print.setEnabled(bvalue && this.Applet.printflag);
            }
            // The flag is stored whether or not an applet is present.
            this.TaxReturn.setBoolean(flagname, bvalue);
        }

        /// <summary>
        /// Get the state withhold from all the forms.
        /// this is for staterefunds
        /// </summary>
        public virtual long getStateWithholding(string in_statename)
        {
            // The total is W-2 plus W-2G plus 1099 state amounts, each matched by the same
            // state-prefix test.
            long a = this.getW2StateWithholding(in_statename) + this.getW2GStateWithholding(in_statename) + this.get1099StateWithHolding(in_statename);
            return a;
        }

        /// <summary>
        /// Get the state withholding from the W2 by state.
        /// Should be: getW2StateWithholding("XX") - getW2StateWithholdingT("XX")
        /// </summary>
        public virtual long getW2StateWithholdingS(string in_statename)
        {
            long a = 0;
            int b;
            // Same row scan as getW2StateWithholding, limited to rows whose rbFW2_S_ field is
            // filled. Rows run from 0 until the first blank rFW2_0050 entry.
            for (b = 0; false == this.isNull(new java.lang.StringBuffer().append("rFW2_0050_")
                    .append(b).ToString()); b++)
            {
                // Unchecked rows contribute nothing here, so getW2StateWithholdingT picks them up
                // as the remainder.
                if (this.IsFilled(new java.lang.StringBuffer().append("rbFW2_S_").append(b).ToString()))
                {
                    // Each W-2 row has four state slots (0370, 0440, 0490, 0540), and each
                    // matching slot adds two amounts. A slot matches when its trimmed state text
                    // starts with in_statename, so an empty in_statename matches every slot.
                    if (
                            true == StringImpl.startsWith(
                                    StringImpl.trim(this.getString(new java.lang.StringBuffer().append("stateFW2_0370_").append(b)
                                            .ToString())), in_statename))
                    {
                        a += this.getLong(new java.lang.StringBuffer().append("mFW2_0400_").append(b).ToString()) + this.getLong(new java.lang.StringBuffer()
                                .append("mFW2_0407_").append(b).ToString());
                    }
                    // The slots are checked independently, so a row listing the same state twice
                    // adds both amounts.
                    if (true == StringImpl.startsWith(StringImpl.trim(this.getString(new java.lang.StringBuffer().append("stateFW2_0440_").append(b)
                            .ToString())), in_statename))
                    {
                        a += this.getLong(new java.lang.StringBuffer().append("mFW2_0470_").append(b).ToString()) + this.getLong(new java.lang.StringBuffer()
                                .append("mFW2_0477_").append(b).ToString());
                    }
                    if (true == StringImpl.startsWith(StringImpl.trim(this.getString(new java.lang.StringBuffer().append("stateFW2_0490_").append(b)
                            .ToString())), in_statename))
                    {
                        a += this.getLong(new java.lang.StringBuffer().append("mFW2_0520_").append(b).ToString()) + this.getLong(new java.lang.StringBuffer()
                                .append("mFW2_0527_").append(b).ToString());
                    }
                    if (true == StringImpl.startsWith(StringImpl.trim(this.getString(new java.lang.StringBuffer().append("stateFW2_0540_").append(b)
                            .ToString())), in_statename))
                    {
                        a += this.getLong(new java.lang.StringBuffer().append("mFW2_0570_").append(b).ToString()) + this.getLong(new java.lang.StringBuffer()
                                .append("mFW2_0577_").append(b).ToString());
                    }
                }
            }
            long c = a;
            return c;
        }

        /// <summary>
        /// Get the state withholding from the W2 by state.
        /// Should be: getW2StateWithholding("XX") - getW2StateWithholdingS("XX")
        /// </summary>
        public virtual long getW2StateWithholdingT(string in_statename)
        {
            // Computed as the full W-2 total minus the flagged subset, so the two parts always add
            // up to getW2StateWithholding.
            long a = this.getW2StateWithholding(in_statename) - this.getW2StateWithholdingS(in_statename);
            return a;
        }

        /// <summary>
        /// </summary>
        public virtual long get1099StateWithHolding(string in_statename)
        {
            long a = 0;
            int b;
            // Scans 1099 rows from index 0 until the first blank rF1099RI_0020 entry.
            for (b = 0; false == this.isNull(new java.lang.StringBuffer().append("rF1099RI_0020_")
                    .append(b).ToString()); b++)
            {
                // First state slot: when its trimmed text starts with in_statename, mF1099RI_0260
                // and mF1099RI_0240 are both added.
                if (
                        true == StringImpl.startsWith(
                                StringImpl.trim(this.getString(new java.lang.StringBuffer().append("stateF1099RI_0246_")
                                        .append(b).ToString())), in_statename))
                {
                    a += this.getLong(new java.lang.StringBuffer().append("mF1099RI_0260_").append(b).ToString())
                            + this.getLong(new java.lang.StringBuffer().append("mF1099RI_0240_").append(b).ToString());
                }
                // Second state slot, checked independently, adds mF1099RI_0310 and mF1099RI_0280.
                if (
                        true == StringImpl.startsWith(
                                StringImpl.trim(this.getString(new java.lang.StringBuffer().append("stateF1099RI_0286_")
                                        .append(b).ToString())), in_statename))
                {
                    a += this.getLong(new java.lang.StringBuffer().append("mF1099RI_0310_").append(b).ToString())
                            + this.getLong(new java.lang.StringBuffer().append("mF1099RI_0280_").append(b).ToString());
                }
            }
            long c = a;
            return c;
        }

        /// <summary>
        /// Strip a string by only keeping characters in a certain range.
        /// </summary>
        /// <param name="in_v">the string to be modified.
        /// @param in_strip the range of the characters that you want to keep.
        /// @return the modified string.
        /// </param>
        public static string strip(string in_v, string in_strip)
        {
            if (null == in_v)
            {
                in_v = "";
            }
            // The buffer is sized to the input, since the result can never be longer; a null input
            // gives "".
            java.lang.StringBuffer a = new java.lang.StringBuffer(StringImpl.length(in_v));
            a.setLength(0);
            int b;
            char c;
            for (b = 0; b < StringImpl.length(in_v); b++)
            {
                c = StringImpl.charAt(in_v, b);
                // Keeps each character that appears anywhere in in_strip, in its original order;
                // strip("12-34", "0123456789") gives "1234".
                if (StringImpl.indexOf(in_strip, c) != -1)
                {
                    a.append(c);
                }
            }
            string e = a.ToString();
            return e;
        }

        /// <summary>
        /// Get the state withholding from all W2s by state.
        /// </summary>
        public virtual long getW2StateWithholding(string in_statename)
        {
            long a = 0;
            int b;
            // Scans every W-2 row from index 0 until the first blank rFW2_0050 entry, whatever its
            // rbFW2_S_ flag.
            for (b = 0; false == this.isNull(new java.lang.StringBuffer().append("rFW2_0050_")
                    .append(b).ToString()); b++)
            {
                // Four state slots per row, each adding its pair of amounts when the trimmed state
                // text starts with in_statename; the W-2 amounts 0400/0407 belong to slot 0370,
                // 0470/0477 to 0440, 0520/0527 to 0490 and 0570/0577 to 0540.
                if (
                        true == StringImpl.startsWith(
                                StringImpl.trim(this.getString(new java.lang.StringBuffer().append("stateFW2_0370_").append(b)
                                        .ToString())), in_statename))
                {
                    a += this.getLong(new java.lang.StringBuffer().append("mFW2_0400_").append(b).ToString()) + this
                            .getLong(new java.lang.StringBuffer().append("mFW2_0407_").append(b).ToString());
                }
                if (
                        true == StringImpl.startsWith(
                                StringImpl.trim(this.getString(new java.lang.StringBuffer().append("stateFW2_0440_").append(b)
                                        .ToString())), in_statename))
                {
                    a += this.getLong(new java.lang.StringBuffer().append("mFW2_0470_").append(b).ToString()) + this
                            .getLong(new java.lang.StringBuffer().append("mFW2_0477_").append(b).ToString());
                }
                if (
                        true == StringImpl.startsWith(
                                StringImpl.trim(this.getString(new java.lang.StringBuffer().append("stateFW2_0490_").append(b)
                                        .ToString())), in_statename))
                {
                    a += this.getLong(new java.lang.StringBuffer().append("mFW2_0520_").append(b).ToString()) + this
                            .getLong(new java.lang.StringBuffer().append("mFW2_0527_").append(b).ToString());
                }
                if (
                        true == StringImpl.startsWith(
                                StringImpl.trim(this.getString(new java.lang.StringBuffer().append("stateFW2_0540_").append(b)
                                        .ToString())), in_statename))
                {
                    a += this.getLong(new java.lang.StringBuffer().append("mFW2_0570_").append(b).ToString()) + this
                            .getLong(new java.lang.StringBuffer().append("mFW2_0577_").append(b).ToString());
                }
            }
            long c = a;
            return c;
        }

        /// <summary>
        /// Get the state withholding from all W2Gs by state.
        /// </summary>
        public virtual long getW2GStateWithholding(string in_statename)
        {
            long a = 0;
            int b;
            // W-2G rows run from index 0 until the first blank rFW2G_0020; each has one state slot
            // and one amount.
            for (b = 0; false == this.isNull(new java.lang.StringBuffer().append("rFW2G_0020_")
                    .append(b).ToString()); b++)
            {
                if (
                        true == StringImpl.startsWith(
                                StringImpl.trim(this.getString(new java.lang.StringBuffer().append("stateFW2G_0200_")
                                        .append(b).ToString())), in_statename))
                {
                    a += this.getLong(new java.lang.StringBuffer().append("mFW2G_0210_").append(b).ToString());
                }
            }
            long c = a;
            return c;
        }

        /// <summary>
        /// Strip a string by only keeping numbers
        /// </summary>
        /// <param name="in_v">the string to be modified.
        /// @return the modified string.
        /// </param>
        public virtual string nstrip(string in_v)
        {
            // Instance counterpart of strip with a fixed digit set; nstrip("A1-B2") gives "12".
            string a = "0123456789";
            if (null == in_v)
            {
                in_v = "";
            }
            java.lang.StringBuffer b = new java.lang.StringBuffer(StringImpl.length(in_v));
            b.setLength(0);
            int c;
            char e;
            for (c = 0; c < StringImpl.length(in_v); c++)
            {
                e = StringImpl.charAt(in_v, c);
                if (StringImpl.indexOf(a, e) != -1)
                {
                    b.append(e);
                }
            }
            string f = b.ToString();
            return f;
        }

        /// <summary>
        /// Format the amount of a field as eleven zero-padded digits
        /// followed by "-" for negative amounts or a space otherwise.
        /// </summary>
        /// <param name="in_field">the name of the field.
        /// @return the formatted amount.
        /// </param>
        public virtual string FormatSignedAmount(string in_field)
        {
            // Produces 12 characters: 11 digits of the absolute value followed by a sign
            // character.
            long a = this.getLong(in_field);
            // Leading zeros are added, then the last 11 characters are kept, so -1234 becomes
            // "00000001234-" and 500 becomes "00000000500 ".
            string b = new java.lang.StringBuffer().append("000000000000").append(java.lang.Math.abs(a)).ToString();
            // Amounts with more than 11 digits keep only their low-order 11 digits.
            b = StringImpl.substring(b, StringImpl.length(b) - 11);
            if (a < (long)0)
            {
                b = new java.lang.StringBuffer().append(b).append("-").ToString();
            }
            else
            {
                b = new java.lang.StringBuffer().append(b).append(" ").ToString();
            }
            string c = b;
            return c;
        }

        /// <summary>
        /// </summary>
        public static string NameControl(string in_name)
        {
            string a = in_name;
            // Text from the first '&' onward is dropped, so "Alpha Beta & Gamma" is cut to "Alpha
            // Beta ".
            if (StringImpl.indexOf(a, '&') != -1)
            {
                a = StringImpl.substring(a, 0, StringImpl.indexOf(a, '&'));
            }
            // Then everything from the last comma onward is dropped, so "Ox, Yak" keeps "Ox".
            if (StringImpl.indexOf(a, ',') != -1)
            {
                a = StringImpl.substring(a, 0, StringImpl.lastIndexOf(a, ','));
            }
            // After upper-casing, only letters, hyphens and spaces are kept; digits and other
            // punctuation vanish.
            char[] b = StringImpl.toCharArray(StringImpl.toUpperCase(a));
            a = "";
            int c;
            for (c = 0; c < b.Length; c++)
            {
                if (StringImpl.indexOf("ABCDEFGHIJKLMNOPQRSTUVWYXZ- ", b[c]) != -1)
                {
                    a = new java.lang.StringBuffer().append(a).append(b[c]).ToString();
                }
            }
            // When spaces remain after trimming, only the last word is kept, so "ALPHA BETA" gives
            // "BETA".
            a = StringImpl.trim(a);
            if (StringImpl.indexOf(a, ' ') != -1)
            {
                a = StringImpl.substring(a, StringImpl.lastIndexOf(a, ' '));
            }
            a = StringImpl.trim(a);
            // The word is cut to 4 characters and then right-padded with spaces to exactly 4, so
            // "OX" becomes "OX  ". An input with nothing left gives four spaces.
            if (StringImpl.length(a) > 4)
            {
                a = StringImpl.substring(a, 0, 4);
            }
            a = StringImpl.trim(a);
            if (StringImpl.length(a) < 4)
            {
                a = new java.lang.StringBuffer().append(a).append(StringImpl.substring("    ", 0, 4 - StringImpl.length(a))).ToString();
            }
            string e = a;
            return e;
        }

        /// <summary>
        /// </summary>
        public static string NameControlB(string in_name)
        {
            string a = in_name;
            // Unlike NameControl, there is no cutting at '&' or ',' and no last-word step, and '&'
            // is kept among the allowed characters.
            char[] b = StringImpl.toCharArray(StringImpl.toUpperCase(a));
            a = "";
            int c;
            for (c = 0; c < b.Length; c++)
            {
                if (StringImpl.indexOf("ABCDEFGHIJKLMNOPQRSTUVWYXZ-& ", b[c]) != -1)
                {
                    a = new java.lang.StringBuffer().append(a).append(b[c]).ToString();
                }
            }
            a = StringImpl.trim(a);
            // The first 4 characters of the whole cleaned name are kept, so "Alpha Beta & Gamma"
            // gives "ALPH". "A & B Co" gives "A & ", then is trimmed to "A &" and padded back to
            // "A & ".
            if (StringImpl.length(a) > 4)
            {
                a = StringImpl.substring(a, 0, 4);
            }
            a = StringImpl.trim(a);
            if (StringImpl.length(a) < 4)
            {
                a = new java.lang.StringBuffer().append(a).append(StringImpl.substring("    ", 0, 4 - StringImpl.length(a))).ToString();
            }
            string e = a;
            return e;
        }

        /// <summary>
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public new virtual object MemberwiseClone()
        {
            // The returned object comes from base.MemberwiseClone, which is a shallow copy, so the
            // copy shares the same TaxReturn, Applet, Summary and acctnos objects as the original.
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            object a = base.MemberwiseClone();
            return a;
        }
    }
}
