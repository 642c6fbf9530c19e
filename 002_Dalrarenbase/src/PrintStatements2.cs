/*
 * Builds a PDF continuation statement in memory. Each text row is a FreeText annotation whose
 * appearance stream draws the text in Courier, on US Letter pages whose content stream shows a
 * Helvetica header. The constructor reads numbered form lines from a TaxReturnHashtable, calls
 * LoadPDF with the file name, sets the header and title, prints the lines and calls SavePDF. Every
 * object passes through Merge, which records its byte offset in the xref text in m_xref and
 * appends it to m_PDF at m_size, while m_lastobj supplies the next object id. The first PrintAnnot
 * lazily writes the catalog, the first page and the fonts, NewPage closes one page's annotation
 * array and opens the next, and m_cury drops 11 points per row. The static isStatements separately
 * reports whether any STM line holds data.
 */
using System;
using StringBuffer = java.lang.StringBuffer;
using StringImpl = com.ms.vjsharp.lang.StringImpl;
using Object = System.Object;
using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;
namespace Dalraren.@base
{
	/// <summary>Generate PDF statement</summary>
    public partial class PrintStatements2
    {
        /// <summary>TaxRetrunHashtable</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public TaxReturnHashtable m_tr;

        /// <summary>carriage return</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public char CarriageReturn;

        /// <summary>
        /// Byte buffer the PDF is built in. Append copies text into it from m_size on, and Merge
        /// records m_size as each object's start offset, so objects must be added through Merge for
        /// the xref offsets to match. Append does not enlarge it, so it must already have room for
        /// everything written.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public sbyte[] m_PDF;

        /// <summary>current size of m_PDF</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_size;

        /// <summary>last PDF object written</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_lastobj;

        /// <summary>text of pages object</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public String m_pages;

        /// <summary>object id of pages object</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_pageobj;

        /// <summary>temporarily stores the xref section</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public String m_xref;

        /// <summary>temporarily stores the trailer section</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public String m_trailer;

        /// <summary>PDF object id of annotations structure</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_annotsobj;

        /// <summary>text of annotations structure</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public String m_annots;

        /// <summary>PDF object id of helvetica font object</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_hfont;

        /// <summary>PDF object id of courier-bold font object</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_bfont;

        /// <summary>PDF object id of courier font object</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_rfont;

        /// <summary>current position in the Y axis</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_cury;

        /// <summary>current PDF object id of font</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_font;

        /// <summary>title for a particular section</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public String m_title;

        /// <summary>flag to indicate the need to reprint title for a particular section</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public bool titleflag;

        /// <summary>String to be put at top of each page</summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public String m_header;

        /// <summary>Evaluates input params to determine if this is a STATEMENTS object or not</summary>
        /// <returns>isStatements</returns>
        public static bool isStatements(TaxReturnHashtable in_tr)
        {
            // Returns true at the first statement block from STM001 to STM098 that has a line from
            // 1 to 98 with a non-empty "d" text field or a nonzero "a" amount; both loops stop at
            // that hit, and with no hit the result stays false.
            bool isStatements = false;
            String m_statementkeyword;

            for (int k1num = 1; k1num < 99; k1num++)
            {
                // The key is rebuilt from "STM" on each pass and padded to three digits: k1num 7
                // gives "STM007" and k1num 42 gives "STM042".
                m_statementkeyword = "STM";
                if (k1num < 10)
                {
                    m_statementkeyword = new StringBuffer(m_statementkeyword).append("00").append(k1num).ToString();
                }
                else
                {
                    m_statementkeyword = new StringBuffer(m_statementkeyword).append("0").append(k1num).ToString();
                }
                int m_lastline = 0;
                for (int startlinenum = 1; startlinenum < 99; startlinenum++)
                {
                    // Field names are the block key plus "d" or "a" plus the line number, e.g.
                    // "STM007d3" and "STM007a3"; either a non-empty text or a nonzero amount
                    // counts as data.
                    if (!StringImpl.equalsIgnoreCase(in_tr.getField(new StringBuffer(m_statementkeyword).append("d").append(startlinenum).ToString()), "") || in_tr.getLong(new StringBuffer(m_statementkeyword).append("a").append(startlinenum).ToString()) != 0)
                    
                    {
                        m_lastline = startlinenum;
                        break;
                    }
                }
                // m_lastline only works as a found flag here; any nonzero value ends the outer
                // search.
                if (m_lastline != 0) {
                    isStatements = true;
                    break;
                } 
            }
            return isStatements;
        }

