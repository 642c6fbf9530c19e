// Replaces part of the J# runtime: java.lang (Class, Double, Float, Integer, Math, Runnable, StringBuffer, System, Thread),
// with Java's number formats and Java's thread life cycle.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace java.lang
{
    // A java.lang.Class over a System.Type; one object per type, as in Java.
    public sealed class Class
    {
        private static readonly Dictionary<Type, Class> classes = new Dictionary<Type, Class>();
        private readonly Type type;

        private Class(Type type) { this.type = type; }

        public static Class FromType(Type t)
        {
            if (t == null) return null;
            lock (classes)
            {
                Class c;
                if (!classes.TryGetValue(t, out c)) classes[t] = c = new Class(t);
                return c;
            }
        }

        public object newInstance() { return Activator.CreateInstance(type); }

        public string getName() { return type.FullName.Replace('+', '$'); }

        public override string ToString() { return (type.IsInterface ? "interface " : "class ") + getName(); }
    }

    public interface Runnable
    {
        void run();
    }

    public static class Double
    {
        public static string toString(double d) { return JavaNumber.Format(d, JavaNumber.Shortest(d, 15, 17)); }
    }

    public static class Float
    {
        public static string toString(float f) { return JavaNumber.Format(f, JavaNumber.Shortest(f, 6, 9)); }
    }

    // Java's Double/Float.toString layout: plain decimals with at least one fraction digit for 1e-3 <= |v| < 1e7,
    // else d.dddE<n>; always '.', whatever the culture.
    internal static class JavaNumber
    {
        // The fewest significant digits (from min to max) that read back as the same value.
        internal static string Shortest(double v, int min, int max)
        {
            bool single = max == 9;
            for (int p = min; p < max; p++)
            {
                string s = v.ToString("G" + p, CultureInfo.InvariantCulture);
                if (single ? float.Parse(s, CultureInfo.InvariantCulture) == (float)v : double.Parse(s, CultureInfo.InvariantCulture) == v) return s;
            }
            return single ? ((float)v).ToString("G9", CultureInfo.InvariantCulture) : v.ToString("G17", CultureInfo.InvariantCulture);
        }

        internal static string Format(double v, string r)
        {
            if (double.IsNaN(v)) return "NaN";
            if (double.IsInfinity(v)) return v > 0 ? "Infinity" : "-Infinity";
            if (v == 0) return 1 / v < 0 ? "-0.0" : "0.0";
            bool neg = r.StartsWith("-");
            if (neg) r = r.Substring(1);
            int exp = 0, e = r.IndexOfAny(new[] { 'E', 'e' });
            if (e >= 0) { exp = int.Parse(r.Substring(e + 1), CultureInfo.InvariantCulture); r = r.Substring(0, e); }
            int dot = r.IndexOf('.');
            string digits = dot < 0 ? r : r.Remove(dot, 1);
            int point = (dot < 0 ? r.Length : dot) + exp;
            int lead = 0;
            while (lead < digits.Length - 1 && digits[lead] == '0') lead++;
            digits = digits.Substring(lead);
            point -= lead;
            digits = digits.TrimEnd('0');
            if (digits.Length == 0) return neg ? "-0.0" : "0.0";
            double a = global::System.Math.Abs(v);
            string s;
            if (a >= 1e-3 && a < 1e7)
            {
                if (point <= 0) s = "0." + new string('0', -point) + digits;
                else if (point >= digits.Length) s = digits + new string('0', point - digits.Length) + ".0";
                else s = digits.Substring(0, point) + "." + digits.Substring(point);
            }
            else
                s = digits.Substring(0, 1) + "." + (digits.Length > 1 ? digits.Substring(1) : "0") + "E" + (point - 1).ToString(CultureInfo.InvariantCulture);
            return neg ? "-" + s : s;
        }
    }

    public static class Integer
    {
        // Java's parseInt: an optional sign and decimal digits, nothing else (no blanks).
        public static int parseInt(string s)
        {
            // A null string throws FormatException here and a number out of the int range throws
            // OverflowException, where Java's parseInt throws NumberFormatException in both cases.
            if (s == null) throw new FormatException("null");
            return int.Parse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
        }
    }

    public static class Math
    {
        public static int abs(int a) { return a < 0 ? -a : a; }
        public static long abs(long a) { return a < 0 ? -a : a; }
        public static double ceil(double a) { return global::System.Math.Ceiling(a); }
        public static double max(double a, double b) { return global::System.Math.Max(a, b); }
        public static int max(int a, int b) { return global::System.Math.Max(a, b); }
        public static long max(long a, long b) { return global::System.Math.Max(a, b); }
        public static double min(double a, double b) { return global::System.Math.Min(a, b); }
        public static float min(float a, float b) { return global::System.Math.Min(a, b); }
        public static int min(int a, int b) { return global::System.Math.Min(a, b); }
        public static long min(long a, long b) { return global::System.Math.Min(a, b); }
    }

    public sealed class StringBuffer
    {
        private readonly StringBuilder sb;

        public StringBuffer() { sb = new StringBuilder(16); }
        public StringBuffer(int capacity) { sb = new StringBuilder(capacity); }
        /// <summary>
        /// A null string gives an empty buffer in this stub, because StringBuilder takes null as
        /// empty, unlike Java, whose StringBuffer(String) throws NullPointerException.
        /// </summary>
        public StringBuffer(string s) { sb = new StringBuilder(s); }

        public StringBuffer append(char c) { lock (sb) sb.Append(c); return this; }
        public StringBuffer append(double d) { return append(Double.toString(d)); }
        public StringBuffer append(float f) { return append(Float.toString(f)); }
        public StringBuffer append(int i) { return append(i.ToString(CultureInfo.InvariantCulture)); }
        public StringBuffer append(long l) { return append(l.ToString(CultureInfo.InvariantCulture)); }
        public StringBuffer append(object o) { return append(o == null ? "null" : o.ToString()); }
        public StringBuffer append(string s) { lock (sb) sb.Append(s ?? "null"); return this; }

        public void setLength(int n)
        {
            lock (sb)
            {
                // A negative length throws ArgumentOutOfRangeException here, where Java throws
                // StringIndexOutOfBoundsException.
                if (n < 0) throw new ArgumentOutOfRangeException("n");
                if (n <= sb.Length) sb.Length = n; else sb.Append('\0', n - sb.Length);
            }
        }

        public string toString() { lock (sb) return sb.ToString(); }
        public override string ToString() { return toString(); }
    }

    public static class System
    {
        public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
        {
            // byte[] and sbyte[] stand for each other in the streams; Array.Copy refuses the mix.
            if (src is byte[] && dest is byte[])
                global::System.Buffer.BlockCopy((global::System.Array)src, srcPos, (global::System.Array)dest, destPos, length);
            else
                global::System.Array.Copy((global::System.Array)src, srcPos, (global::System.Array)dest, destPos, length);
        }

        public static void gc() { global::System.GC.Collect(); }
    }

    // A Java thread: the OS thread is made only by start(); run() calls the target's run.
    public class Thread : Runnable
    {
        private static int count;
        private readonly Runnable target;
        private readonly string name;
        private global::System.Threading.Thread thread;

        public Thread() : this(null) { }

        public Thread(Runnable target)
        {
            this.target = target;
            name = "Thread-" + (global::System.Threading.Interlocked.Increment(ref count) - 1);
        }

        public virtual void run()
        {
            if (target != null) target.run();
        }

        public virtual void start()
        {
            lock (this)
            {
                // A second start throws InvalidOperationException here, where Java throws
                // IllegalThreadStateException; as in Java, the field is never cleared after the
                // thread ends, so a thread can never be started again.
                if (thread != null) throw new InvalidOperationException("thread already started");
                thread = new global::System.Threading.Thread(Body);
                thread.Name = name;
                thread.Start();
            }
        }

        private void Body()
        {
            try { run(); }
            catch (global::System.Threading.ThreadAbortException) { global::System.Threading.Thread.ResetAbort(); }
        }

        // Java's stop: ends the running thread; a thread never started or already ended is left alone.
        public void stop()
        {
            global::System.Threading.Thread t = thread;
            if (t != null && t.IsAlive) t.Abort();
        }

        public string getName() { return name; }

        public static void yield() { global::System.Threading.Thread.Yield(); }

        public new virtual object MemberwiseClone() { return base.MemberwiseClone(); }
    }
}
