/*
 * Builds a PDF printout as text objects, one line of text at a time. Each line becomes a FreeText
 * annotation plus an appearance form, placed at m_cury, which steps down 11 units per line.
 * Objects are numbered from m_lastobj, which each written object advances, and each finished
 * object text is passed with its number to Merge. The current page's annotation array is kept open
 * in m_annots while lines are added, and is closed and handed to Merge when the next NewPage
 * begins. m_pages holds the Pages dictionary text, whose /Count and /Kids are edited in place for
 * every new page.
 */
namespace Dalraren.@base
{
    using System;
    using java.io;
    using java.lang;
    using java.util;

    public partial class MakeSchPdf
    {
        /// <summary>
        /// A pending title is printed once, before this call's line, with an extra 11-unit gap
        /// above it. A new page starts only once m_cury is below 60. For example, at 71 a line
        /// fills 60..71 and leaves 60, which is not below 60, so the next line still fits at
        /// 49..60; only the line after that starts a new page at 715.
        /// </summary>
        public virtual void Println(string in_line2)
        {
            if (this.titleflag && (this.m_title != null))
            {
                this.m_cury = this.m_cury - 11;
                this.Annot("notes", this.m_title, 60f, this.m_cury - 11, 550f, this.m_cury);
                this.m_cury = this.m_cury - 11;
                this.titleflag = false;
            }
            if (this.m_cury < 60)
            {
                this.NewPage();
                this.m_cury = 715;
            }
            this.Annot("notes", in_line2, 60f, this.m_cury - 11, 550f, this.m_cury);
            this.m_cury = this.m_cury - 11;
        }

        /// <summary>
        /// Nothing is drawn here; the next Println prints the title before its own line.
        /// </summary>
        public virtual void PrintTitle(string in_title)
        {
            this.m_title = in_title;
            this.titleflag = true;
        }

        /// <summary>
        /// The header is written by later NewPage(int, int) calls into each page's content stream
        /// as-is, without the octal escaping that Annot applies.
        /// </summary>
        public virtual void SetHeader(string in_header)
        {
            this.m_header = in_header;
        }

        /// <summary>
        /// Default size 615 by 0x318 (792 decimal).
        /// </summary>
        public virtual void NewPage()
        {
            this.NewPage(615, 0x318);
        }

        public virtual void NewPage(int in_width)
        {
            this.NewPage(in_width, 0x318);
        }

