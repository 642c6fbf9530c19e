/*
 * Builds PDF continuation pages for tax-return statements by appending hand-written PDF objects to
 * a byte buffer. A constructor loads the PDF named by the file name and sets the page header from
 * the company name and ID. It then queues a title with PrintTitle, writes rows through Println and
 * Printlnb, and calls SavePDF with the same name. Each row becomes a FreeText annotation whose
 * appearance is a Courier text stream; PrintAnnot creates the first page and the fonts on its
 * first call, and NewPage closes the previous page's annotation array. Merge records each object's
 * byte offset in the xref text before Append copies the object, and m_lastobj hands out object
 * numbers.
 */
using System;

namespace Dalraren.@base {
    public partial class PrintStatements {
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public TaxReturnHashtable taxReturn;
        
        /// <summary>
        /// Output buffer; Append writes at m_size and never grows it, so it must have room for
        /// everything added.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public sbyte[] m_PDF;
        
        /// <summary>
        /// Bytes used in m_PDF, and so the offset where the next object starts.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_size;
        
        /// <summary>
        /// Next free PDF object number; every object written takes one and then increments it.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_lastobj;
        
        /// <summary>
        /// Text of the page-tree object; NewPage edits its /Count value and inserts page references
        /// before its first ']'.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public string m_pages;
        
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_pageobj;
        
        /// <summary>
        /// xref entry text; it stays null until the first PrintAnnot, which takes null as the
        /// signal to create the first page and the Courier fonts.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public string xref;
        
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public string m_trailer;
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_annotsobj;
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public string m_annots;
        /// <summary>
        /// Object numbers of the Helvetica header font, Courier-Bold and Courier; 0 means the font
        /// is not created yet.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_hfont;
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_bfont;
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_rfont;
        /// <summary>
        /// Top of the next row; rows step down 11 units, and a row that would start below 60 goes
        /// to a new page.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_cury;
        /// <summary>
        /// Font object that the next appearance stream refers to as /Cour.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int m_font;
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public string m_title;
        /// <summary>
        /// True while m_title is queued but not yet printed; the next Println or Printlnb prints
        /// the title first.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public bool titleflag;
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public string m_header;
        
        /// <summary>
        /// Writes every statement from STM001 upward that has at least one line, then saves the
        /// PDF.
        /// </summary>
        public PrintStatements(string in_statementfilename, TaxReturnHashtable in_tr) {
            this.m_hfont = 0;
            this.m_bfont = 0;
            this.m_rfont = 0;
            this.m_title = null;
            this.titleflag = false;
            this.m_header = "CONTINUATION PAGE";
            this.taxReturn = in_tr;
            this.LoadPDF(in_statementfilename);
            this.SetHeader(new java.lang.StringBuffer().append(in_tr.getField("rCONAME")).append("       ").append(in_tr.getField("einCOID")).toString());
            // Statement numbers run from 1 to one below this limit; with no database attached,
            // STM001 to STM098 are checked.
            int max_stmt_num = 99;
            if (taxReturn.TaxReturnDb != null)
            {
                max_stmt_num = taxReturn.TaxReturnDb.getMaxStmt();
            }
            for (int statementline = 1; statementline < max_stmt_num; statementline++) {
                string statementid = "STM";
                // Pads the number to three digits: 7 gives STM007 and 42 gives STM042.
                if (statementline < 10) {
                    statementid = new java.lang.StringBuffer().append(statementid).append("00").append(statementline).toString();
                }
                else {
                    statementid = new java.lang.StringBuffer().append(statementid).append("0").append(statementline).toString();
                }
                int maxlineitem = 0;
                // The bound grows with each non-empty item, so scanning continues 19 items past
                // the last one found: an item at 5 raises the bound to 25, and another at 24
                // raises it to 44. An item counts when its description is non-empty or its amount
                // is nonzero.
                for (int i = 1; i < 20 + maxlineitem; i++) {
                    if (!com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(in_tr.getField(new java.lang.StringBuffer().append(statementid).append("d").append(i).toString()), "") || in_tr.getLong(new java.lang.StringBuffer().append(statementid).append("a").append(i).toString()) != 0L) {
                        maxlineitem = i;
                    }
                }
                // A statement whose '.'-prefixed id is absent from the tax return is skipped, even
                // if its items hold data.
                if (!this.taxReturn.contains(new java.lang.StringBuffer().append(".").append(statementid).toString())) {
                    maxlineitem = 0;
                }
                if (maxlineitem != 0) {
                    this.PrintTitle(statementid);
                    int total = 0;
                    // Items up to the last non-empty one are printed, gaps included; items with a
                    // zero amount print as text only and add nothing to the total.
                    for (int i = 1; i < maxlineitem + 1; i++) {
                        int tempnum = in_tr.getInt(new java.lang.StringBuffer().append(statementid).append("a").append(i).toString());
                        if (tempnum != 0) {
                            total = total + tempnum;
                            this.Println(in_tr.getField(new java.lang.StringBuffer().append(statementid).append("d").append(i).toString()), tempnum);
                        }
                        else {
                            this.Println(in_tr.getField(new java.lang.StringBuffer().append(statementid).append("d").append(i).toString()));
                        }
                    }
                    // Example: amounts 100 and 250 print a bold Total of 350; a statement with
                    // descriptions only gets no total row.
                    if (total != 0) {
                        this.Printlnb("Total", total);
                    }
                }
            }
            this.SavePDF(in_statementfilename);
        }
        