        /// <summary>Constructor</summary>
        /// <param name="in_statementfilename">in_statementfilename</param>
        /// <param name="in_tr">in_tr</param>
        /// <param name="k1num">k1num</param>
        /// <param name="startlinenum">startlinenum</param>
        /// <param name="m_form">m_form</param>
        public PrintStatements2(String in_statementfilename,
                TaxReturnHashtable in_tr
                , int k1num,
                int startlinenum,
                String m_form)
        {
            // Font ids of 0 mean the fonts do not exist yet, which makes the first NewPage write
            // Helvetica and the first PrintAnnot write the Courier fonts.
            CarriageReturn = '\r';
            m_hfont = 0;
            m_bfont = 0;
            m_rfont = 0;
            m_title = null;
            titleflag = false;
            m_header = "CONTINUATION PAGE";

            // Nothing is loaded, printed or saved unless the first requested line, key m_form +
            // "_L" + startlinenum + "_" + k1num, has text; otherwise m_tr stays unset.
            if (!StringImpl.equalsIgnoreCase(in_tr.getField(new StringBuffer().append(m_form).append("_L").append(startlinenum).append("_").append(k1num).ToString()), ""))
            
            {
                m_tr = in_tr;
                DalraRenApplet.SystemOut(new StringBuffer("Print K1 Statements:").append(in_statementfilename).ToString());
                LoadPDF(in_statementfilename);

                // The header is the company name and id joined by seven spaces. It is set before
                // the first Println, which creates the first page, so every page carries it.
                this.SetHeader(new StringBuffer().append(in_tr.getField("rCONAME"))
                    .append("       ")
                    .append(in_tr.getField("einCOID")).ToString());
                String title = "K-1 Statement Continued (STM 99)";
                // The tax year is compared as a string, so "2004" and later same-length years on a
                // 1065 return use the 0210/0200 fields, and all other cases use 0040/0030; the
                // title is the trimmed name, three spaces, then the number field.
                if (in_tr.getBoolean("rbF1065") &&
                    StringImpl.compareTo(DalraRenApplet.getTaxYear(in_tr), "2004") >= 0)
                {
                     title = new StringBuffer().append(StringImpl.trim(
                            in_tr.getField(new StringBuffer ("rF1065K_0210_").append(k1num).ToString())
                            )).append("   ")
                            .append(in_tr.getField(new StringBuffer("ssnF1065K_0200_").append(k1num).ToString()))
                            .ToString();
                }
                else
                {
                     title = new StringBuffer().append(StringImpl.trim(
                                in_tr.getField(new StringBuffer ("rF1065K_0040_").append(k1num).ToString())
                                )).append("   ")
                                .append(in_tr.getField(new StringBuffer("ssnF1065K_0030_").append(k1num).ToString()))
                                .ToString();
                }
                // This only arms titleflag. The first Println below draws the title, and NewPage
                // repeats it at the top of each later page.
                PrintTitle(title);
                int m_lastline;
                m_lastline = 0;
                for (startlinenum = startlinenum; startlinenum < 3000; startlinenum++)
                {
                    String key = m_tr.getField(new StringBuffer().append(m_form).append("_L").append(startlinenum).append("_").append(k1num).ToString());
                    if (!StringImpl.equalsIgnoreCase(key, ""))
                    {
                        m_lastline = startlinenum;
                    }
                    this.Println(key);
                    if (m_lastline + 10 < startlinenum)
                    {
                        break;
                    }
                }
                // At this point the last page's annotation array text in m_annots is still open
                // and not merged.
                SavePDF(in_statementfilename);
            }	
        }
        
