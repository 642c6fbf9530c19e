// Replaces part of the J# runtime: java.io (byte streams, filter streams, readers and writers with Java
// encoding names such as 8859_1, File, FilenameFilter, IOException).
using System;
using System.Text;

namespace java.io
{
    /// <summary>
    /// Java's byte and character streams over .NET. Filter streams pass each call to the stream
    /// they wrap. File streams wrap the .NET IOExceptions from opening, reading and writing in
    /// java.io.IOException. Readers decode one byte at a time through the Encoding that Charset.Get
    /// picks, and writers encode each string as it is written.
    /// </summary>
    public class IOException : global::System.IO.IOException
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
        internal IOException(global::System.IO.IOException e) : base(e.Message, e) { }
    }

    public interface FilenameFilter
    {
        bool accept(File dir, string name);
    }

    public class File
    {
        private readonly string path;

        public File(string pathname)
        {
            if (pathname == null) throw new NullReferenceException();
            path = pathname;
        }

        // Milliseconds since 1970 of the last change, 0 if the file is not there.
        public virtual long lastModified()
        {
            if (!global::System.IO.File.Exists(path) && !global::System.IO.Directory.Exists(path)) return 0;
            DateTime t = global::System.IO.File.GetLastWriteTimeUtc(path);
            return (long)(t - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }

        public override string ToString() { return path; }
    }

    public abstract class InputStream
    {
        public abstract int read();

        public virtual int read(sbyte[] b, int off, int len)
        {
            if (len == 0) return 0;
            int c = read();
            if (c == -1) return -1;
            b[off] = (sbyte)c;
            int i = 1;
            for (; i < len; i++)
            {
                c = read();
                if (c == -1) break;
                b[off + i] = (sbyte)c;
            }
            return i;
        }

        public virtual long skip(long n)
        {
            long i = 0;
            while (i < n && read() != -1) i++;
            return i;
        }

        public virtual void close() { }

        public new virtual object MemberwiseClone() { return base.MemberwiseClone(); }
    }

    public class FilterInputStream : InputStream
    {
        protected InputStream @in;

        protected FilterInputStream(InputStream @in) { this.@in = @in; }

        public override int read() { return @in.read(); }
        public override int read(sbyte[] b, int off, int len) { return @in.read(b, off, len); }
        public override long skip(long n) { return @in.skip(n); }
        public override void close() { @in.close(); }
    }

    public abstract class OutputStream
    {
        public abstract void write(int b);

        public virtual void write(sbyte[] b) { write(b, 0, b.Length); }

        public virtual void write(sbyte[] b, int off, int len)
        {
            for (int i = 0; i < len; i++) write(b[off + i]);
        }

        public virtual void flush() { }
        public virtual void close() { }

        public new virtual object MemberwiseClone() { return base.MemberwiseClone(); }
    }

    public class FilterOutputStream : OutputStream
    {
        protected OutputStream @out;

        public FilterOutputStream(OutputStream @out) { this.@out = @out; }

        public override void write(int b) { @out.write(b); }

        public override void write(sbyte[] b, int off, int len)
        {
            for (int i = 0; i < len; i++) write(b[off + i]);
        }

        public override void flush() { @out.flush(); }

        public override void close()
        {
            try { flush(); } catch (global::System.IO.IOException) { }
            @out.close();
        }
    }

    public class FileInputStream : InputStream
    {
        private readonly global::System.IO.FileStream fs;

        public FileInputStream(string name)
        {
            try { fs = new global::System.IO.FileStream(name, global::System.IO.FileMode.Open, global::System.IO.FileAccess.Read); }
            catch (global::System.IO.IOException e) { throw new IOException(e); }
        }

        public override int read()
        {
            try { return fs.ReadByte(); }
            catch (global::System.IO.IOException e) { throw new IOException(e); }
        }

        // -1 at the end of the file, as in Java.
        public override int read(sbyte[] b, int off, int len)
        {
            if (len == 0) return 0;
            try { int n = fs.Read((byte[])(object)b, off, len); return n == 0 ? -1 : n; }
            catch (global::System.IO.IOException e) { throw new IOException(e); }
        }

        public override void close() { fs.Close(); }
    }

    public class FileOutputStream : OutputStream
    {
        private readonly global::System.IO.FileStream fs;

        public FileOutputStream(string name)
        {
            try { fs = new global::System.IO.FileStream(name, global::System.IO.FileMode.Create, global::System.IO.FileAccess.Write); }
            catch (global::System.IO.IOException e) { throw new IOException(e); }
        }

        public override void write(int b)
        {
            try { fs.WriteByte((byte)b); }
            catch (global::System.IO.IOException e) { throw new IOException(e); }
        }

        public override void write(sbyte[] b, int off, int len)
        {
            try { fs.Write((byte[])(object)b, off, len); }
            catch (global::System.IO.IOException e) { throw new IOException(e); }
        }

        public override void flush() { fs.Flush(); }
        public override void close() { fs.Close(); }
    }

    // Java encoding names: 8859_1 / ISO8859_1 is Latin-1 byte for char; others by their .NET name.
    internal static class Charset
    {
        internal static Encoding Get(string name)
        {
            string n = name.Replace("-", "_").ToUpperInvariant();
            if (n == "8859_1" || n == "ISO8859_1" || n == "ISO_8859_1") return com.ms.vjsharp.lang.StringImpl.Latin1;
            if (n == "UTF8" || n == "UTF_8") return new UTF8Encoding(false);
            // An unknown encoding name gives a plain java.io.IOException here; Java throws its
            // subclass UnsupportedEncodingException.
            try { return n.StartsWith("CP") ? Encoding.GetEncoding(int.Parse(n.Substring(2))) : Encoding.GetEncoding(name); }
            catch (Exception) { throw new IOException(name); }
        }
    }

    public abstract class Reader
    {
        // The next char, or -1 at the end.
        internal abstract int ReadChar();
    }

    public class InputStreamReader : Reader
    {
        private readonly InputStream @in;
        private readonly Decoder decoder;
        private readonly byte[] one = new byte[1];
        private readonly char[] chars = new char[2];
        private int pending = -1;

        public InputStreamReader(InputStream @in, string enc)
        {
            this.@in = @in;
            decoder = Charset.Get(enc).GetDecoder();
        }

        internal override int ReadChar()
        {
            if (pending != -1) { int p = pending; pending = -1; return p; }
            while (true)
            {
                int b = @in.read();
                if (b == -1) return -1;
                one[0] = (byte)b;
                int n = decoder.GetChars(one, 0, 1, chars, 0, false);
                if (n > 1) pending = chars[1];
                if (n > 0) return chars[0];
            }
        }
    }

    public class BufferedReader : Reader
    {
        private readonly Reader @in;
        private int peeked = -2;

        public BufferedReader(Reader @in) { this.@in = @in; }

        internal override int ReadChar()
        {
            if (peeked != -2) { int p = peeked; peeked = -2; return p; }
            return @in.ReadChar();
        }

        // A line ends at \n, \r or \r\n; null at the end of the stream.
        public virtual string readLine()
        {
            int c = ReadChar();
            if (c == -1) return null;
            StringBuilder sb = new StringBuilder();
            while (c != -1 && c != '\n' && c != '\r')
            {
                sb.Append((char)c);
                c = ReadChar();
            }
            if (c == '\r')
            {
                int n = ReadChar();
                if (n != '\n') peeked = n;
            }
            return sb.ToString();
        }
    }

    public abstract class Writer
    {
        public abstract void write(string s);
        public virtual void flush() { }
    }

    public class OutputStreamWriter : Writer
    {
        private readonly OutputStream @out;
        private readonly Encoding encoding;

        public OutputStreamWriter(OutputStream @out, string enc)
        {
            this.@out = @out;
            encoding = Charset.Get(enc);
        }

        /// <summary>
        /// Each string is encoded on its own and written at once. Java's writer instead keeps
        /// encoder state between writes and buffers the bytes until flush.
        /// </summary>
        public override void write(string s)
        {
            byte[] b = encoding.GetBytes(s);
            @out.write((sbyte[])(object)b, 0, b.Length);
        }

        public override void flush() { @out.flush(); }
    }

    public class BufferedWriter : Writer
    {
        private readonly Writer @out;
        private readonly StringBuilder buffer = new StringBuilder();

        public BufferedWriter(Writer @out) { this.@out = @out; }

        public override void write(string s)
        {
            buffer.Append(s);
            if (buffer.Length >= 8192) flushBuffer();
        }

        public virtual void newLine() { write(Environment.NewLine); }

        private void flushBuffer()
        {
            if (buffer.Length == 0) return;
            @out.write(buffer.ToString());
            buffer.Length = 0;
        }

        public override void flush()
        {
            flushBuffer();
            @out.flush();
        }
    }

    public class PrintStream : FilterOutputStream
    {
        public PrintStream(OutputStream @out) : base(@out) { }

        public virtual void println(string s)
        {
            byte[] b = Encoding.Default.GetBytes((s ?? "null") + Environment.NewLine);
            @out.write((sbyte[])(object)b, 0, b.Length);
            // Every println flushes here, unlike Java's PrintStream built without autoflush. An
            // IOException from the stream is also thrown on, where Java records it for checkError
            // instead.
            @out.flush();
        }
    }

    public class PrintWriter : Writer
    {
        private readonly Writer @out;

        public PrintWriter(Writer @out) { this.@out = @out; }

        /// <summary>
        /// An exception from the wrapped writer is thrown on here; Java's PrintWriter catches it
        /// and only sets the flag that checkError reports.
        /// </summary>
        public override void write(string s) { @out.write(s); }

        public virtual void println(string s) { write((s ?? "null") + Environment.NewLine); }

        public override void flush() { @out.flush(); }
    }

    // Only named as a field type by the project; no member of it is called.
    public class RandomAccessFile
    {
    }
}