        /// <summary>
        /// Writes one continuation statement for instance k1num from the lines of form m_form,
        /// starting at startlinenum; nothing is loaded or saved when that first line is empty.
        /// </summary>
        public PrintStatements(string in_statementfilename, TaxReturnHashtable in_tr, int k1num, int startlinenum, string m_form) {
            this.m_hfont = 0;this.m_bfont = 0;this.m_rfont = 0;this.m_title = null;this.titleflag = false;this.m_header = "CONTINUATION PAGE";
            if (!com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(in_tr.getField(new java.lang.StringBuffer().append(m_form).append("_L").append(startlinenum).append("_").append(k1num).toString()), "")) {
                this.taxReturn = in_tr;
                LoadPDF(in_statementfilename);
                SetHeader(new java.lang.StringBuffer().append(in_tr.getField("rCONAME")).append("       ").append(in_tr.getField("einCOID")).toString());
                String temp = "K-1 Statement Continued (STM 99)";
                // For returns with rbF1065 set and a tax year of 2004 or later, the title joins
                // the trimmed 0210 field and the 0200 field; otherwise it uses the 0040 and 0030
                // fields. The year is compared as a string, which orders four-digit years
                // correctly.
                if ((in_tr.getBoolean("rbF1065") && com.ms.vjsharp.lang.StringImpl.compareTo(DalraRenApplet.getTaxYear(in_tr), "2004") >= 0)) {
                    temp = new java.lang.StringBuffer().append(com.ms.vjsharp.lang.StringImpl.trim(in_tr.getField(new java.lang.StringBuffer().append("rF1065K_0210_").append(k1num).toString()))).append("   ").append(in_tr.getField(new java.lang.StringBuffer().append("ssnF1065K_0200_").append(k1num).toString())).toString();
                }
                else {
                    temp = new java.lang.StringBuffer().append(com.ms.vjsharp.lang.StringImpl.trim(in_tr.getField(new java.lang.StringBuffer().append("rF1065K_0040_").append(k1num).toString()))).append("   ").append(in_tr.getField(new java.lang.StringBuffer().append("ssnF1065K_0030_").append(k1num).toString())).toString();
                }
                PrintTitle(temp);
                int linenum = startlinenum;int lastlinenum = 0;
                for (linenum = startlinenum; linenum < 1000;linenum++) {
                    String k1line;
                    if (!com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(k1line = taxReturn.getField(new java.lang.StringBuffer().append(m_form).append("_L").append(linenum).append("_").append(k1num).toString()), "")) {
                        lastlinenum = linenum;
                    }
                    Println(k1line);
                    if ((lastlinenum + 10) < linenum) {
                        break;
                    }
                }
                SavePDF(in_statementfilename);
            }
        }
        
        /// <summary>
        /// Records the xref entry with the current m_size as the offset before appending, so the
        /// offset points at the object's first byte; an offset of 1234 is written as 0000001234.
        /// </summary>
        public virtual void  Merge(string in_obj, int in_objnum)     {
            xref = new java.lang.StringBuffer().append(xref).append(in_objnum).append(" 1 \n").append(PadNumber(m_size,10)).append(" 00000 n \n").toString();
            Append(in_obj);
        }
        