        /// <summary>
        /// Steps, in order: close the previous page's annotation array and hand it to Merge under
        /// its reserved number; reserve the next number for this page's array; write the fonts if
        /// not yet written; update /Count and /Kids; write the page; write its header stream; open
        /// the new array. For example, with m_lastobj 10 and no fonts yet: array 10, Courier 11,
        /// encoding 12, Helvetica 13, page 14, contents 15, and m_lastobj ends at 16.
        /// </summary>
        public virtual void NewPage(int in_width, int in_height)
        {
            if (this.m_annots != null)
            {
                this.m_annots = new StringBuffer().append(this.m_annots).append("]\nendobj\n").ToString();
                this.Merge(this.m_annots, this.m_annotsobj);
            }
            // The number is reserved now, while the array's content is still unknown; Annot
            // appends references to m_annots until the next page closes it.
            this.m_annotsobj = this.m_lastobj;
            this.m_lastobj++;
            if (this.m_font == 0)
            {
                this.m_font = this.m_lastobj;
                // The font names its encoding as m_lastobj + 1, so the encoding object must be the
                // very next one written.
                string in_pdf = new StringBuffer().append("\n").append(this.m_lastobj).append(" 0 obj\n<< \n/Type /Font \n/Name /Cour \n/BaseFont /Courier \n").append("/Subtype /Type1 \n/Encoding ").append(this.m_lastobj + 1).append(" 0 R \n>> \nendobj\n").ToString();
                this.Merge(in_pdf, this.m_lastobj);
                this.m_lastobj++;
                // Each number in /Differences sets the code at which the following names start,
                // e.g. "192 /Agrave /Aacute" assigns 192 and 193.
                string in_pdf2 = new StringBuffer().append(this.m_lastobj).append(" 0 obj\n<< \n/Type /Encoding \n").append("/Differences [ 24 /breve /caron /circumflex /dotaccent /hungarumlaut /ogonek /ring \n").append("/tilde 39 /quotesingle 96 /grave 128 /bullet /dagger /daggerdbl \n").append("/ellipsis /emdash /endash /florin /fraction /guilsinglleft /guilsinglright \n").append("/minus /perthousand /quotedblbase /quotedblleft /quotedblright /quoteleft \n").append("/quoteright /quotesinglbase /trademark /fi /fl /Lslash /OE /Scaron \n").append("/Ydieresis /Zcaron /dotlessi /lslash /oe /scaron /zcaron 160 /Euro \n").append("164 /currency 166 /brokenbar 168 /dieresis /copyright /ordfeminine \n").append("172 /logicalnot /.notdef /registered /macron /degree /plusminus \n").append("/twosuperior /threesuperior /acute /mu 183 /periodcentered /cedilla \n").append("/onesuperior /ordmasculine 188 /onequarter /onehalf /threequarters \n").append("192 /Agrave /Aacute /Acircumflex /Atilde /Adieresis /Aring /AE /Ccedilla \n").append("/Egrave /Eacute /Ecircumflex /Edieresis /Igrave /Iacute /Icircumflex \n").append("/Idieresis /Eth /Ntilde /Ograve /Oacute /Ocircumflex /Otilde /Odieresis \n").append("/multiply /Oslash /Ugrave /Uacute /Ucircumflex /Udieresis /Yacute \n").append("/Thorn /germandbls /agrave /aacute /acircumflex /atilde /adieresis \n").append("/aring /ae /ccedilla /egrave /eacute /ecircumflex /edieresis /igrave \n").append("/iacute /icircumflex /idieresis /eth /ntilde /ograve /oacute /ocircumflex \n").append("/otilde /odieresis /divide /oslash /ugrave /uacute /ucircumflex \n").append("/udieresis /yacute /thorn /ydieresis ] \n>> \nendobj\n").ToString();
                this.Merge(in_pdf2, this.m_lastobj);
                this.m_lastobj++;
            }
            if (this.m_hfont == 0)
            {
                string in_pdf3 = new StringBuffer().append(this.m_lastobj).append(" 0 obj\n<< /Type /Font\n/Subtype /Type1\n/Name /F1\n").append("/BaseFont /Helvetica\n/Encoding /MacRomanEncoding\n>>\nendobj\n").ToString();
                this.m_hfont = this.m_lastobj;
                this.Merge(in_pdf3, this.m_lastobj);
                this.m_lastobj++;
            }
            // endpos marks where the old count ends. Example: " 2 /Kids [4 0 R] >>" ends at the
            // '/' at index 3, so the rebuilt text reads "/Count 3 /Kids [4 0 R] >>". The old
            // number is discarded and m_pagecnt is written instead.
            string str3 = this.m_pages.Substring(this.m_pages.IndexOf("/Count", StringComparison.Ordinal) + 6);
            string str4 = str3.Substring(0, this.endpos(str3));
            this.m_pagecnt++;
            this.m_pages = new StringBuffer().append(this.m_pages.Substring(0, this.m_pages.IndexOf("/Count", StringComparison.Ordinal))).append("/Count ").append(this.m_pagecnt).append(" ").append(str3.Substring(this.endpos(str3))).ToString();
            // The page's reference is inserted before the first ']' in m_pages, so that bracket
            // must be the one closing /Kids.
            this.m_pages = new StringBuffer().append(this.m_pages.Substring(0, this.m_pages.IndexOf(']'))).append(this.m_lastobj).append(" 0 R ").append(this.m_pages.Substring(this.m_pages.IndexOf(']'))).ToString();
            // /Contents names m_lastobj + 1, so the header stream written next must take that
            // number.
            string in_pdf4 = new StringBuffer().append(this.m_lastobj).append(" 0 obj\n<< \n/Type /Page \n/Parent ").append(this.m_pageobj).append(" 0 R \n").append("/MediaBox [0 0 ").append(in_width).append(" ").append(in_height).append("]\n/Contents ").append(this.m_lastobj + 1).append(" 0 R ").append("\n/Resources << /ProcSet [ /PDF /Text ] /Font << /F1 ").append(this.m_hfont).append(" 0 R >> >>\n").append("/Annots ").append(this.m_annotsobj).append(" 0 R\n").append(">>\nendobj\n").ToString();
            this.Merge(in_pdf4, this.m_lastobj);
            this.m_lastobj++;
            // Helvetica (F1) at 12 points, at y 730, above the first line at 715.
            string str5 = new StringBuffer().append("BT\n/F1 12 Tf\n60 730 Td\n(").append(this.m_header).append(") Tj\nET\n").ToString();
            string in_pdf5 = new StringBuffer().append(this.m_lastobj).append(" 0 obj\n<< /Length ").append(str5.Length).append(" >> \n").append("stream\n").append(str5).append("endstream\nendobj\n").ToString();
            this.Merge(in_pdf5, this.m_lastobj);
            this.m_lastobj++;
            // The new array opens under the number reserved above; each Annot appends " n 0 R" to
            // it.
            this.m_annots = new StringBuffer().append(this.m_annotsobj).append(" 0 obj\n[ ").ToString();
            this.m_cury = 715;
        }

