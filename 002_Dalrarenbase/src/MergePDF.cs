/*
 * Concatenates PDF files into a new one by writing object text straight to a FileOutputStream
 * while counting bytes in m_PDFlen, so each object's start offset can be stored in xrefoffs for
 * the cross-reference table. All writes go through the append overloads, which keep m_PDFlen in
 * step with the stream. addObj records offsets and keeps m_objnum above the highest number used.
 * Merge drives the process, reserving numbers 1 and 2 for the catalog and Pages tree and writing
 * them last. getStartObj, getEndObj and getEndStream scan raw bytes and are not called by Merge.
 */
namespace Dalraren.@base
{
    using java.io;
    using java.lang;
    using System.Text.RegularExpressions;

    public class MergePDF
    {
        // Methods
        public virtual void append(char in_char)
        {
            // FileOutputStream.write(int) writes the low 8 bits, one byte, matching the +1.
            this.m_PDFlen++;
            this.m_PDF.write(in_char);
        }

        public virtual void append(StringBuffer in_sb)
        {
            this.append(in_sb.ToString());
        }

        /// <summary>
        /// Each char is narrowed to its low 8 bits, so chars 0-255 come out as the same Latin-1
        /// byte and the length added equals the bytes written.
        /// </summary>
        public virtual void append(string in_string)
        {
            int num = in_string.Length;
            sbyte[] in_ret = new sbyte[(num < 0) ? 0 : num];
            for (int i = 0; i < num; i++)
            {
                in_ret[i] = unchecked((sbyte) in_string[i]);
            }
            this.m_PDF.write(in_ret, 0, (int) in_string.Length);
            this.m_PDFlen += (int) in_string.Length;
        }

        public virtual void append(sbyte[] in_b, int in_start, int in_length)
        {
            this.m_PDF.write(in_b, in_start, in_length);
            this.m_PDFlen += in_length;
        }

        /// <summary>
        /// Matches " n 0 R " with the spaces, so 5 and 15 are not confused. With m_pageinfo " 4 0 R
        /// ", addPage(14) appends " 14 0 R " and raises m_count; a second addPage(4) does nothing.
        /// </summary>
        public virtual void addPage(int in_objnum)
        {
            if (this.m_kids.IndexOf(" " + in_objnum + " ", global::System.StringComparison.Ordinal) == -1)
            {
                string referanceString = " " + in_objnum + " 0 R ";
                if (this.m_pageinfo.IndexOf(referanceString, global::System.StringComparison.Ordinal) == -1)
                {
                    this.m_pageinfo += referanceString;
                    this.m_count++;
                }
            }
        }

        /// <summary>
        /// Writes under the next free number and returns that number.
        /// </summary>
        public virtual int addObj(string in_obj1)
        {
            Thread.yield();
            int m_objnum = this.m_objnum;
            this.addObj(this.m_objnum, in_obj1);
            this.m_objnum++;
            return m_objnum;
        }

        /// <summary>
        /// The offset is taken before the "n 0 obj" line, so the xref entry points at it; in_obj
        /// must bring its own "endobj". m_objnum only rises, so writing 1 or 2 at the end leaves it
        /// unchanged.
        /// </summary>
        public virtual void addObj(int in_objnum, string in_obj)
        {
            Thread.yield();
            this.xrefoffs[in_objnum] = this.m_PDFlen;
            this.append(in_objnum + " 0 obj" + this.cr + in_obj);
            this.m_objnum = Math.max((int) (in_objnum + 1), this.m_objnum);
        }

        public virtual void addObj(int in_objnum, StringBuffer in_obj)
        {
            Thread.yield();
            this.xrefoffs[in_objnum] = this.m_PDFlen;
            this.append(in_objnum + " 0 obj" + this.cr);
            this.append(in_obj);
            this.m_objnum = Math.max((int) (in_objnum + 1), this.m_objnum);
        }

        /// <summary>
        /// Scans from m_startptr + 4 for the ASCII bytes "obj" followed by CR or LF, and returns
        /// the index after that line-end byte; in_buf must contain such a match.
        /// </summary>
        public virtual int getStartObj(sbyte[] in_buf, int m_startptr)
        {
            int index = m_startptr + 4;
            while (((((in_buf[index - 3] != 0x6f) || (in_buf[index - 2] != 0x62)) || (in_buf[index - 1] != 0x6a)) || ((in_buf[index] != 13) && (in_buf[index] != 10))))
            {
                index++;
            }
            index++;
            return index;
        }

