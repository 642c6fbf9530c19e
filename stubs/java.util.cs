// Replaces part of the J# runtime: java.util (Date, Enumeration, EventObject, Hashtable, Properties, Vector),
// with Java's rules: Date's 1900-based years and 0-based months, synchronized collections, no null keys in a Hashtable.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace java.util
{
    public interface Enumeration
    {
        bool hasMoreElements();
        object nextElement();
    }

    // An enumeration over a snapshot of the elements.
    internal sealed class ArrayEnumeration : Enumeration
    {
        private readonly object[] items;
        private int next;

        internal ArrayEnumeration(object[] items) { this.items = items; }

        public bool hasMoreElements() { return next < items.Length; }

        public object nextElement()
        {
            // Reading past the end throws InvalidOperationException here, where Java's
            // enumerations throw NoSuchElementException.
            if (next >= items.Length) throw new InvalidOperationException("no more elements");
            return items[next++];
        }
    }

    public class Date
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private readonly long time;

        public Date() : this((long)(DateTime.UtcNow - Epoch).TotalMilliseconds) { }

        public Date(long time) { this.time = time; }

        // The old Date(String) for the M/d/yyyy form: local midnight; a two-digit year falls within
        // 80 years before and 19 after now; out-of-range months and days roll over as in Java.
        public Date(string s)
        {
            string[] p = s == null ? new string[0] : s.Trim().Split('/');
            int m, d, y;
            // Only three slash-separated numbers are read here, so text that Java's Date(String)
            // accepts, such as a weekday, a month name or a time of day, throws ArgumentException
            // instead; Java throws IllegalArgumentException on text it cannot parse.
            if (p.Length != 3 || !int.TryParse(p[0], NumberStyles.None, CultureInfo.InvariantCulture, out m)
                || !int.TryParse(p[1], NumberStyles.None, CultureInfo.InvariantCulture, out d)
                || !int.TryParse(p[2], NumberStyles.None, CultureInfo.InvariantCulture, out y))
                throw new ArgumentException("Date: cannot parse " + s);
            if (y < 100)
            {
                int now = DateTime.Now.Year;
                y += now / 100 * 100;
                if (y > now + 19) y -= 100;
                else if (y <= now - 81) y += 100;
            }
            DateTime local = new DateTime(y, 1, 1, 0, 0, 0, DateTimeKind.Local).AddMonths(m - 1).AddDays(d - 1);
            time = (long)(local.ToUniversalTime() - Epoch).TotalMilliseconds;
        }

        private DateTime Local() { return Epoch.AddMilliseconds(time).ToLocalTime(); }

        public bool after(Date when) { return time > when.time; }
        public bool before(Date when) { return time < when.time; }
        public int getDate() { return Local().Day; }
        public int getMonth() { return Local().Month - 1; }
        public long getTime() { return time; }
        public int getYear() { return Local().Year - 1900; }

        // Java's form: "EEE MMM dd HH:mm:ss zzz yyyy".
        public override string ToString()
        {
            DateTime t = Local();
            TimeZoneInfo z = TimeZoneInfo.Local;
            string zone = z.IsDaylightSavingTime(t) ? z.DaylightName : z.StandardName;
            if (zone.IndexOf(' ') >= 0)
            {
                StringBuilder a = new StringBuilder();
                foreach (string w in zone.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) a.Append(w[0]);
                zone = a.ToString();
            }
            return t.ToString("ddd MMM dd HH:mm:ss ", CultureInfo.InvariantCulture) + zone + t.ToString(" yyyy", CultureInfo.InvariantCulture);
        }
    }

    public class EventObject
    {
        protected object source;

        public EventObject(object source)
        {
            if (source == null) throw new ArgumentException("null source");
            this.source = source;
        }

        public virtual object getSource() { return source; }

        public override string ToString() { return GetType().FullName.Replace('+', '$') + "[source=" + source + "]"; }
    }

    // Synchronized; null keys and values are refused; contains() looks among the values.
    public class Hashtable
    {
        private readonly Dictionary<object, object> map = new Dictionary<object, object>();

        public Hashtable() { }

        public virtual bool contains(object value)
        {
            if (value == null) throw new NullReferenceException();
            lock (map)
            {
                foreach (object v in map.Values)
                    if (value.Equals(v)) return true;
            }
            return false;
        }

        public virtual object get(object key)
        {
            if (key == null) throw new NullReferenceException();
            lock (map)
            {
                object v;
                return map.TryGetValue(key, out v) ? v : null;
            }
        }

        public virtual Enumeration keys()
        {
            lock (map)
            {
                object[] k = new object[map.Count];
                map.Keys.CopyTo(k, 0);
                return new ArrayEnumeration(k);
            }
        }

        public virtual object put(object key, object value)
        {
            if (key == null || value == null) throw new NullReferenceException();
            lock (map)
            {
                object old;
                map.TryGetValue(key, out old);
                map[key] = value;
                return old;
            }
        }

        public virtual object remove(object key)
        {
            if (key == null) throw new NullReferenceException();
            lock (map)
            {
                object old;
                if (map.TryGetValue(key, out old)) map.Remove(key);
                return old;
            }
        }
    }

    public class Properties : Hashtable
    {
        public Properties() { }

        public virtual string getProperty(string key) { return get(key) as string; }

        public virtual string getProperty(string key, string defaultValue) { return getProperty(key) ?? defaultValue; }
    }

    // Synchronized; null elements are allowed; indexOf compares with Equals.
    public class Vector
    {
        private readonly List<object> list;

        public Vector() { list = new List<object>(10); }

        public Vector(int initialCapacity) { list = new List<object>(initialCapacity); }

        public virtual bool add(object o) { lock (list) list.Add(o); return true; }

        public virtual void addElement(object o) { lock (list) list.Add(o); }

        /// <summary>
        /// An index out of range throws List's ArgumentOutOfRangeException here, where Java's
        /// Vector throws ArrayIndexOutOfBoundsException.
        /// </summary>
        public virtual object elementAt(int index) { lock (list) return list[index]; }

        public virtual Enumeration elements() { lock (list) return new ArrayEnumeration(list.ToArray()); }

        public virtual int indexOf(object o)
        {
            lock (list)
            {
                for (int i = 0; i < list.Count; i++)
                    if (o == null ? list[i] == null : o.Equals(list[i])) return i;
            }
            return -1;
        }

        public virtual int size() { lock (list) return list.Count; }
    }
}