        /// <summary>Set up xref table for inclusion of new object</summary>
        /// <param name="in_obj">in_obj: new object</param>
        /// <param name="in_objnum">in_objnum: xref table number</param>
        public virtual void Merge(String in_obj, int in_objnum)
        {
            // Order matters: the offset is read from m_size before Append moves it, so it is the
            // byte where the object begins. Each object gets its own one-entry xref subsection,
            // e.g. object 7 at byte 1234 adds "7 1" and "0000001234 00000 n".
            m_xref = new StringBuffer().append(m_xref).append(in_objnum).append(" 1 \n").append(ZeroPad(m_size, 10)).append(" 00000 n \n").ToString();
            Append(in_obj);
        }

        /// <summary>Append text to PDF</summary>
        /// <param name="in_avalue">text</param>
        public virtual void Append(String in_avalue)
        {
            // Stores one byte per char from m_size on, then advances m_size by the char count, so
            // m_size stays equal to the bytes written.
            StringImpl.getBytes(in_avalue, 0, StringImpl.length(in_avalue), m_PDF, m_size);
            m_size += StringImpl.length(in_avalue);
        }

        /// <summary>Append character representing integer to PDF</summary>
        /// <param name="in_value">integer</param>
        /// <param name="length">length of character representation</param>
        /// <returns>value</returns>
        public virtual String ZeroPad(int in_value, int length)
        {
            // Prepends twelve zeros and keeps the last length characters: ZeroPad(1234, 10) gives
            // "0000001234". Longer numbers lose leading digits, and substring fails if length
            // exceeds twelve plus the digit count.
            String value = new StringBuffer().append("000000000000").append(in_value).ToString();
            value = StringImpl.substring(value, StringImpl.length(value) - length);
            String returnString = value;
            return returnString;
        }

        /// <summary>Append character representing integer to PDF</summary>
        /// <param name="in_value">integer</param>
        /// <param name="length">length of character representation</param>
        /// <returns>value</returns>
        public virtual String ifixb(long in_value, int length)
        {
            // Right-aligns by prepending fourteen spaces and keeping the last length characters:
            // ifixb(250, 12) gives nine spaces then "250"; wider numbers are cut from the left.
            String value = new StringBuffer().append("              ").append(in_value).ToString();
            value = StringImpl.substring(value, StringImpl.length(value) - length);
            String returnString = value;
            return returnString;
        }