        /// <summary>
        /// Copies the low eight bits of each char into m_PDF at m_size; m_size advances by the char
        /// count, which equals the byte count only for single-byte text.
        /// </summary>
        public virtual void  Append(string in_avalue) {
            com.ms.vjsharp.lang.StringImpl.getBytes(in_avalue, 0, com.ms.vjsharp.lang.StringImpl.length(in_avalue), m_PDF, m_size);
            m_size += com.ms.vjsharp.lang.StringImpl.length(in_avalue);
        }
        
        /// <summary>
        /// Left-pads with zeros and keeps the last length chars: 345 with length 10 gives
        /// "0000000345". Any digits beyond length are cut from the left.
        /// </summary>
        public virtual string PadNumber(int in_value, int length)
        {
            string retval = new java.lang.StringBuffer().append("000000000000").append(in_value).toString();
            retval = retval.Substring(com.ms.vjsharp.lang.StringImpl.length(retval) - length);
            return retval;
        }
        
        /// <summary>
        /// Right-aligns the number with spaces in a field of length chars: 1500 with length 12
        /// gives eight spaces and then "1500". A minus sign takes one of the places.
        /// </summary>
        public virtual string ifixb(int in_value, int length)
        {
            string retval = new java.lang.StringBuffer().append("              ").append(in_value).toString();
            retval = com.ms.vjsharp.lang.StringImpl.substring(retval, com.ms.vjsharp.lang.StringImpl.length(retval) - length);
            return retval;
        }
        
        /// <summary>
        /// Closes the current page's annotation array and writes it under its reserved number, then
        /// reserves a number for the new page's array, which is completed on a later call.
        /// </summary>
        public virtual void  NewPage() {
            if (m_annots != null)
            {
                m_annots = new java.lang.StringBuffer().append(m_annots).append("]\nendobj\n").toString();
                Merge(m_annots, m_annotsobj);
            }
            m_annotsobj = m_lastobj;m_lastobj++;
            // The Helvetica font for page headers is written once, when the first page opens.
            if (m_hfont == 0)
            {
                String temp = new java.lang.StringBuffer().append(m_lastobj).append(" 0 obj\n<< /Type /Font\n/Subtype /Type1\n/Name /F1\n").append("/BaseFont /Helvetica\n/Encoding /MacRomanEncoding\n>>\nendobj\n").toString();
                m_hfont = m_lastobj;
                Merge(temp, m_lastobj);
                m_lastobj++;
            }
            // Reads the number between "/Count" and the next carriage return (char 13) and adds
            // one, so " 2" becomes 3. The rewritten text keeps that carriage return, so the next
            // call can parse it again.
            String tempstring = com.ms.vjsharp.lang.StringImpl.substring(m_pages, com.ms.vjsharp.lang.StringImpl.indexOf(m_pages, "/Count") + 6);
            String trimcount = com.ms.vjsharp.lang.StringImpl.substring(tempstring, 0, com.ms.vjsharp.lang.StringImpl.indexOf(tempstring, 13));
            int count = java.lang.Integer.parseInt(com.ms.vjsharp.lang.StringImpl.trim(trimcount));
            count++;
            String prestring = com.ms.vjsharp.lang.StringImpl.substring(m_pages, 0, com.ms.vjsharp.lang.StringImpl.indexOf(m_pages, "/Count"));
            String poststring = com.ms.vjsharp.lang.StringImpl.substring(tempstring, com.ms.vjsharp.lang.StringImpl.indexOf(tempstring, 13));
            m_pages = new java.lang.StringBuffer().append(prestring).append("/Count ").append(count).append(" ").append(poststring).toString();
            // Inserts a reference to the page object about to be written just before the first ']'
            // of the page-tree text.
            prestring = com.ms.vjsharp.lang.StringImpl.substring(m_pages, 0, com.ms.vjsharp.lang.StringImpl.indexOf(m_pages, "]"));
            poststring = com.ms.vjsharp.lang.StringImpl.substring(m_pages, com.ms.vjsharp.lang.StringImpl.indexOf(m_pages, "]"));
            m_pages = new java.lang.StringBuffer().append(prestring).append(m_lastobj).append(" 0 R ").append(poststring).toString();
            // The page points at the content stream written next (m_lastobj + 1), at the Helvetica
            // font as /F1 and at the annotation array reserved above.
            String pagedata = new java.lang.StringBuffer().append(m_lastobj).append(" 0 obj\n<< \n/Type /Page \n/Parent ").append(m_pageobj).append(" 0 R \n").append("/MediaBox [0 0 612 792]\n/Contents ").append(m_lastobj + 1).append(" 0 R ").append("\n/Resources << /ProcSet [ /PDF /Text ] /Font << /F1 ").append(m_hfont).append(" 0 R >> >>\n").append("/Annots ").append(m_annotsobj).append(" 0 R\n").append(">>\nendobj\n").toString();
            Merge(pagedata, m_lastobj);
            m_lastobj++;
            // Content stream that draws m_header in Helvetica 12 at the top of the page; its
            // /Length is the char count of the stream text.
            String stream = new java.lang.StringBuffer().append("BT\n/F1 12 Tf\n60 730 Td\n(").append(m_header).append(") Tj\nET\n").toString();
            String streamobj = new java.lang.StringBuffer().append(m_lastobj).append(" 0 obj\n<< /Length ").append(com.ms.vjsharp.lang.StringImpl.length(stream)).append(" >> \n").append("stream\n").append(stream).append("endstream\nendobj\n").toString();
            Merge(streamobj, m_lastobj);
            m_lastobj++;
            // Starts the new page's array text; PrintAnnot appends one reference per row.
            m_annots = new java.lang.StringBuffer().append(m_annotsobj).append(" 0 obj\n[ \n").toString();
            m_cury = 715;
            // Repeats the current title on each later page. On the first page the bold font does
            // not exist yet, so nothing prints here and titleflag brings the title out instead.
            if ((m_title != null) && this.m_bfont != 0) {
                PrintAnnot(m_title, 60, 430);
                m_cury -= 11;
            }
        }
        