        /// <summary>
        /// Stops after whichever comes first, "endobj" or "stream", followed by CR or LF, and
        /// returns the index after that byte.
        /// </summary>
        public virtual int getEndObj(sbyte[] in_buf, int m_startptr)
        {
            int index = m_startptr + 7;
            while ((((((in_buf[index - 6] != 0x65) || (in_buf[index - 5] != 110)) || ((in_buf[index - 4] != 100) || (in_buf[index - 3] != 0x6f))) || (((in_buf[index - 2] != 0x62) || (in_buf[index - 1] != 0x6a)) || ((in_buf[index] != 13) && (in_buf[index] != 10)))) && ((((in_buf[index - 6] != 0x73) || (in_buf[index - 5] != 0x74)) || (((in_buf[index - 4] != 0x72) || (in_buf[index - 3] != 0x65)) || ((in_buf[index - 2] != 0x61) || (in_buf[index - 1] != 0x6d)))) || ((in_buf[index] != 13) && (in_buf[index] != 10)))))
            {
                index++;
            }
            index++;
            return index;
        }

        /// <summary>
        /// Same scan as getEndObj, but only for "endobj".
        /// </summary>
        public virtual int getEndStream(sbyte[] in_buf, int m_startptr)
        {
            int index = m_startptr + 7;
            while ((((in_buf[index - 6] != 0x65) || (in_buf[index - 5] != 110)) || ((in_buf[index - 4] != 100) || (in_buf[index - 3] != 0x6f))) || (((in_buf[index - 2] != 0x62) || (in_buf[index - 1] != 0x6a)) || ((in_buf[index] != 13) && (in_buf[index] != 10))))
            {
                index++;
            }
            index++;
            return index;
        }

        public virtual string replace(string in_string, string in_old, string in_new)
        {
            string str = in_string;
            int index;
            while ((index = str.IndexOf(in_old, global::System.StringComparison.Ordinal)) != -1)
            {
                str = str.Substring(0, index) + in_new + str.Substring(index + in_old.Length);
            }
            return str;
        }