        /// <summary>Create new PDF Page with necessary objects</summary>
        public virtual void NewPage()
        {
            //Close and Merge annotations
            if (m_annots != null)
            {
                // The previous page's annotation array is still open; closing and merging it here
                // writes it under the id reserved for it when that page was made. On the first
                // page m_annots is null, so nothing is written.
                m_annots = new StringBuffer().append(m_annots).append("]\nendobj\n").ToString();
                Merge(m_annots, m_annotsobj);
            }

            //Generate objects for a new page
            m_annotsobj = m_lastobj;
            // The id just taken into m_annotsobj is this page's annotation array; its text fills
            // as rows print and is merged only when the next NewPage closes it.
            m_lastobj++;

            //Create Fonts
            if (m_hfont == 0)
            {
                //Create Encoding of Help font
                String encobj = new StringBuffer().append(m_lastobj).append(" 0 obj\n<< \n").append(
                        "/Type /Encoding \n").append(
                        "/Differences [ 24 /breve /caron /circumflex /dotaccent /hungarumlaut /ogonek /ring \n").append(
                        "/tilde 39 /quotesingle 96 /grave 128 /bullet /dagger /daggerdbl \n").append("/ellipsis /emdash /endash /florin /fraction /guilsinglleft /guilsinglright \n").append(
                        "/minus /perthousand /quotedblbase /quotedblleft /quotedblright /quoteleft \n").append("/quoteright /quotesinglbase /trademark /fi /fl /Lslash /OE /Scaron \n").append(
                        "/Ydieresis /Zcaron /dotlessi /lslash /oe /scaron /zcaron 160 /Euro \n").append("164 /currency 166 /brokenbar 168 /dieresis /copyright /ordfeminine \n").append(
                        "172 /logicalnot /.notdef /registered /macron /degree /plusminus \n").append(
                        "/twosuperior /threesuperior /acute /mu 183 /periodcentered /cedilla \n").append("/onesuperior /ordmasculine 188 /onequarter /onehalf /threequarters \n").append(
                        "192 /Agrave /Aacute /Acircumflex /Atilde /Adieresis /Aring /AE /Ccedilla \n").append(
                        "/Egrave /Eacute /Ecircumflex /Edieresis /Igrave /Iacute /Icircumflex \n").append("/Idieresis /Eth /Ntilde /Ograve /Oacute /Ocircumflex /Otilde /Odieresis \n").append(
                        "/multiply /Oslash /Ugrave /Uacute /Ucircumflex /Udieresis /Yacute \n").append(
                        "/Thorn /germandbls /agrave /aacute /acircumflex /atilde /adieresis \n").append("/aring /ae /ccedilla /egrave /eacute /ecircumflex /edieresis /igrave \n").append(
                        "/iacute /icircumflex /idieresis /eth /ntilde /ograve /oacute /ocircumflex \n").append("/otilde /odieresis /divide /oslash /ugrave /uacute /ucircumflex \n").append(
                        "/udieresis /yacute /thorn /ydieresis ] \n").append(">> \n").append("endobj\n").ToString();
                // Helvetica is written once, for the first page: the encoding takes the current id
                // and the font takes the next, pointing back to it as m_lastobj - 1.
                Merge(encobj, m_lastobj);
                this.m_lastobj++;
                String hfont = new StringBuffer().append(m_lastobj).append(
                        " 0 obj\n<< \n/Type /Font \n/Name /Helv \n/BaseFont /Helvetica \n/Subtype /Type1 \n/Encoding ").append(
                        this.m_lastobj - 1).append(" 0 R \n>> \nendobj\n").ToString();
                // A nonzero m_hfont keeps later pages from writing the font again; every page
                // refers to this same object as /F1.
                m_hfont = m_lastobj;
                Merge(hfont, m_lastobj);
                m_lastobj++;
            }

            //Update Pages Structure
            String tmp_pcount = StringImpl.substring(m_pages, StringImpl.indexOf(m_pages, "/Count") + 6);
            // The count is the text after "/Count" up to the next '\r', which is why PrintAnnot
            // builds m_pages with CarriageReturn separators; "/Count 2 \r" becomes a count of 3.
            String tmp_pused = StringImpl.substring(tmp_pcount, 0, StringImpl.indexOf(tmp_pcount, '\r'));
            int pcount = java.lang.Integer.parseInt(StringImpl.trim(tmp_pused));
            pcount++;
            DalraRenApplet.SystemOut(new StringBuffer("m_pagecnt=").append(pcount).ToString());
            m_pages = new StringBuffer().append(StringImpl.substring(m_pages, 0, StringImpl.indexOf(m_pages, "/Count"))).append("/Count ").append(pcount).append(" ").append(StringImpl.substring(tmp_pcount, StringImpl.indexOf(tmp_pcount, '\r'))).ToString();
            // Inserts a reference to the page about to be created (id m_lastobj) before the first
            // "]", the one closing /Kids.
            m_pages = new StringBuffer().append(StringImpl.substring(m_pages, 0, StringImpl.indexOf(m_pages, "]"))).append(this.m_lastobj).append(" 0 R ").append(StringImpl.substring(m_pages, StringImpl.indexOf(m_pages, "]"))).ToString();
            DalraRenApplet.SystemOut(new StringBuffer("new page= ").append(m_pages).ToString());

            //Create page object
            String stmp = new StringBuffer().append(m_lastobj).append(" 0 obj\n<< \n/Type /Page \n/Parent ").append(m_pageobj).append(" 0 R ").append(CarriageReturn).append("/MediaBox [0 0 612 792]\n/Contents ").append(this.m_lastobj + 1).append(" 0 R ").append("\n/Resources << /ProcSet [ /PDF /Text ] /Font << /F1 ").append(
                    m_hfont).append(" 0 R >> >>\n").append(
                    "/Annots ").append(this.m_annotsobj).append(" 0 R\n").append(">>\nendobj\n").ToString();
            // The page points to its content stream as m_lastobj + 1, so that stream must be the
            // very next object merged.
            Merge(stmp, m_lastobj);
            m_lastobj++;

            //Create page content stream
            String header = new StringBuffer("BT\n/F1 12 Tf\n60 730 Td\n(").append(m_header).append(") Tj\nET\n").ToString();
            // The content stream draws only the header, at x 60 and y 730 in 12-point Helvetica.
            // /Length is the char count, which equals the byte count because Append writes one
            // byte per char.
            String page = new StringBuffer().append(m_lastobj).append(" 0 obj\n<< /Length ").append(StringImpl.length(header)).append(" >> \n").append("stream\n").append(header).append("endstream\nendobj\n").ToString();
            Merge(page, m_lastobj);
            m_lastobj++;

            //Create annotations structure
            m_annots = new StringBuffer().append(m_annotsobj).append(" 0 obj\n[ ").ToString();

            // Rows start below the header and drop 11 points each. PrintAnnot starts a new page
            // once m_cury is under 60, so a page holds 60 rows: 715 - 11 * 60 = 55.
            m_cury = 715;

            // During the first NewPage, called from PrintAnnot's setup, m_bfont is still 0, so the
            // first title comes from titleflag in Println instead. The nested PrintAnnot cannot
            // break the page again because m_cury was just reset to 715.
            if (m_title != null && m_bfont != 0)
            {
                PrintAnnot(m_title, 60, 430);
                m_cury -= 11;
            }
        }

