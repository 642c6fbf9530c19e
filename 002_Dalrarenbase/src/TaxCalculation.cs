using System;
using com.ms.vjsharp.lang;

/// <summary>
/// The base of every form calculation: a TaxCalculator with the short forms the calcs call.
/// </summary>
namespace Dalraren.@base
{
    public class TaxCalculation : TaxCalculator
    {
        /// <summary>
        /// The return being calculated (TaxCalculator.TaxReturn under its short name).
        /// </summary>
        public TaxReturnHashtable tr
        {
            get { return this.TaxReturn; }
            set { this.TaxReturn = value; }
        }

        /// <summary>
        /// true when the checkbox field is set.
        /// </summary>
        public virtual bool B(string bname)
        {
            return this.getBoolean(bname);
        }

        public virtual bool getBool(string bname)
        {
            return this.getBoolean(bname);
        }

        /// <summary>
        /// Runs a sub-calculation on the same return, with the same applet, summary and account
        /// numbers.
        /// </summary>
        public virtual void CallSub(TaxCalculator sub)
        {
            sub.Applet = this.Applet;
            sub.Summary = this.Summary;
            sub.IsSummaryShown = this.IsSummaryShown;
            sub.acctnos = this.acctnos;
            sub.setTr(this.TaxReturn);
            sub.docalc();
            this.acctnos = sub.acctnos;
        }

        /// <summary>
        /// Runs the sub-calculation named by its class name. A class not found under the full name
        /// is looked for by its own name in any namespace; when there is none, nothing runs.
        /// </summary>
        public virtual void CallSub(string classname)
        {
            Type a = FindCalc(classname);
            if (a != null)
            {
                this.CallSub((TaxCalculator)Activator.CreateInstance(a));
            }
        }

        /// <summary>
        /// Runs a sub-calculation by class name, or by form code: "1099A" is
        /// Dalraren.f1099ay9.cform_1099a.
        /// </summary>
        public virtual void Sub(string name)
        {
            if (StringImpl.indexOf(name, ".") < 0)
            {
                string a = name.ToLowerInvariant();
                name = "Dalraren.f" + a + "y9.cform_" + a;
            }
            this.CallSub(name);
        }

