// Replaces part of the J# runtime: com.ms.vjsharp.cor (the converter's attributes), com.ms.vjsharp.lang
// (ObjectImpl, StringImpl and the string-cast helper) and com.ms.vjsharp.util.Utilities, with Java's rules.
using System;
using System.Text;

namespace com.ms.vjsharp.cor
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JavaFlags : Attribute
    {
        public readonly int flags;
        public JavaFlags(int flags) { this.flags = flags; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JavaInterfaces : Attribute
    {
        public readonly string interfaces;
        public JavaInterfaces(string interfaces) { this.interfaces = interfaces; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JavaThrownExceptions : Attribute
    {
        public readonly string exceptions;
        public JavaThrownExceptions(string exceptions) { this.exceptions = exceptions; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class InnerAttribute : Attribute
    {
    }
}

namespace com.ms.vjsharp.lang
{
    public static class ObjectImpl
    {
        private static readonly System.Reflection.MethodInfo memberwiseClone =
            typeof(object).GetMethod("MemberwiseClone", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        // Object.clone: a shallow copy; every object here may be cloned, so nothing is thrown.
        public static object clone(object o)
        {
            if (o == null) throw new NullReferenceException();
            // Every object is copied here, unlike Java's Object.clone, which throws
            // CloneNotSupportedException for a class that does not implement Cloneable.
            return memberwiseClone.Invoke(o, null);
        }

        // o.getClass(): a null receiver throws, as in Java.
        public static java.lang.Class getClass(object o)
        {
            if (o == null) throw new NullReferenceException();
            return java.lang.Class.FromType(o.GetType());
        }

        // Object.toString: class name, '@', hash code in hex.
        public static string jloToString(object o)
        {
            return getClass(o).getName() + "@" + o.GetHashCode().ToString("x");
        }
    }

    // java.lang.String's methods on System.String: ordinal comparisons, Java's index rules.
    public static class StringImpl
    {
        internal static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        /// <summary>
        /// An index out of range throws .NET's IndexOutOfRangeException here, whereas Java's charAt
        /// throws StringIndexOutOfBoundsException.
        /// </summary>
        public static char charAt(string s, int i) { return s[i]; }

        public static int compareTo(string a, string b)
        {
            int n = System.Math.Min(a.Length, b.Length);
            for (int i = 0; i < n; i++)
                if (a[i] != b[i]) return a[i] - b[i];
            return a.Length - b.Length;
        }

        public static string createString(sbyte[] b, int offset, int length)
        {
            return Latin1.GetString((byte[])(object)b, offset, length);
        }

        public static string createString(string s) { return new string(s.ToCharArray()); }

        public static bool endsWith(string s, string suffix) { return s.EndsWith(suffix, StringComparison.Ordinal); }

        public static bool equals(string s, object o) { return o is string && string.Equals(s, (string)o, StringComparison.Ordinal); }

        public static bool equalsIgnoreCase(string s, string t)
        {
            return t != null && s.Length == t.Length && string.Equals(s, t, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// This always encodes as Latin-1, so a char above U+00FF becomes '?'. Java's getBytes()
        /// uses the platform's default charset instead.
        /// </summary>
        public static sbyte[] getBytes(string s) { return (sbyte[])(object)Latin1.GetBytes(s); }

        // The deprecated getBytes(srcBegin, srcEnd, dst, dstBegin): the low byte of each char.
        public static void getBytes(string s, int srcBegin, int srcEnd, sbyte[] dst, int dstBegin)
        {
            if (srcBegin < 0 || srcBegin > srcEnd || srcEnd > s.Length) throw new ArgumentOutOfRangeException();
            for (int i = srcBegin; i < srcEnd; i++) dst[dstBegin++] = (sbyte)s[i];
        }

        public static int indexOf(string s, int ch) { return indexOf(s, ch, 0); }

        public static int indexOf(string s, int ch, int fromIndex)
        {
            if (fromIndex < 0) fromIndex = 0;
            if (fromIndex >= s.Length) return -1;
            return s.IndexOf((char)ch, fromIndex);
        }

        public static int indexOf(string s, string str) { return s.IndexOf(str, StringComparison.Ordinal); }

        public static int lastIndexOf(string s, int ch) { return s.LastIndexOf((char)ch); }

        public static int length(string s) { return s.Length; }

        public static string replace(string s, char oldChar, char newChar) { return s.Replace(oldChar, newChar); }

        public static bool startsWith(string s, string prefix) { return s.StartsWith(prefix, StringComparison.Ordinal); }

        public static string substring(string s, int beginIndex) { return s.Substring(beginIndex); }

        public static string substring(string s, int beginIndex, int endIndex)
        {
            if (endIndex < beginIndex) throw new ArgumentOutOfRangeException("endIndex");
            return s.Substring(beginIndex, endIndex - beginIndex);
        }

        public static char[] toCharArray(string s) { return s.ToCharArray(); }

        /// <summary>
        /// Case is mapped with invariant rules here, while Java's toLowerCase() and toUpperCase()
        /// follow the default locale.
        /// </summary>
        public static string toLowerCase(string s) { return s.ToLowerInvariant(); }

        public static string toUpperCase(string s) { return s.ToUpperInvariant(); }

        // Java's trim: every char <= U+0020 at either end.
        public static string trim(string s)
        {
            int b = 0, e = s.Length;
            while (b < e && s[b] <= ' ') b++;
            while (e > b && s[e - 1] <= ' ') e--;
            return (b == 0 && e == s.Length) ? s : s.Substring(b, e - b);
        }
    }

    // The J# compiler's helper for casts to and instanceof checks on java.lang.String.
    public static class __n214b0f1c28eed475ce67c68b
    {
        public static string genCastToString(object o) { return (string)o; }

        public static bool isInstanceOfString(object o) { return o is string; }
    }
}

namespace com.ms.vjsharp.util
{
    // Java's narrowing of floating values: toward zero, NaN to 0, saturating at the type's bounds.
    public static class Utilities
    {
        public static long doubleToLong(double d)
        {
            if (double.IsNaN(d)) return 0;
            if (d >= 9223372036854775807.0) return long.MaxValue;
            if (d <= -9223372036854775808.0) return long.MinValue;
            return (long)d;
        }

        public static int doubleToInt(double d)
        {
            if (double.IsNaN(d)) return 0;
            if (d >= int.MaxValue) return int.MaxValue;
            if (d <= int.MinValue) return int.MinValue;
            return (int)d;
        }

        public static long floatToLong(float f) { return doubleToLong(f); }
    }
}