        /// <summary>
        /// Replaces every occurrence, rescanning from the start after each change; in_old must be
        /// non-empty and must not occur in in_new, or the loop never ends.
        /// </summary>
        public virtual string replace(string in_string, string in_old, string in_new)  {
            string retval = in_string;
            int index;
            while ((index = com.ms.vjsharp.lang.StringImpl.indexOf(retval, in_old)) != -1) {
                retval = new java.lang.StringBuffer().append(com.ms.vjsharp.lang.StringImpl.substring(retval, 0, index)).append(in_new).append(com.ms.vjsharp.lang.StringImpl.substring(retval, index + com.ms.vjsharp.lang.StringImpl.length(in_old))).toString();
            }
            return retval;
        }
        
        /// <summary>
        /// A queued title is printed first in bold, with 11 units of space above and below it; the
        /// line itself follows in the regular font across a box 500 wide.
        /// </summary>
        public virtual void  Println(string in_line2) {
            bool temp = true;
            m_font = m_bfont;
            if ((titleflag == temp) && (m_title != null))
            {
                m_cury -= 11;
                PrintAnnot(m_title, 60, 430);
                m_cury -= 11;
                titleflag = false;
            }
            m_font = m_rfont;
            PrintAnnot(in_line2, 60, 500);
            m_cury -= 11;
        }
        
        /// <summary>
        /// Works like the text-only overload, but the text box is 430 wide and the amount is
        /// right-aligned in 12 chars in a box at x 495.
        /// </summary>
        public virtual void  Println(string in_line2, int in_num) {
            bool temp = true;
            m_font = m_bfont;
            if ((titleflag == temp) && (m_title != null))
            {
                m_cury -= 11;
                PrintAnnot(m_title, 60, 430);
                m_cury -= 11;
                titleflag = false;
            }
            m_font = m_rfont;
            PrintAnnot(in_line2, 60, 430);
            PrintAnnot(ifixb(in_num, 12), 495, 75);
            m_cury -= 11;
        }
        
        /// <summary>
        /// Unlike Println, this never switches back to the regular font, so both the text and the
        /// amount come out bold.
        /// </summary>
        public virtual void  Printlnb(string in_line2, int in_num) {
            bool temp = true;
            m_font = m_bfont;
            if ((titleflag == temp) && (m_title != null))
            {
                m_cury -= 11;
                PrintAnnot(m_title, 60, 430);
                m_cury -= 11;
                titleflag = false;
            }
            PrintAnnot(in_line2, 60, 430);
            PrintAnnot(ifixb(in_num, 12), 495, 75);
            m_cury -= 11;
        }
       