        /// <summary>Replace characters in string</summary>
        /// <param name="in_string">original string</param>
        /// <param name="in_old">original character sequence</param>
        /// <param name="in_new">new character sequence</param>
        /// <returns>in_string</returns> 
        public virtual String replace(String in_string, String in_old, String in_new)
        {
            // Replaces the first match until none is left, rescanning from the start each time;
            // in_old must be non-empty and absent from in_new, or the loop never ends. replace("a
            // b c", " ", "_") gives "a_b_c".
            String result = in_string;
            int j;
            for (; ((j = StringImpl.indexOf(result, in_old)) != -1);
                    result = new StringBuffer().append(StringImpl.substring(result, 0, j)).append(in_new).append(StringImpl.substring(result, j + StringImpl.length(in_old))).ToString())
            {
                /* empty */
            }
            String returnString = result;
            return returnString;
        }

        /// <summary>Print line to PDF</summary>
        /// <param name="in_line2">line of text</param>
        public virtual void Println(String in_line2)
        {
            // stf is just true. The block runs once after PrintTitle, drawing the title in bold
            // with one blank row above it, then clears the flag.
            bool stf = true;

            // Before the first annotation m_bfont is still 0, but PrintAnnot's setup then creates
            // the fonts and selects bold itself.
            m_font = m_bfont;

            if (titleflag == stf && m_title != null)
            {
                m_cury -= 11;
                PrintAnnot(m_title, 60, 430);
                m_cury -= 11;
                titleflag = false;
            }
            // Body rows use Courier. The switch must come after the title because PrintAnnot reads
            // m_font when it writes each appearance stream; the text cell spans x 60 to 560.
            m_font = m_rfont;
            PrintAnnot(in_line2, 60, 500);
            m_cury -= 11;
        }

        /// <summary>Print line of text and number to PDF</summary>
        /// <param name="in_line2">line of text</param>
        /// <param name="in_num">number</param>
        public virtual void Println(String in_line2, long in_num)
        {
            // Title handling matches Println(String). The row then has a 430-wide label cell at x
            // 60 and a 75-wide number cell at x 495.
            bool stf = true;

            m_font = m_bfont;

            if (titleflag == stf && m_title != null)
            {
                m_cury -= 11;
                PrintAnnot(m_title, 60, 430);
                m_cury -= 11;
                titleflag = false;
            }
            m_font = m_rfont;

            PrintAnnot(in_line2, 60, 430);
            // ifixb right-aligns the number in 12 characters. Both cells share m_cury, so a page
            // break can only come before the label, never between the two cells.
            PrintAnnot(ifixb(in_num, 12), 495, 75);
            m_cury -= 11;
        }