        /// <summary>
        /// Returns the earliest of: the first CR, the first '/' if it sits at index 2 or later, or
        /// the first '&gt;'; otherwise the last index. A '/' at index 0 or 1 is not used at all, so
        /// "/Annots 9 0 R &gt;&gt;" ends at the '&gt;' (index 14).
        /// </summary>
        public virtual int endpos(string in_string)
        {
            int end = in_string.Length - 1;
            int crIndex = in_string.IndexOf('\r');
            int slashIndex = in_string.IndexOf('/');
            int gtIndex = in_string.IndexOf('>');
            if ((crIndex != -1) && (crIndex < end))
            {
                end = crIndex;
            }
            if ((slashIndex > 1) && (slashIndex < end))
            {
                end = slashIndex;
            }
            if ((gtIndex != -1) && (gtIndex < end))
            {
                end = gtIndex;
            }
            return end;
        }

        /// <summary>
        /// Replaces occurrences one at a time, searching again from the start of the whole string
        /// after each replacement, until none remain.
        /// </summary>
        public virtual string replace(string in_string, string in_old, string in_new)
        {
            string str = in_string;
            int index;
            while ((index = str.IndexOf(in_old, StringComparison.Ordinal)) != -1)
            {
                str = new StringBuffer().append(str.Substring(0, index)).append(in_new).append(str.Substring(index + in_old.Length)).ToString();
            }
            return str;
        }

        /// <summary>
        /// A normal call writes two consecutive objects: the annotation at m_lastobj, whose /AP
        /// names m_lastobj + 1, then its appearance form at that number. For example, with an array
        /// already open and m_lastobj 20: annotation 20, form 21, and m_lastobj ends at 22.
        /// </summary>
        public virtual void Annot(string in_name, string in_value1, float in_llx, float in_lly, float in_urx, float in_ury)
        {
            if (DalraRenApplet.TabBreakFlag)
            {
                DalraRenApplet.SystemOut(new StringBuffer().append("Annot ").append(in_name).append(", ").append(in_value1).append(", ").append(in_llx).append(", ").append(in_lly).append(", ").append(in_urx).append(", ").append(in_ury).ToString());
            }
            // Space, parentheses and '&' become octal escapes so the text can sit inside a PDF
            // literal string.
            string str = this.replace(in_value1, " ", @"\040");
            str = this.replace(str, "(", @"\050");
            str = this.replace(str, ")", @"\051");
            str = this.replace(str, "&", @"\046");
            string in_pdf = new StringBuffer().append(this.m_lastobj).append(" 0 obj\n<<\n/Type /Annot\n/Subtype /FreeText\n/Rect [ ").append(in_llx).append(" ").append(in_lly).append(" ").append(in_urx).append(" ").append(in_ury).append(" ]\n/C [ ]\n/DA ([0 0 0] r /Cour 7 Tf)\n").append("/BS << /W 0 >>\n/F 68\n/T (Dormezo.com)\n/Contents (").append(str).append(")\n/Open false\n/AP << /N ").append(this.m_lastobj + 1).append(" 0 R >> \n>>\nendobj\n").ToString();
            if (this.m_annots == null)
            {
                this.m_annotsobj = this.m_lastobj;
                this.m_lastobj++;
                this.m_annots = new StringBuffer().append(this.m_annotsobj).append(" 0 obj\n[ ").ToString();
            }
            this.m_annots = new StringBuffer().append(this.m_annots).append(this.m_lastobj).append(" 0 R ").ToString();
            this.Merge(in_pdf, this.m_lastobj);
            this.m_lastobj++;
            // The appearance clips to a box as wide as the rectangle and 12.739 high, then draws
            // the text in Cour at 7 points. Println's rectangles are 490 by 11.
            string str2 = new StringBuffer().append("q 0 0 ").append(in_urx - in_llx).append(" 12.739 re W n 0 0 0 RG BT /Cour 7 Tf 0 0 0 rg  1 0 0 1 0 14.6788 Tm 0 -10.5199 Td (").append(str).append(") Tj\nET\n").ToString();
            // /Cour resolves to m_font, which either NewPage overload sets; it must be nonzero
            // here for the reference to name the Courier object.
            string str3 = new StringBuffer().append(this.m_lastobj).append(" 0 obj\n<< /Length ").append(str2.Length).append(" /Type /XObject /Subtype /Form /FormType 1 ").append("/BBox [ -0.00015 -0.00015 ").append(in_urx - in_llx).append(" ").append(in_ury - in_lly).append(" ] \n/Matrix [ 1 0 0 1 0.00015 0.00015 ] /Resources << /ProcSet [ /PDF /Text ] /Font << /Cour ").append(this.m_font).append(" 0 R >> >> >> \n").append("stream\n").append(str2).append("endstream\nendobj\n").ToString();
            this.Merge(str3, this.m_lastobj);
            this.m_lastobj++;
        }

