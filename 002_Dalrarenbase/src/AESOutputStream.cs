/*
 * Writes data in the format AESInputStream reads: first the "TAXS" marker, then segments. Each
 * segment is the AES encryption of up to 64000 buffered bytes, written as hex text and ended by
 * '$'. write fills m_buffer, flush turns its contents into one segment, and close flushes the last
 * segment before closing the wrapped stream.
 */
using System;
using java.io;
using java.lang;
using java.security;
using com.ms.vjsharp.cor;

namespace Dalraren.@base
{
    public class AESOutputStream : java.io.FilterOutputStream
    {

        [JavaThrownExceptions("2;java/security/InvalidKeyException;java/io/IOException;")]
        public AESOutputStream(java.io.OutputStream @out, string in_password) : base(@out)
        {
            m_buffer = null;
            m_ptr = 0;
            magic_num = "TAXS";
            m_password = in_password;
            m_aes = new AesCipher();
            m_aes.SetKey(com.ms.vjsharp.lang.StringImpl.getBytes(in_password));
            // The marker goes out at construction, before any data, so even a stream with no data
            // carries it.
            @out.write(com.ms.vjsharp.lang.StringImpl.getBytes(magic_num));
            m_buffer = new sbyte[64000];
            m_ptr = 0;
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public override void flush()
        {
            int i, j;
            if (m_ptr > 0)
            {
                sbyte[] buffer = new sbyte[m_ptr];
                java.lang.System.arraycopy(m_buffer, 0, buffer, 0, m_ptr);
                // Encrypt pads to a multiple of 16 bytes and toString doubles the length as hex.
                // Example: 20 buffered bytes become 32 encrypted bytes, then 64 characters,
                // followed by one '$'.
                buffer = com.ms.vjsharp.lang.StringImpl.getBytes(m_aes.toString(m_aes.Encrypt(buffer)));
                i = buffer.Length;
                // Trailing zero bytes are written as '%', which AESInputStream.decryptbuf turns
                // back into 0.
                for (j = i - 1; buffer[j] == 0; j--)
                {
                    buffer[j] = (int)('%');
                }
                @out.write(buffer, 0, i);
                @out.write((int)('$'));
                m_ptr = 0;
            }
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public override void close()
        {
            flush();
            base.close();
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public override void write(int b)
        {
            // A full buffer is written out as a segment before the next byte is stored.
            if (m_ptr >= m_buffer.Length)
            {
                flush();
            }
            m_buffer[m_ptr++] = (sbyte)b;
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public override void write(sbyte[] b, int off, int len)
        {
            int n, N;
            // Pending bytes are flushed first, then each chunk of at most 64000 bytes becomes its
            // own segment. Example: len = 150000 gives segments of 64000, 64000 and 22000.
            if (len > 64000)
            {
                flush();
                n = 0;
                while (len > 0)
                {
                    N = System.Math.Min(64000, len);
                    java.lang.System.arraycopy(b, off + n, m_buffer, 0, N);
                    m_ptr = N;
                    flush();
                    len -= N;
                    n += N;
                }
            }
            else
            {
                // Flushes first when the data would reach the buffer end. Example: m_ptr = 60000
                // and len = 4000 sum to 64000, so the 60000 bytes go out and the 4000 start a new
                // buffer.
                if (len + m_ptr >= m_buffer.Length)
                {
                    flush();
                }
                java.lang.System.arraycopy(b, off, m_buffer, m_ptr, len);
                m_ptr += len;
            }
        }

        private string m_password;
        [JavaFlags(0)]
        public AesCipher m_aes;
        private string magic_num;
        [JavaFlags(0)]
        public sbyte[] m_buffer;
        [JavaFlags(0)]
        public int m_ptr;

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public override object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            object obj;
            obj = base.MemberwiseClone();
            return obj;
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
            string str;
            str = com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            return str;
        }
    }
}