        /// <summary>Print in bold string with long number to PDF</summary>
        /// <param name="in_line2">line</param>
        /// <param name="in_num">number</param>
        public virtual void Printlnb(String in_line2, long in_num)
        {
            // Unlike Println(String, long), m_font stays on m_bfont, so label and number both draw
            // in Courier-Bold.
            bool stf = true;

            m_font = m_bfont;

            if (titleflag == stf && m_title != null)
            {
                m_cury -= 11;
                this.PrintAnnot(m_title, 60, 430);
                m_cury -= 11;
                titleflag = false;
            }

            PrintAnnot(in_line2, 60, 430);
            PrintAnnot(ifixb(in_num, 12), 495, 75);
            m_cury -= 11;
        }

        /// <summary>Print annotation to PDF</summary>
        /// <param name="in_line1">text</param>
        /// <param name="xpos">xpos</param>
        /// <param name="xlen">xlen</param>
        public virtual void PrintAnnot(String in_line1, int xpos, int xlen)
        {
            // Spaces, parentheses and ampersands become PDF octal escapes of the same characters,
            // keeping the ( ) literal strings in /Contents and Tj balanced. No replacement text
            // contains a character that a later call replaces.
            String line = replace(in_line1, " ", "\\040");
            line = replace(line, "(", "\\050");
            line = replace(line, ")", "\\051");
            line = replace(line, "&", "\\046");

            // A null m_xref marks the first annotation. Catalog object 1 is merged, while pages
            // object 2 and the trailer are only kept as text, and NewPage parses the '\r'
            // separators in m_pages.
            if (m_xref == null)
            {
                m_xref = "xref\n";
                Merge("1 0 obj\n<< /Type /Catalog \n/Pages 2 0 R \n>> \nendobj\n", 1);
                m_pages = new StringBuffer().append("2 0 obj\n<< \n/Type /Pages ").append(CarriageReturn).append("/Kids [ ] ").append(CarriageReturn).append("/Count 0 ").append(CarriageReturn).append(">> \nendobj\n").ToString();
                m_pageobj = 2;
                m_trailer = new StringBuffer().append("trailer\n<< ").append('\r').append("/Size 3 ").append('\r').append("/Root 1 0 R \n>> \nstartxref\n").ToString();

                // The first page is made before the Courier fonts; those fonts are named only in
                // annotation appearance streams, never in page resources.
                NewPage();
                // The font takes the current id, and its encoding follows at m_lastobj + 1.
                m_rfont = m_lastobj;
                String fontobj = new StringBuffer().append(m_lastobj).append(" 0 obj\n<< \n/Type /Font \n/Name /Cour \n/BaseFont /Courier \n").append(
                        "/Subtype /Type1 \n/Encoding ").append(m_lastobj + 1).append(" 0 R \n>> \nendobj\n").ToString();
                Merge(fontobj, m_lastobj);
                m_lastobj++;

                String encobj = new StringBuffer().append(m_lastobj).append(" 0 obj\n<< \n/Type /Encoding \n").append(
                        "/Differences [ 24 /breve /caron /circumflex /dotaccent /hungarumlaut /ogonek /ring \n").append("/tilde 39 /quotesingle 96 /grave 128 /bullet /dagger /daggerdbl \n").append(
                        "/ellipsis /emdash /endash /florin /fraction /guilsinglleft /guilsinglright \n").append("/minus /perthousand /quotedblbase /quotedblleft /quotedblright /quoteleft \n").append(
                        "/quoteright /quotesinglbase /trademark /fi /fl /Lslash /OE /Scaron \n").append(
                        "/Ydieresis /Zcaron /dotlessi /lslash /oe /scaron /zcaron 160 /Euro \n").append("164 /currency 166 /brokenbar 168 /dieresis /copyright /ordfeminine \n").append(
                        "172 /logicalnot /.notdef /registered /macron /degree /plusminus \n").append(
                        "/twosuperior /threesuperior /acute /mu 183 /periodcentered /cedilla \n").append("/onesuperior /ordmasculine 188 /onequarter /onehalf /threequarters \n").append(
                        "192 /Agrave /Aacute /Acircumflex /Atilde /Adieresis /Aring /AE /Ccedilla \n").append(
                        "/Egrave /Eacute /Ecircumflex /Edieresis /Igrave /Iacute /Icircumflex \n").append("/Idieresis /Eth /Ntilde /Ograve /Oacute /Ocircumflex /Otilde /Odieresis \n").append(
                        "/multiply /Oslash /Ugrave /Uacute /Ucircumflex /Udieresis /Yacute \n").append(
                        "/Thorn /germandbls /agrave /aacute /acircumflex /atilde /adieresis \n").append("/aring /ae /ccedilla /egrave /eacute /ecircumflex /edieresis /igrave \n").append(
                        "/iacute /icircumflex /idieresis /eth /ntilde /ograve /oacute /ocircumflex \n").append(
                        "/otilde /odieresis /divide /oslash /ugrave /uacute /ucircumflex \n").append("/udieresis /yacute /thorn /ydieresis ] \n").append(">> \nendobj\n").ToString();
                Merge(encobj, m_lastobj);
                m_lastobj++;

                // Courier-Bold is built the same way. Both fonts use the name /Cour, and each
                // appearance stream picks one by id through m_font.
                m_bfont = m_lastobj;
                fontobj = new StringBuffer().append(m_lastobj).append(" 0 obj\n<< \n/Type /Font \n/Name /Cour \n/BaseFont /Courier-Bold \n").append(
                        "/Subtype /Type1 \n/Encoding ").append(m_lastobj + 1).append(" 0 R \n>> \nendobj\n").ToString();
                Merge(fontobj, m_lastobj);
                m_lastobj++;

                encobj = new StringBuffer().append(m_lastobj).append(" 0 obj\n<< \n/Type /Encoding \n").append(
                        "/Differences [ 24 /breve /caron /circumflex /dotaccent /hungarumlaut /ogonek /ring \n").append("/tilde 39 /quotesingle 96 /grave 128 /bullet /dagger /daggerdbl \n").append(
                        "/ellipsis /emdash /endash /florin /fraction /guilsinglleft /guilsinglright \n").append("/minus /perthousand /quotedblbase /quotedblleft /quotedblright /quoteleft \n").append(
                        "/quoteright /quotesinglbase /trademark /fi /fl /Lslash /OE /Scaron \n").append(
                        "/Ydieresis /Zcaron /dotlessi /lslash /oe /scaron /zcaron 160 /Euro \n").append("164 /currency 166 /brokenbar 168 /dieresis /copyright /ordfeminine \n").append(
                        "172 /logicalnot /.notdef /registered /macron /degree /plusminus \n").append(
                        "/twosuperior /threesuperior /acute /mu 183 /periodcentered /cedilla \n").append("/onesuperior /ordmasculine 188 /onequarter /onehalf /threequarters \n").append(
                        "192 /Agrave /Aacute /Acircumflex /Atilde /Adieresis /Aring /AE /Ccedilla \n").append(
                        "/Egrave /Eacute /Ecircumflex /Edieresis /Igrave /Iacute /Icircumflex \n").append("/Idieresis /Eth /Ntilde /Ograve /Oacute /Ocircumflex /Otilde /Odieresis \n").append(
                        "/multiply /Oslash /Ugrave /Uacute /Ucircumflex /Udieresis /Yacute \n").append(
                        "/Thorn /germandbls /agrave /aacute /acircumflex /atilde /adieresis \n").append("/aring /ae /ccedilla /egrave /eacute /ecircumflex /edieresis /igrave \n").append(
                        "/iacute /icircumflex /idieresis /eth /ntilde /ograve /oacute /ocircumflex \n").append("/otilde /odieresis /divide /oslash /ugrave /uacute /ucircumflex \n").append(
                        "/udieresis /yacute /thorn /ydieresis ] \n").append(">> \nendobj\n").ToString();
                Merge(encobj, m_lastobj);
                m_lastobj++;

                // Setup ends with bold selected. A calling Println that read m_rfont while it was
                // still 0 therefore draws the first row in bold, even without a title.
                m_font = m_bfont;
            }
            // The page check comes after setup and before the row is placed. NewPage may itself
            // print the title and lower m_cury to 704, and this row then goes below it.
            if (m_cury < 60)
            {
                NewPage();
            }

            // *** Create Annotation
            String tmpannot = new StringBuffer().append(m_lastobj).append(" 0 obj\n<<\n/Type /Annot\n/Subtype /FreeText\n/Rect [").append(
                    xpos).append(" ").append(m_cury - 11).append(" ").append(xpos + xlen).append(" ").append(m_cury).append("]\n/C [ ]\n/DA ([0 0 0] r /Cour 10 Tf)\n").append(
                    "/BS << /W 0 >>\n/F 68\n/T (BEA)\n/Contents (").append(line).append(")\n/Open false\n/AP << /N ").append(this.m_lastobj + 1).append(
                    " 0 R >> \n>>\nendobj\n").ToString();
            // The rectangle spans m_cury - 11 to m_cury and xpos to xpos + xlen: at m_cury 715,
            // xpos 60 and xlen 500 it is [60 704 560 715]. /AP points to m_lastobj + 1, so the
            // appearance stream must be merged next.
            m_annots = new StringBuffer().append(m_annots).append(m_lastobj).append(" 0 R ").ToString();
            Merge(tmpannot, m_lastobj);
            m_lastobj++;

            // *** Create Apparence Stream of annotation
            if (m_font == 0)
            {
                // With no font selected it falls back to bold, so the stream never refers to
                // object 0.
                m_font = m_bfont;
            }
            // Draws the escaped text in 10-point /Cour, which resolves to the m_font object. The
            // bounding box is xlen wide and 11 high plus a small margin, matching the rectangle,
            // and /Length is tmpstrm's char count.
            String tmpstrm = new StringBuffer().append("0 w\n0 0 79 11 re\nBT\n0 0 0 RG\n0 0 0 rg\n/Cour 10 Tf\n0 0.4801 Td\n10.5199 TL\n(").append(
                    line).append(") Tj\nET\n").ToString();
            String stream = new StringBuffer().append(m_lastobj).append(" 0 obj\n<< /Length ").append(StringImpl.length(tmpstrm)).append(" /Type /XObject /Subtype /Form /FormType 1 ").append(
                    "/BBox [ -0.20015 -0.20015 ").append(xlen + 0.20015).append(" 11.20015 ] ").append("\n/Matrix [ 1 0 0 1 0.00015 0.00015 ] /Resources << /ProcSet [ /PDF /Text ] /Font << /Cour ").append(
                    m_font).append(" 0 R >> >> >> \nstream\n")
                    .append(tmpstrm).append("endstream\nendobj\n").ToString();
            Merge(stream, m_lastobj);
            m_lastobj++;
        }

        /// <summary>Functionality to print out a title for each page </summary>
        /// <param name="in_title">in_title</param>
        public virtual void PrintTitle(String in_title)
        {
            // The next Println draws the title once, and NewPage repeats it on later pages while
            // m_title is non-null.
            m_title = in_title;
            titleflag = true;
        }

        /// <summary>Set Header for each page</summary>
        /// <param name="in_header">in_header</param>
        public virtual void SetHeader(String in_header)
        {
            // Only pages created after the call get the new text, since NewPage writes each page's
            // content stream.
            m_header = in_header;
        }

        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual Object MemberwiseClone()
        {
            // The result of ObjectImpl.clone is discarded. The returned object is the shallow copy
            // from base.MemberwiseClone, so it shares m_PDF and m_tr with this instance.
            object tmpClone = this;
            ObjectImpl.clone(tmpClone);
            return base.MemberwiseClone();
        }

        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