        internal static Type FindCalc(string classname)
        {
            System.Reflection.Assembly[] a = AppDomain.CurrentDomain.GetAssemblies();
            foreach (System.Reflection.Assembly b in a)
            {
                Type c = b.GetType(classname);
                if (c != null && typeof(TaxCalculator).IsAssignableFrom(c))
                {
                    return c;
                }
            }
            string d = classname.Substring(classname.LastIndexOf('.') + 1);
            foreach (System.Reflection.Assembly b in a)
            {
                if (b.IsDynamic)
                {
                    continue;
                }
                Type[] e;
                try
                {
                    e = b.GetTypes();
                }
                catch (System.Reflection.ReflectionTypeLoadException f)
                {
                    e = f.Types;
                }
                foreach (Type c in e)
                {
                    if (c != null && c.Name == d && typeof(TaxCalculator).IsAssignableFrom(c))
                    {
                        return c;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gives each slip of a form whose name line is filled and whose account number line is
        /// empty an account number not used on any slip yet, e.g. "F1099A-2".
        /// </summary>
        public virtual void setAcctNo(string form, string nameline, string acctline)
        {
            if (this.acctnos == null)
            {
                this.acctnos = new java.util.Vector();
            }
            int a;
            for (a = 0; !this.isNull("r" + form + "_" + nameline + "_" + a); a++)
            {
                string b = this.getString("s" + form + "_" + acctline + "_" + a);
                if (!this.isNull("s" + form + "_" + acctline + "_" + a) && this.acctnos.indexOf(b) < 0)
                {
                    this.acctnos.addElement(b);
                }
            }
            int c = 1;
            for (a = 0; !this.isNull("r" + form + "_" + nameline + "_" + a); a++)
            {
                if (this.isNull("s" + form + "_" + acctline + "_" + a))
                {
                    while (this.acctnos.indexOf(form + "-" + c) >= 0)
                    {
                        c++;
                    }
                    this.acctnos.addElement(form + "-" + c);
                    this.setString("s" + form + "_" + acctline + "_" + a, form + "-" + c);
                }
            }
        }

        /// <summary>
        /// Fills a preparer field from the preparer details kept in the settings.
        /// </summary>
        public virtual void setPrep(string fieldname, string key)
        {
            IniSettings a = this.TaxReturn.IniSettings;
            string b = (a == null) ? null : a.getProperty(key);
            if (b != null)
            {
                this.setString(fieldname, b);
            }
        }

        public virtual object Clone(object o)
        {
            return ObjectImpl.clone(o);
        }

        public virtual object clone()
        {
            return ObjectImpl.clone(this);
        }

        /// <summary>
        /// Sets a date field from a .NET date.
        /// </summary>
        public virtual java.util.Date setDate(string dname, DateTime dvalue)
        {
            return this.setDate(dname, new java.util.Date((long)(dvalue.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds));
        }

        private static string Two(int n)
        {
            return (n < 10 ? "0" : "") + n;
        }

        /// <summary>
        /// Date as MMDDYYYY; "" when there is no date.
        /// </summary>
        public virtual string DATE(string dname)
        {
            java.util.Date a = this.getDate(dname);
            return (a == null) ? "" : Two(a.getMonth() + 1) + Two(a.getDate()) + (1900 + a.getYear());
        }

        /// <summary>
        /// Date as MMDDYY; "" when there is no date.
        /// </summary>
        public static string DATE6(java.util.Date a)
        {
            return (a == null) ? "" : Two(a.getMonth() + 1) + Two(a.getDate()) + Two(a.getYear() % 100);
        }

        public virtual string DATE6(string dname)
        {
            return DATE6(this.getDate(dname));
        }

        /// <summary>
        /// Date the other way round, as YYYYMMDD; "" when there is no date.
        /// </summary>
        public virtual string DATER(string dname)
        {
            java.util.Date a = this.getDate(dname);
            return (a == null) ? "" : (1900 + a.getYear()) + Two(a.getMonth() + 1) + Two(a.getDate());
        }

        /// <summary>
        /// Date the other way round, as YYMMDD; "" when there is no date.
        /// </summary>
        public static string DATE6R(java.util.Date a)
        {
            return (a == null) ? "" : Two(a.getYear() % 100) + Two(a.getMonth() + 1) + Two(a.getDate());
        }

        /// <summary>
        /// The same from the text of a date field, e.g. "4/15/2009" gives "090415".
        /// </summary>
        public virtual string DATE6R(string dtext)
        {
            return (dtext == null || StringImpl.trim(dtext).Length == 0) ? "" : DATE6R(new java.util.Date(dtext));
        }

        /// <summary>
        /// Month and year of a date field as MMYY; "" when there is no date.
        /// </summary>
        public virtual string getMMYY(string dname)
        {
            java.util.Date a = this.getDate(dname);
            return (a == null) ? "" : Two(a.getMonth() + 1) + Two(a.getYear() % 100);
        }

        /// <summary>
        /// Month and day as MMDD; "" when there is no date.
        /// </summary>
        public static string getMMDD(java.util.Date a)
        {
            return (a == null) ? "" : Two(a.getMonth() + 1) + Two(a.getDate());
        }

        /// <summary>
        /// The number with zeros in front to the given width, e.g. (7, 2) gives "07".
        /// </summary>
        public virtual string ifix(int n, int width)
        {
            string a = "" + n;
            while (a.Length < width)
            {
                a = "0" + a;
            }
            return a;
        }

        /// <summary>
        /// The amount of a field right aligned in the 12-character amount column of a statement.
        /// </summary>
        public virtual string nfix(string fname)
        {
            return this.LPad("" + this.getLong(fname), 12);
        }

        /// <summary>
        /// The number in a text such as "20.00%"; 0 when there is none.
        /// </summary>
        public virtual float stripFloat(string s)
        {
            float a;
            return float.TryParse(strip(s, "0123456789.-"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out a) ? a : 0f;
        }

        /// <summary>
        /// The first Form 4562 whose activity (line 0020) starts with the given label, or -1.
        /// </summary>
        public virtual int find4562(string label)
        {
            int a;
            for (a = 0; !this.isNull("rF4562_0020_" + a); a++)
            {
                if (StringImpl.startsWith(this.getString("rF4562_0020_" + a).ToUpperInvariant(), label.ToUpperInvariant()))
                {
                    return a;
                }
            }
            return -1;
        }

        // The boxes of the Delaware return: filing status 1-5, and 65 or older / blind for
        // the taxpayer and the spouse.
        public virtual string GetIndividualDeclaredWidowWidower() { return "rbFDE20_0305F12C1"; }
        public virtual string GetIndividualDeclaredMarried() { return "rbFDE20_0305F12C2"; }
        public virtual string GetDependentCanElect() { return "rbFDE20_0305F12C2"; }
        public virtual string GetIndividualDeclaredMFS() { return "rbFDE20_0305F12C3"; }
        public virtual string GetDependentCannotElect() { return "rbFDE20_0305F12C4"; }
        public virtual string GetIndividualDeclaredHOH() { return "rbFDE20_0305F12C5"; }
        public virtual string getIndividualDependent1() { return "rbFDE20_0305F41"; }
        public virtual string getIndividualDependent2() { return "rbFDE20_0305F42"; }
        public virtual string getIndividualDependent3() { return "rbFDE20_0305F43"; }
        public virtual string getIndividualDependent4() { return "rbFDE20_0305F44"; }
        public virtual string getDependentIsStudent1() { return "rbFDE20_0305F41"; }
        public virtual string getDependentIsStudent2() { return "rbFDE20_0305F42"; }
    }
}