        /// <summary>
        /// Zero-pads by prefixing twelve zeros and keeping the last length characters. ifix(42, 10)
        /// gives "0000000042", and a longer value is cut to its last digits: ifix(12345, 3) gives
        /// "345".
        /// </summary>
        public virtual string ifix(int in_value, int length)
        {
            string str = new StringBuffer().append("000000000000").append(in_value).ToString();
            return str.Substring(str.Length - length);
        }

        /// <summary>
        /// Same as ifix but pads with fourteen spaces: ifixb(7, 3) gives "  7".
        /// </summary>
        public virtual string ifixb(int in_value, int length)
        {
            string str = new StringBuffer().append("              ").append(in_value).ToString();
            return str.Substring(str.Length - length);
        }

        /// <summary>
        /// Adds a page by copying an existing page object's text with its /Annots replaced by a new
        /// array. On the first call (m_xref still null) it writes Courier and its encoding. It
        /// writes no header stream and leaves m_cury unchanged.
        /// </summary>
        public virtual void NewPage(string in_pageinfo)
        {
            if (this.m_xref == null)
            {
                this.m_xref = "xref\n";
                this.m_font = this.m_lastobj;
                string in_pdf = new StringBuffer().append("\n").append(this.m_lastobj).append(" 0 obj\n<< \n/Type /Font \n/Name /Cour \n/BaseFont /Courier \n").append("/Subtype /Type1 \n/Encoding ").append(this.m_lastobj + 1).append(" 0 R \n>> \nendobj\n").ToString();
                this.Merge(in_pdf, this.m_lastobj);
                this.m_lastobj++;
                string in_pdf2 = new StringBuffer().append(this.m_lastobj).append(" 0 obj\n<< \n/Type /Encoding \n").append("/Differences [ 24 /breve /caron /circumflex /dotaccent /hungarumlaut /ogonek /ring \n").append("/tilde 39 /quotesingle 96 /grave 128 /bullet /dagger /daggerdbl \n").append("/ellipsis /emdash /endash /florin /fraction /guilsinglleft /guilsinglright \n").append("/minus /perthousand /quotedblbase /quotedblleft /quotedblright /quoteleft \n").append("/quoteright /quotesinglbase /trademark /fi /fl /Lslash /OE /Scaron \n").append("/Ydieresis /Zcaron /dotlessi /lslash /oe /scaron /zcaron 160 /Euro \n").append("164 /currency 166 /brokenbar 168 /dieresis /copyright /ordfeminine \n").append("172 /logicalnot /.notdef /registered /macron /degree /plusminus \n").append("/twosuperior /threesuperior /acute /mu 183 /periodcentered /cedilla \n").append("/onesuperior /ordmasculine 188 /onequarter /onehalf /threequarters \n").append("192 /Agrave /Aacute /Acircumflex /Atilde /Adieresis /Aring /AE /Ccedilla \n").append("/Egrave /Eacute /Ecircumflex /Edieresis /Igrave /Iacute /Icircumflex \n").append("/Idieresis /Eth /Ntilde /Ograve /Oacute /Ocircumflex /Otilde /Odieresis \n").append("/multiply /Oslash /Ugrave /Uacute /Ucircumflex /Udieresis /Yacute \n").append("/Thorn /germandbls /agrave /aacute /acircumflex /atilde /adieresis \n").append("/aring /ae /ccedilla /egrave /eacute /ecircumflex /edieresis /igrave \n").append("/iacute /icircumflex /idieresis /eth /ntilde /ograve /oacute /ocircumflex \n").append("/otilde /odieresis /divide /oslash /ugrave /uacute /ucircumflex \n").append("/udieresis /yacute /thorn /ydieresis ] \n>> \nendobj\n").ToString();
                this.Merge(in_pdf2, this.m_lastobj);
                this.m_lastobj++;
            }
            if (this.m_annots != null)
            {
                this.m_annots = new StringBuffer().append(this.m_annots).append("]\nendobj\n").ToString();
                this.Merge(this.m_annots, this.m_annotsobj);
            }
            this.m_annotsobj = this.m_lastobj;
            this.m_lastobj++;
            string str2 = this.m_pages.Substring(this.m_pages.IndexOf("/Count", StringComparison.Ordinal) + 6);
            this.m_pagecnt++;
            this.m_pages = new StringBuffer().append(this.m_pages.Substring(0, this.m_pages.IndexOf("/Count", StringComparison.Ordinal))).append("/Count ").append(this.m_pagecnt).append(" ").append(str2.Substring(this.endpos(str2))).ToString();
            this.m_pages = new StringBuffer().append(this.m_pages.Substring(0, this.m_pages.IndexOf(']'))).append(this.m_lastobj).append(" 0 R ").append(this.m_pages.Substring(this.m_pages.IndexOf(']'))).ToString();
            // in_pageinfo must contain "/Annots". Everything from there up to the first CR or '>'
            // is replaced (see endpos). Example: "7 0 obj\n<< /Type /Page /Annots 9 0 R
            // >>\nendobj" with m_annotsobj 12 and m_lastobj 13 becomes "13 0 obj\n<< /Type /Page
            // /Annots 12 0 R\n>>\nendobj".
            string str3 = in_pageinfo.Substring(in_pageinfo.IndexOf("/Annots", StringComparison.Ordinal));
            str3 = str3.Substring(this.endpos(str3));
            // The original object number, up to the first space, is dropped and m_lastobj is put
            // in its place.
            string in_pdf3 = new StringBuffer().append(this.m_lastobj).append(in_pageinfo.Substring(in_pageinfo.IndexOf(' '), in_pageinfo.IndexOf("/Annots", StringComparison.Ordinal) - in_pageinfo.IndexOf(' '))).append("/Annots ").append(this.m_annotsobj).append(" 0 R\n").append(str3).ToString();
            this.Merge(in_pdf3, this.m_lastobj);
            this.m_lastobj++;
            this.m_annots = new StringBuffer().append(this.m_annotsobj).append(" 0 obj\n[ ").ToString();
        }