        /// <summary>
        /// Writes the PDFs in_files one after another into in_output: the objects of each (the last
        /// of each number, as an update leaves them) are numbered on after those before, and their
        /// pages, in the order of their Pages tree, go into one Pages tree (m_pages) under one
        /// catalog (m_root); the xref section and the trailer end the file.
        /// </summary>
        public virtual void Merge(java.util.Vector in_files, string in_output)
        {
            // Objects 1 and 2 are reserved for the catalog and Pages tree, so input objects start
            // at 3.
            this.m_PDF = new FileOutputStream(in_output);
            this.m_PDFlen = 0;
            this.m_root = 1;
            this.m_pages = 2;
            this.m_objnum = 3;
            this.m_pageinfo = "";
            this.m_kids = "";
            this.xrefoffs = new int[0x10000];
            this.append("%PDF-1.4" + this.cr);
            for (int f = 0; f < in_files.size(); f++)
            {
                // Latin-1 maps each byte to one char, and append turns it back into the same byte,
                // so binary stream data survives.
                string text = PdfUpdate.Latin1.GetString(global::System.IO.File.ReadAllBytes((string) in_files.elementAt(f)));
                global::System.Collections.Generic.SortedDictionary<int, string> objs = new global::System.Collections.Generic.SortedDictionary<int, string>();
                // Singleline lets a match span lines and pairs each "N 0 obj" with the nearest
                // following "endobj". A later object with the same number replaces an earlier one,
                // and the sorted map yields them by number.
                foreach (Match m in Regex.Matches(text, @"(\d+) 0 obj(.*?)endobj", RegexOptions.Singleline))
                {
                    objs[int.Parse(m.Groups[1].Value)] = m.Groups[2].Value;
                }
                // Input object 1 lands on the current m_objnum. For the first file: offset 2,
                // object 1 becomes 3, and "5 0 R" becomes "7 0 R".
                int offset = this.m_objnum - 1;
                string kids = "";
                foreach (global::System.Collections.Generic.KeyValuePair<int, string> o in objs)
                {
                    // The Pages object is not copied; its /Kids text is kept, and if a file has
                    // several, the last by number wins.
                    if (Regex.IsMatch(o.Value, @"/Type\s*/Pages\b"))
                    {
                        kids = Regex.Match(o.Value, @"/Kids\s*\[([^\]]*)\]").Groups[1].Value;
                        continue;
                    }
                    // Input catalogs are dropped; one new catalog is written at the end.
                    if (Regex.IsMatch(o.Value, @"/Type\s*/Catalog\b"))
                    {
                        continue;
                    }
                    // References are renumbered in the dictionary only, not in a stream's data.
                    int stream = o.Value.IndexOf("stream", global::System.StringComparison.Ordinal);
                    stream = (stream == -1) ? o.Value.Length : stream;
                    string obj = Regex.Replace(o.Value.Substring(0, stream), @"(\d+) 0 R", r => (int.Parse(r.Groups[1].Value) + offset) + " 0 R") + o.Value.Substring(stream);
                    if (Regex.IsMatch(obj, @"/Type\s*/Page\b"))
                    {
                        // Every page is reparented to the new Pages object.
                        obj = Regex.Replace(obj, @"/Parent\s+\d+ 0 R", "/Parent " + this.m_pages + " 0 R");
                    }
                    // Grows the table to twice the needed index.
                    if (o.Key + offset >= this.xrefoffs.Length)
                    {
                        global::System.Array.Resize(ref this.xrefoffs, (o.Key + offset) * 2);
                    }
                    // The regex capture excludes "endobj", so it is added back here.
                    this.addObj(o.Key + offset, obj + "endobj" + this.cr);
                }
                // Pages are added in /Kids order, shifted by the same offset; addPage skips
                // repeats.
                foreach (Match k in Regex.Matches(kids, @"(\d+) 0 R"))
                {
                    this.addPage(int.Parse(k.Groups[1].Value) + offset);
                }
            }
            // Written after all inputs, under the reserved numbers 2 and 1.
            this.addObj(this.m_pages, "<< /Type /Pages /Count " + this.m_count + this.cr + "/Kids [" + this.m_pageinfo + "] >>" + this.cr + "endobj" + this.cr);
            this.addObj(this.m_root, "<< /Type /Catalog /Pages " + this.m_pages + " 0 R >>" + this.cr + "endobj" + this.cr);
            // startxref must give the offset of the "xref" keyword.
            this.m_xreflen = this.m_PDFlen;
            // Each entry is exactly 20 bytes, ending in CR LF. Numbers never written, such as gaps
            // in an input's numbering, are listed as free. An offset of 1234 gives "0000001234
            // 00000 n\r\n".
            global::System.Text.StringBuilder xref = new global::System.Text.StringBuilder("xref" + this.cr + "0 " + this.m_objnum + this.cr + "0000000000 65535 f\r\n");
            for (int i = 1; i < this.m_objnum; i++)
            {
                xref.Append((this.xrefoffs[i] == 0) ? "0000000000 65535 f\r\n" : this.xrefoffs[i].ToString("D10") + " 00000 n\r\n");
            }
            // /Size is m_objnum, one above the highest number.
            xref.Append("trailer" + this.cr + "<< /Size " + this.m_objnum + " /Root " + this.m_root + " 0 R >>" + this.cr + "startxref" + this.cr + this.m_xreflen + this.cr + "%%EOF" + this.cr);
            this.append(xref.ToString());
            this.m_PDF.close();
        }

        // Constructors
        public MergePDF()
        {
            this.m_count = 0;
            // A lone CR ends headers and trailer lines; xref entries use CR LF to stay 20 bytes
            // long.
            this.cr = '\r';
        }

        // Fields
        public FileOutputStream m_PDF;
        /// <summary>
        /// Bytes written so far; this becomes each object's xref offset.
        /// </summary>
        public int m_PDFlen;
        public StringBuffer m_xref;
        public int m_xreflen;
        public int m_root;
        public int m_objnum;
        public int m_pages;
        /// <summary>
        /// Number of page references added to m_pageinfo.
        /// </summary>
        public int m_count;
        /// <summary>
        /// Kids text built by addPage.
        /// </summary>
        public string m_pageinfo;
        /// <summary>
        /// Merge resets it; addPage skips page numbers found in it.
        /// </summary>
        public string m_kids;
        public int m_pageobj;
        /// <summary>
        /// Byte offset of each object by number; 0 means not written.
        /// </summary>
        public int[] xrefoffs;
        public char cr;
        public int m_curPDFPTR;
    }
}