        /// <summary>
        /// Escapes space, parentheses and ampersand as octal codes before the text goes into PDF
        /// strings; the escapes add none of these chars, so no text is escaped twice.
        /// </summary>
        public virtual void  PrintAnnot(string in_line1, int xpos, int xlen) {
            string temp_str = replace(in_line1, " ", "\\040");
            temp_str = replace(temp_str, "(", "\\050");
            temp_str = replace(temp_str, ")", "\\051");
            temp_str = replace(temp_str, "&", "\\046");
            string temp;
            string temp2;
            if (xref == null)
            {
                // First call only: opens the first page, then writes Courier and Courier-Bold,
                // each followed by the encoding object its /Encoding points to.
                this.xref = "xref\n";
                NewPage();
                this.m_rfont = this.m_lastobj;
                temp = new java.lang.StringBuffer().append(this.m_lastobj).append(" 0 obj\n<< \n/Type /Font \n/Name /Cour \n/BaseFont /Courier \n").append("/Subtype /Type1 \n/Encoding ").append(this.m_lastobj + 1).append(" 0 R \n>> \nendobj\n").toString();
                Merge(temp, this.m_lastobj);
                this.m_lastobj++;
                temp2 = new java.lang.StringBuffer().append(this.m_lastobj).append(" 0 obj\n<< \n/Type /Encoding \n").append("/Differences [ 24 /breve /caron /circumflex /dotaccent /hungarumlaut /ogonek /ring \n").append("/tilde 39 /quotesingle 96 /grave 128 /bullet /dagger /daggerdbl \n").append("/ellipsis /emdash /endash /florin /fraction /guilsinglleft /guilsinglright \n").append("/minus /perthousand /quotedblbase /quotedblleft /quotedblright /quoteleft \n").append("/quoteright /quotesinglbase /trademark /fi /fl /Lslash /OE /Scaron \n").append("/Ydieresis /Zcaron /dotlessi /lslash /oe /scaron /zcaron 160 /Euro \n").append("164 /currency 166 /brokenbar 168 /dieresis /copyright /ordfeminine \n").append("172 /logicalnot /.notdef /registered /macron /degree /plusminus \n").append("/twosuperior /threesuperior /acute /mu 183 /periodcentered /cedilla \n").append("/onesuperior /ordmasculine 188 /onequarter /onehalf /threequarters \n").append("192 /Agrave /Aacute /Acircumflex /Atilde /Adieresis /Aring /AE /Ccedilla \n").append("/Egrave /Eacute /Ecircumflex /Edieresis /Igrave /Iacute /Icircumflex \n").append("/Idieresis /Eth /Ntilde /Ograve /Oacute /Ocircumflex /Otilde /Odieresis \n").append("/multiply /Oslash /Ugrave /Uacute /Ucircumflex /Udieresis /Yacute \n").append("/Thorn /germandbls /agrave /aacute /acircumflex /atilde /adieresis \n").append("/aring /ae /ccedilla /egrave /eacute /ecircumflex /edieresis /igrave \n").append("/iacute /icircumflex /idieresis /eth /ntilde /ograve /oacute /ocircumflex \n").append("/otilde /odieresis /divide /oslash /ugrave /uacute /ucircumflex \n").append("/udieresis /yacute /thorn /ydieresis ] \n>> \nendobj\n").toString();
                Merge(temp2, this.m_lastobj);
                this.m_lastobj++;
                this.m_bfont = this.m_lastobj;
                temp = new java.lang.StringBuffer().append(this.m_lastobj).append(" 0 obj\n<< \n/Type /Font \n/Name /Cour \n/BaseFont /Courier-Bold \n").append("/Subtype /Type1 \n/Encoding ").append(this.m_lastobj + 1).append(" 0 R \n>> \nendobj\n").toString();
                Merge(temp, this.m_lastobj);
                this.m_lastobj++;
                temp2 = new java.lang.StringBuffer().append(this.m_lastobj).append(" 0 obj\n<< \n/Type /Encoding \n").append("/Differences [ 24 /breve /caron /circumflex /dotaccent /hungarumlaut /ogonek /ring \n").append("/tilde 39 /quotesingle 96 /grave 128 /bullet /dagger /daggerdbl \n").append("/ellipsis /emdash /endash /florin /fraction /guilsinglleft /guilsinglright \n").append("/minus /perthousand /quotedblbase /quotedblleft /quotedblright /quoteleft \n").append("/quoteright /quotesinglbase /trademark /fi /fl /Lslash /OE /Scaron \n").append("/Ydieresis /Zcaron /dotlessi /lslash /oe /scaron /zcaron 160 /Euro \n").append("164 /currency 166 /brokenbar 168 /dieresis /copyright /ordfeminine \n").append("172 /logicalnot /.notdef /registered /macron /degree /plusminus \n").append("/twosuperior /threesuperior /acute /mu 183 /periodcentered /cedilla \n").append("/onesuperior /ordmasculine 188 /onequarter /onehalf /threequarters \n").append("192 /Agrave /Aacute /Acircumflex /Atilde /Adieresis /Aring /AE /Ccedilla \n").append("/Egrave /Eacute /Ecircumflex /Edieresis /Igrave /Iacute /Icircumflex \n").append("/Idieresis /Eth /Ntilde /Ograve /Oacute /Ocircumflex /Otilde /Odieresis \n").append("/multiply /Oslash /Ugrave /Uacute /Ucircumflex /Udieresis /Yacute \n").append("/Thorn /germandbls /agrave /aacute /acircumflex /atilde /adieresis \n").append("/aring /ae /ccedilla /egrave /eacute /ecircumflex /edieresis /igrave \n").append("/iacute /icircumflex /idieresis /eth /ntilde /ograve /oacute /ocircumflex \n").append("/otilde /odieresis /divide /oslash /ugrave /uacute /ucircumflex \n").append("/udieresis /yacute /thorn /ydieresis ] \n>> \nendobj\n").toString();
                Merge(temp2, this.m_lastobj);
                this.m_lastobj++;
                this.m_font = this.m_bfont;
            }
            // With rows 11 apart starting at 715, rows at 715 down to 66 fit, which is 60 per
            // page; the next row moves to a fresh page.
            if (m_cury < 60)
            {
                NewPage();
            }
            // The annotation box spans xpos to xpos + xlen and the 11 units below m_cury, so xpos
            // 60, xlen 430 and m_cury 715 give [60 704 490 715]. Its normal appearance is the
            // stream written next.
            string annot = new java.lang.StringBuffer().append(this.m_lastobj).append(" 0 obj\n<<\n/Type /Annot\n/Subtype /FreeText\n/Rect [").append(xpos).append(" ").append(m_cury - 11).append(" ").append(xpos + xlen).append(" ").append(m_cury).append("]\n/C [ ]\n/DA ([0 0 0] r /Cour 10 Tf)\n").append("/BS << /W 0 >>\n/F 68\n/T (BEA)\n/Contents (").append(temp_str).append(")\n/Open false\n/AP << /N ").append(this.m_lastobj + 1).append(" 0 R >> \n>>\nendobj\n").toString();
            m_annots = new java.lang.StringBuffer().append(m_annots).append(this.m_lastobj).append(" 0 R ").toString();
            Merge(annot, this.m_lastobj);
            this.m_lastobj++;
            // With no font chosen yet, bold is used.
            if (this.m_font == 0)
            {
                this.m_font = this.m_bfont;
            }
            // Appearance stream: the escaped text in the font m_font, inside a bounding box xlen
            // wide and a little over 11 high.
            string stream = new java.lang.StringBuffer().append("0 w\n0 0 79 11 re\nBT\n0 0 0 RG\n0 0 0 rg\n/Cour 10 Tf\n0 0.4801 Td\n10.5199 TL\n(").append(temp_str).append(") Tj\nET\n").toString();
            string streamobj = new java.lang.StringBuffer().append(this.m_lastobj).append(" 0 obj\n<< /Length ").append(com.ms.vjsharp.lang.StringImpl.length(stream)).append(" /Type /XObject /Subtype /Form /FormType 1 ").append("/BBox [ -0.20015 -0.20015 ").append(xlen + 0.20015).append(" 11.20015 ] \n/Matrix [ 1 0 0 1 0.00015 0.00015 ] /Resources << /ProcSet [ /PDF /Text ] /Font << /Cour ").append(this.m_font).append(" 0 R >> >> >> \nstream\n").append(stream).append("endstream\nendobj\n").toString();
            Merge(streamobj, this.m_lastobj);
            this.m_lastobj++;
        }
        
        /// <summary>
        /// Only queues the title; the next Println or Printlnb prints it.
        /// </summary>
        public virtual void  PrintTitle(string in_title) {
            m_title = in_title;
            titleflag = true;
        }
        
        public virtual void  SetHeader(string in_header)
        {
            m_header = in_header;
        }
        
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone() {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            object temp = base.MemberwiseClone();
            return temp;
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString() {
            string temp = com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            return temp;
        }
    }
}