        // Fields
        public Vector m_vPageInfos;
        /// <summary>
        /// Written into /Count by both NewPage paths.
        /// </summary>
        public int m_pagecnt;
        public Vector m_vAnnots;
        public int[] m_iAnnotspage;
        public float[] m_iAnnotsllx;
        public float[] m_iAnnotslly;
        public float[] m_iAnnotsurx;
        public float[] m_iAnnotsury;
        public string[] m_sAnnots;
        public int m_startnum;
        public int m_endnum;
        public sbyte[] m_PDF;
        public int m_size;
        /// <summary>
        /// The next free object number; each written object takes it, then it is incremented.
        /// </summary>
        public int m_lastobj;
        /// <summary>
        /// Pages dictionary text; it must contain "/Count", and its first ']' must close /Kids.
        /// </summary>
        public string m_pages;
        /// <summary>
        /// /Parent of pages written by NewPage(int, int).
        /// </summary>
        public int m_pageobj;
        /// <summary>
        /// In NewPage(string) a null value marks the first call, which writes the Courier font.
        /// </summary>
        public string m_xref;
        public string m_trailer;
        /// <summary>
        /// Top y of the next line: 715 on a new page, lowered 11 per line.
        /// </summary>
        public int m_cury;
        public string m_title;
        public bool titleflag;
        public string m_header;
        /// <summary>
        /// Object number of the Helvetica font; 0 means it is not yet written.
        /// </summary>
        public int m_hfont;
        public FileOutputStream m_PDFOS;
        public sbyte[] m_PDFTEMP;
        /// <summary>
        /// Object number of the Courier font; 0 means it is not yet written.
        /// </summary>
        public int m_font;
        /// <summary>
        /// Number reserved for the current page's annotation array.
        /// </summary>
        public int m_annotsobj;
        /// <summary>
        /// The open array text "N 0 obj\n[ refs ...", without the closing bracket until the next
        /// page closes it.
        /// </summary>
        public string m_annots;
        public int multiprintcount;
        public bool multiflag;
    }
}
