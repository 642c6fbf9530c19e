/*
 * Reads a stream that AESOutputStream may have written, or plain bytes. The constructor checks the
 * first buffered bytes for the "TAXS" marker. If the marker is there, the stream decrypts with a
 * key that AesCipher.SetKey derives from the password; otherwise bytes pass through unchanged. Raw
 * input sits in m_buffer between m_ptr and m_end and is refilled by readbuf. In decrypting mode,
 * decryptbuf turns one '$'-terminated hex segment at a time into plaintext in m_dbuffer, between
 * m_dptr and m_dend. The read and skip overloads serve bytes from whichever window aesflag selects
 * and refill it when it runs dry.
 */
using System;
using java.io;
using java.lang;
using java.security;
using com.ms.vjsharp.cor;

namespace Dalraren.@base
{
    public class AESInputStream : java.io.FilterInputStream
    {
        [JavaThrownExceptions("2;java/security/InvalidKeyException;java/io/IOException;")]
        public AESInputStream(java.io.InputStream @in, string in_password) : base(@in)
        {
            m_buffer = null;
            m_dbuffer = null;
            m_ptr = 0;
            m_end = 0;
            m_dptr = 0;
            m_dend = 0;
            aesflag = false;
            magic_num = "TAXS";
            m_password = in_password;
            m_buffer = new sbyte[30000];
            readbuf();
            // 84, 65, 88 and 83 are the ASCII codes of magic_num, the marker AESOutputStream
            // writes first. More than four bytes must be buffered, so a stream holding only the
            // marker is read as plain.
            if (m_end > 4 && m_buffer[0] == 84 && m_buffer[1] == 65 && m_buffer[2] == 88 && m_buffer[3] == 83)
            {
                // Skips the marker so decryptbuf starts at the first hex character. The first
                // segment is decrypted at once so that read finds plaintext ready.
                m_ptr = 4;
                aesflag = true;
                m_aes = new AesCipher();
                m_aes.SetKey(com.ms.vjsharp.lang.StringImpl.getBytes(in_password));
                decryptbuf();
            }
            else
            {
                // In plain mode the marker check consumed nothing, so reading restarts at the
                // first byte.
                m_ptr = 0;
                aesflag = false;
            }
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public virtual void readbuf()
        {
            // Unread bytes between m_ptr and m_end are moved to the front of the buffer so the
            // next read can append after them.
            if (m_ptr < m_end)
            {
                java.lang.System.arraycopy(m_buffer, m_ptr, m_buffer, 0, m_end - m_ptr);
                m_ptr = 0;
                m_end -= m_ptr;
            }
            else
            {
                m_end = 0;
            }
            // m_end takes the count the underlying read returns, which is -1 at end of stream.
            // Every caller tests m_end == -1 as the end marker.
            m_end = @in.read(m_buffer, m_end, m_buffer.Length - m_end);
            m_ptr = 0;
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public virtual void decryptbuf()
        {
            sbyte[] b;
            int ptr;
            bool readLoop;
            int i, j;
            int ptr2;
            sbyte[] b2;
            try
            {
                // Tops up the raw buffer if it is used up. If m_end is -1 afterwards there is no
                // further segment, and this is recorded below as m_dend = -1.
                if (m_ptr >= m_end)
                    readbuf();
                if (m_end != -1)
                {
                    // b gathers one segment's hex text across refills. It starts at 128000 bytes
                    // and grows when a segment is longer.
                    b = new sbyte[128000];
                    ptr = 0;
                    readLoop = true;
                    while (readLoop)
                    {
                        ptr2 = m_end - 1;
                        for (i = m_ptr; i < m_end; i++)
                        {
                            // A '$' ends the segment. The '%' characters just before it are turned
                            // back into 0 bytes, undoing the replacement AESOutputStream.flush
                            // makes, and they stay part of the segment.
                            if (m_buffer[i] == (int)('$'))
                            {
                                readLoop = false;
                                ptr2 = i - 1;
                                for (j = ptr2; j > 0; j--)
                                {
                                    if (m_buffer[j] == (int)('%'))
                                        m_buffer[j] = 0;
                                    else
                                        break;
                                }
                                break;
                            }
                        }
                        if (m_ptr <= ptr2)
                        {
                            int length = ptr2 - m_ptr + 1;
                            // Example: with ptr at 127990 and a 20 byte piece, b grows to 128010
                            // bytes and keeps what was already gathered.
                            if (length + ptr > b.Length)
                            {
                                b2 = new sbyte[length + ptr];
                                java.lang.System.arraycopy(b, 0, b2, 0, b.Length);
                                b = b2;
                            }
                            java.lang.System.arraycopy(m_buffer, m_ptr, b, ptr, length);
                            // When a '$' was found, the + 1 moves past it. Otherwise the whole
                            // buffered rest was taken, and readbuf fetches more before the loop
                            // scans again.
                            m_ptr += length + 1;
                            ptr += length;
                            if (readLoop)
                                readbuf();
                        }
                        // Reaching end of stream inside a segment is an error. The
                        // InvalidKeyException is caught below and rethrown as a plain IOException.
                        if (m_end == -1)
                            throw new java.security.InvalidKeyException("Unexpected end of file");
                    }
                    // The gathered characters are read back as hex by toByte and then decrypted in
                    // whole 16 byte blocks.
                    m_dbuffer = m_aes.Decrypt(m_aes.toByte(com.ms.vjsharp.lang.StringImpl.createString(b, 0, ptr)));
                    m_dptr = 0;
                    m_dend = m_dbuffer.Length;
                    // Drops the zero bytes Encrypt padded the last block with. Example: 32
                    // decrypted bytes whose last 5 are zero leave m_dend at 27.
                    while ((m_dbuffer[--m_dend] == 0))
                        ;
                    m_dend++;
                }
                else
                {
                    m_dend = -1;
                }
            }
            catch (java.security.InvalidKeyException)
            {
                throw new java.io.IOException();
            }
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public override int read()
        {
            int b;
            int ptr;
            b = -1;
            if (aesflag)
            {
                // m_dend == -1 means decryptbuf found no further segment, so -1 is returned
                // without reading again.
                if (m_dend != -1)
                {
                    if (m_dptr >= m_dend)
                        decryptbuf();
                    if (m_dptr < m_dend)
                    {
                        ptr = m_dptr;
                        m_dptr = ptr + 1;
                        // & 0xFF turns the signed byte into 0 to 255, which keeps -1 free to mean
                        // end of stream.
                        b = m_dbuffer[ptr] & 0xFF;
                    }
                }
            }
            else if (m_end != -1)
            {
                if ((m_ptr >= m_end))
                    readbuf();
                if (m_ptr < m_end)
                {
                    ptr = m_ptr;
                    m_ptr = ptr + 1;
                    b = m_buffer[ptr] & 0xFF;
                }
            }
            return b;
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public override int read(sbyte[] buf, int off, int len)
        {
            int read;
            read = -1;
            if (aesflag)
            {
                if (m_dend != -1)
                {
                    if ((m_dptr >= m_dend))
                        decryptbuf();
                    if (m_dend != -1)
                    {
                        // At most the rest of the current decrypted segment is copied, so a call
                        // can return fewer than len bytes even when more data follows.
                        read = java.lang.Math.min(len, m_dend - m_dptr);
                        java.lang.System.arraycopy(m_dbuffer, m_dptr, buf, off, read);
                        m_dptr += read;
                        // A short copy decrypts the next segment now, so the next call either
                        // finds it ready or sees m_dend == -1.
                        if (read < len)
                            decryptbuf();
                    }
                }
            }
            else if (m_end != -1)
            {
                if ((m_ptr >= m_end))
                    readbuf();
                read = java.lang.Math.min(len, m_end - m_ptr);
                if (read > 0)
                {
                    java.lang.System.arraycopy(m_buffer, m_ptr, buf, off, read);
                    m_ptr += read;
                }
                if (read < len)
                    readbuf();
            }
            return read;
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public override long skip(long n)
        {
            sbyte[] buf;
            long skipped, count;
            buf = new sbyte[512];
            skipped = 0;
            // Skips by reading into a 512 byte scratch buffer. Example: n = 1300 asks for 512, 512
            // and 276 bytes when each read delivers all it is asked. Once read returns -1 the loop
            // stops and returns the smaller count.
            while (skipped < n)
            {
                count = n - skipped;
                count = read(buf, 0, ((count >= (long)buf.Length) ? buf.Length : (int)count));
                if (count == -1)
                {
                    break;
                }
                skipped += count;
            }
            return skipped;
        }

        private string m_password;
        [JavaFlags(0)]
        public AesCipher m_aes;
        private string magic_num;
        [JavaFlags(0)]
        public sbyte[] m_buffer;
        [JavaFlags(0)]
        public sbyte[] m_dbuffer;
        [JavaFlags(0)]
        public int m_ptr;
        [JavaFlags(0)]
        public int m_end;
        [JavaFlags(0)]
        public int m_dptr;
        [JavaFlags(0)]
        public int m_dend;
        /// <summary>
        /// Set once by the constructor: true when the marker was seen. It chooses which window read
        /// and skip serve.
        /// </summary>
        [JavaFlags(0)]
        public bool aesflag;

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public override object MemberwiseClone()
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
    }
}
