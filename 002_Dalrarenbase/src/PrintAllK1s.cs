/*
 * Fills a PDF form template with tax-return data for a set of records and builds the output by
 * appending new PDF objects as text. Each constructor reads the template through Download and
 * LoadPDF and empties the page tree's kids list. For each chosen record it then replays every
 * template page through NewPage(string) and places one FreeText annotation per field on it, with
 * the value from getData. Two constructors also add continuation pages of statement lines through
 * PrintTitle, NewPage(), SetHeader and Println. All methods share a running object counter
 * (m_lastobj), the page tree text (m_pages) and the current page's open annotation array, so a
 * NewPage overload must open a page before Annot is called, and SavePDF runs last.
 */
namespace Dalraren.@base
{
    using java.io;
    using System;
    using java.util;
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;

    public partial class PrintAllK1s
    {
        /// <summary>
        /// Object number of the current page's annotation array, reserved by NewPage and written
        /// out when the next page is opened.
        /// </summary>
        [JavaFlags(0)]
        public int m_annotsobj;
        /// <summary>
        /// Text of that annotation array while it is being built; Annot appends one "n 0 R "
        /// reference per annotation, and it is closed with "]" only when the next page starts.
        /// </summary>
        [JavaFlags(0)]
        public string m_annots;
        /// <summary>
        /// Template page objects as text, one per template page; each constructor copies all of
        /// them for every record it prints.
        /// </summary>
        [JavaFlags(0)]
        public Vector m_vPageInfos;
        [JavaFlags(0)]
        public IniSettings ini;
        /// <summary>
        /// Pages added so far; NewPage writes this number into the /Count entry of m_pages.
        /// </summary>
        [JavaFlags(0)]
        public int m_pagecnt;
        /// <summary>
        /// Field names of the template annotations. The arrays below are parallel to it by index,
        /// each with room for 200 entries.
        /// </summary>
        [JavaFlags(0)]
        public Vector m_vAnnots;
        [JavaFlags(0)]
        public int multiprintcount;
        [JavaFlags(0)]
        public bool multiflag;
        /// <summary>
        /// Index into m_vPageInfos of the template page that the annotation with the same index
        /// belongs on.
        /// </summary>
        [JavaFlags(0)]
        public int[] m_iAnnotspage;
        [JavaFlags(0)]
        public float[] m_iAnnotsllx;
        [JavaFlags(0)]
        public float[] m_iAnnotslly;
        [JavaFlags(0)]
        public float[] m_iAnnotsurx;
        [JavaFlags(0)]
        public float[] m_iAnnotsury;
        [JavaFlags(0)]
        public string[] m_sAnnots;
        [JavaFlags(0)]
        public TaxReturnHashtable TaxReturn;
        [JavaFlags(0)]
        public int m_startnum;
        [JavaFlags(0)]
        public int m_endnum;
        [JavaFlags(0)]
        public sbyte[] m_PDF;
        [JavaFlags(0)]
        public int m_size;
        /// <summary>
        /// Next free PDF object number; every object written through Merge takes the current value
        /// and then increments it.
        /// </summary>
        [JavaFlags(0)]
        public int m_lastobj;
        /// <summary>
        /// Text of the page tree object, holding a "/Count" entry and the kids array that NewPage
        /// extends.
        /// </summary>
        [JavaFlags(0)]
        public string m_pages;
        /// <summary>
        /// Object number of the page tree, written as /Parent in the pages that NewPage() builds.
        /// </summary>
        [JavaFlags(0)]
        public int m_pageobj;
        /// <summary>
        /// Stays null until the first NewPage(string) call, which sets it and so marks that the
        /// Courier font and encoding objects already exist.
        /// </summary>
        [JavaFlags(0)]
        public string m_xref;
        [JavaFlags(0)]
        public string m_trailer;
        /// <summary>
        /// Vertical position in points from the page bottom for the next Println line; 0x2cb is
        /// 715, the top line of a continuation page.
        /// </summary>
        [JavaFlags(0)]
        public int m_cury;
        /// <summary>
        /// Title that Println prints before its next line while titleflag is set.
        /// </summary>
        [JavaFlags(0)]
        public string m_title;
        [JavaFlags(0)]
        public bool titleflag;
        /// <summary>
        /// Text that NewPage() draws at the top of each page it builds.
        /// </summary>
        [JavaFlags(0)]
        public string m_header;
        /// <summary>
        /// Object number of the Helvetica font for continuation pages; 0 means it has not been
        /// created yet.
        /// </summary>
        [JavaFlags(0)]
        public int m_hfont;
        [JavaFlags(0)]
        public FileOutputStream m_PDFOS;
        [JavaFlags(0)]
        public bool bptest;
        [JavaFlags(0)]
        public sbyte[] m_PDFTEMP;
        /// <summary>
        /// Object number of the Courier font named /Cour in every annotation appearance stream.
        /// </summary>
        [JavaFlags(0)]
        public int m_font;

        /// <summary>
        /// Prints records in_startnum through in_endnum inclusive, each as a full copy of the
        /// template pages; if in_startnum is greater than in_endnum, no page is added before
        /// SavePDF.
        /// </summary>
        public PrintAllK1s(string in_urlfile, string in_outputFilename, TaxReturnHashtable in_tr, IniSettings in_ini, int in_startnum, int in_endnum)
        {
            this.m_title = null;
            this.titleflag = false;
            this.m_header = "CONTINUATION PAGE";
            this.m_PDFOS = null;
            this.bptest = false;
            this.m_PDFTEMP = new sbyte[0x186a0];
            this.multiprintcount = 1;
            this.multiflag = true;
            this.m_startnum = in_startnum;
            this.m_endnum = in_endnum;
            this.ini = in_ini;
            this.TaxReturn = in_tr;
            string pdfSource = this.Download(in_urlfile);
            this.m_vPageInfos = new Vector(10);
            this.m_vAnnots = new Vector(200);
            this.m_iAnnotsllx = new float[200];
            this.m_iAnnotslly = new float[200];
            this.m_iAnnotsurx = new float[200];
            this.m_iAnnotsury = new float[200];
            this.m_iAnnotspage = new int[200];
            // The steps below read m_pages and the page and annotation tables, so they depend on
            // the state LoadPDF leaves.
            this.LoadPDF(pdfSource, in_outputFilename);
            // Every page of the output is added through NewPage, so the count starts again from
            // zero.
            this.m_pagecnt = 0;
            // Keeps the text through the first "[" and from the first "]" on, so "/Kids [3 0 R 9 0
            // R]" becomes "/Kids [ ]"; NewPage then inserts each new page reference before that
            // "]".
            this.m_pages = StringImpl.substring(this.m_pages, 0, StringImpl.indexOf(this.m_pages, "[") + 1) + " " + StringImpl.substring(this.m_pages, StringImpl.indexOf(this.m_pages, "]"));
            for (int i = this.m_startnum; i <= this.m_endnum; i += 1)
            {
                for (int j = 0; j < this.m_vPageInfos.size(); j += 1)
                {
                    // Each template page is copied as a new page object for each record, with a
                    // fresh empty annotation array.
                    this.NewPage((string) this.m_vPageInfos.elementAt(j));
                    for (int x = 0; x < this.m_vAnnots.size(); x += 1)
                    {
                        // Only annotations recorded for template page j go on this copy; their
                        // values come from getData for record i.
                        if (j == this.m_iAnnotspage[x])
                        {
                            string value = this.getData((string) this.m_vAnnots.elementAt(x), i);
                            this.Annot((string) this.m_vAnnots.elementAt(x), value, this.m_iAnnotsllx[x], this.m_iAnnotslly[x], this.m_iAnnotsurx[x], this.m_iAnnotsury[x]);
                        }
                    }
                }
            }
            // Runs once, after every page and annotation has been merged.
            this.SavePDF();
        }

        /// <summary>
        /// Prints each row selected in in_list, using the row index as the record number passed to
        /// getData.
        /// </summary>
        public PrintAllK1s(string in_urlfile, string in_outputFilename, TaxReturnHashtable in_tr, IniSettings in_ini, java.awt.List in_list)
        {
            this.m_title = null;
            this.titleflag = false;
            this.m_header = "CONTINUATION PAGE";
            this.m_PDFOS = null;
            this.bptest = false;
            this.m_PDFTEMP = new sbyte[0x186a0];
            this.multiprintcount = 1;
            this.multiflag = true;
            this.ini = in_ini;
            this.TaxReturn = in_tr;
            string pdfSource = this.Download(in_urlfile);
            this.m_vPageInfos = new Vector(10);
            this.m_vAnnots = new Vector(200);
            this.m_iAnnotsllx = new float[200];
            this.m_iAnnotslly = new float[200];
            this.m_iAnnotsurx = new float[200];
            this.m_iAnnotsury = new float[200];
            this.m_iAnnotspage = new int[200];
            this.LoadPDF(pdfSource, in_outputFilename);
            this.m_pagecnt = 0;
            this.m_pages = StringImpl.substring(this.m_pages, 0, StringImpl.indexOf(this.m_pages, "[") + 1) + " " + StringImpl.substring(this.m_pages, StringImpl.indexOf(this.m_pages, "]"));
            int loopTo = in_list.countItems();
            // i runs from 0 up to and including countItems(); only selected rows produce pages.
            for (int i = 0; i <= loopTo; i += 1)
            {
                if (in_list.isSelected(i))
                {
                    for (int j = 0; j < this.m_vPageInfos.size(); j += 1)
                    {
                        this.NewPage((string) this.m_vPageInfos.elementAt(j));
                        for (int x = 0; x < this.m_vAnnots.size(); x += 1)
                        {
                            if (j == this.m_iAnnotspage[x])
                            {
                                string value = this.getData((string) this.m_vAnnots.elementAt(x), i);
                                this.Annot((string) this.m_vAnnots.elementAt(x), value, this.m_iAnnotsllx[x], this.m_iAnnotslly[x], this.m_iAnnotsurx[x], this.m_iAnnotsury[x]);
                            }
                        }
                    }
                }
            }
            this.SavePDF();
        }

        /// <summary>
        /// Same as the list constructor, but after each selected record's pages it can add
        /// continuation pages listing the statement lines from m_form, starting at startlinenum.
        /// </summary>
        public PrintAllK1s(string in_urlfile, string in_outputFilename, TaxReturnHashtable in_tr, IniSettings in_ini, java.awt.List in_list, int startlinenum, string m_form)
        {
            this.m_title = null;
            this.titleflag = false;
            this.m_header = "CONTINUATION PAGE";
            this.m_PDFOS = null;
            this.bptest = false;
            this.m_PDFTEMP = new sbyte[0x186a0];
            this.multiprintcount = 1;
            this.multiflag = true;
            this.ini = in_ini;
            this.TaxReturn = in_tr;
            string pdfSource = this.Download(in_urlfile);
            this.m_vPageInfos = new Vector(10);
            this.m_vAnnots = new Vector(200);
            this.m_iAnnotsllx = new float[200];
            this.m_iAnnotslly = new float[200];
            this.m_iAnnotsurx = new float[200];
            this.m_iAnnotsury = new float[200];
            this.m_iAnnotspage = new int[200];
            this.LoadPDF(pdfSource, in_outputFilename);
            this.m_pagecnt = 0;
            this.m_pages = StringImpl.substring(this.m_pages, 0, StringImpl.indexOf(this.m_pages, "[") + 1) + " " + StringImpl.substring(this.m_pages, StringImpl.indexOf(this.m_pages, "]"));
            int loopTo = in_list.countItems();
            for (int i = 0; i <= loopTo; i += 1)
            {
                if (in_list.isSelected(i))
                {
                    for (int j = 0; j < this.m_vPageInfos.size(); j += 1)
                    {
                        this.NewPage((string) this.m_vPageInfos.elementAt(j));
                        for (int x = 0; x < this.m_vAnnots.size(); x += 1)
                        {
                            if (j == this.m_iAnnotspage[x])
                            {
                                string value = this.getData((string) this.m_vAnnots.elementAt(x), i);
                                this.Annot((string) this.m_vAnnots.elementAt(x), value, this.m_iAnnotsllx[x], this.m_iAnnotslly[x], this.m_iAnnotsurx[x], this.m_iAnnotsury[x]);
                            }
                        }
                    }
                    if (!(StringImpl.equalsIgnoreCase(in_tr.getField(m_form + "_L" + startlinenum + "_" + i), "NO STATEMENT REQUIRED") || StringImpl.equalsIgnoreCase(in_tr.getField(m_form + "_L" + startlinenum + "_" + i), "")))
                    {
                        string title = "K-1 Statement Continued (STM 99)";
                        // The tax year is compared as a string, so four-digit years order
                        // correctly, for example "2005" against "2004" gives a positive result;
                        // the branch chooses which return fields make up the title.
                        if (in_tr.getBoolean("rbF1065") && (StringImpl.compareTo(DalraRenApplet.getTaxYear(in_tr), "2004") >= 0))
                        {
                            title = StringImpl.trim(in_tr.getField("rF1065K_0210_"  + i)) + "   " + in_tr.getField("ssnF1065K_0200_"  + i);
                        }
                        else
                        {
                            title = StringImpl.trim(in_tr.getField("rF1065K_0040_"  + i)) + "   " + in_tr.getField("ssnF1065K_0030_"  + i);
                        }
                        // Only stores the title; the first Println call below prints it above the
                        // first line.
                        this.PrintTitle(title);
                        // NewPage() writes m_header into the page's content stream as it builds
                        // the page, so the SetHeader call below only affects pages that Println
                        // opens later for this statement.
                        this.NewPage();
                        this.m_cury = 0x2cb;
                        this.SetHeader(in_tr.getField("rCONAME") + "       " + in_tr.getField("einCOID"));
                        int lastFilledLine = 0;
                        for (int k = startlinenum; k < 1000; k += 1)
                        {
                            string line;
                            if (!StringImpl.equalsIgnoreCase(line = this.TaxReturn.getField(m_form + "_L" + k + "_" + i), ""))
                            {
                                lastFilledLine = k;
                            }
                            this.Println(line);
                            if (((lastFilledLine + 10) < k))
                            {
                                break;
                            }
                        }
                    }
                }
            }
            this.SavePDF();
        }

        /// <summary>
        /// Range version of the statement constructor: prints records in_startnum through
        /// in_endnum, each followed by its continuation statement when it has one.
        /// </summary>
        public PrintAllK1s(string in_urlfile, string in_outputFilename, TaxReturnHashtable in_tr, IniSettings in_ini, int in_startnum, int in_endnum, int startlinenum, string m_form)
        {
            this.m_title = null;
            this.titleflag = false;
            this.m_header = "CONTINUATION PAGE";
            this.m_PDFOS = null;
            this.bptest = false;
            this.m_PDFTEMP = new sbyte[0x186a0];
            this.multiprintcount = 1;
            this.multiflag = true;
            this.m_startnum = in_startnum;
            this.m_endnum = in_endnum;
            this.ini = in_ini;
            this.TaxReturn = in_tr;
            string pdfSource = this.Download(in_urlfile);
            this.m_vPageInfos = new Vector(10);
            this.m_vAnnots = new Vector(200);
            this.m_iAnnotsllx = new float[200];
            this.m_iAnnotslly = new float[200];
            this.m_iAnnotsurx = new float[200];
            this.m_iAnnotsury = new float[200];
            this.m_iAnnotspage = new int[200];
            this.LoadPDF(pdfSource, in_outputFilename);
            this.m_pagecnt = 0;
            this.m_pages = StringImpl.substring(this.m_pages, 0, StringImpl.indexOf(this.m_pages, "[") + 1) + " " + StringImpl.substring(this.m_pages, StringImpl.indexOf(this.m_pages, "]"));
            for (int i = this.m_startnum; i <= this.m_endnum; i += 1)
            {
                for (int j = 0; j < this.m_vPageInfos.size(); j += 1)
                {
                    this.NewPage((string) this.m_vPageInfos.elementAt(j));
                    for (int x = 0; x < this.m_vAnnots.size(); x += 1)
                    {
                        if (j == this.m_iAnnotspage[x])
                        {
                            string value = this.getData((string) this.m_vAnnots.elementAt(x), i);
                            this.Annot((string) this.m_vAnnots.elementAt(x), value, this.m_iAnnotsllx[x], this.m_iAnnotslly[x], this.m_iAnnotsurx[x], this.m_iAnnotsury[x]);
                        }
                    }
                }
                // Uses the same statement key and skip rule as the list-based constructor, with i
                // as the record number.
                if (!(StringImpl.equalsIgnoreCase(in_tr.getField(m_form + "_L" + startlinenum + "_" + i), "NO STATEMENT REQUIRED") || StringImpl.equalsIgnoreCase(in_tr.getField(m_form + "_L" + startlinenum + "_" + i), "")))
                {
                    string title = "K-1 Statement Continued (STM 99)";
                    if (in_tr.getBoolean("rbF1065") && (StringImpl.compareTo(DalraRenApplet.getTaxYear(in_tr), "2004") >= 0))
                    {
                        title = StringImpl.trim(in_tr.getField("rF1065K_0210_" + i)) + "   " + in_tr.getField("ssnF1065K_0200_" + i);
                    }
                    else
                    {
                        title = StringImpl.trim(in_tr.getField("rF1065K_0040_" + i)) + "   " + in_tr.getField("ssnF1065K_0030_" + i);
                    }
                    this.PrintTitle(title);
                    this.NewPage();
                    this.m_cury = 0x2cb;
                    this.SetHeader(in_tr.getField("rCONAME") + "       " + in_tr.getField("einCOID"));
                    int lastFilledLine = 0;
                    for (int k = startlinenum; k < 1000; k += 1)
                    {
                        string line;
                        if (!StringImpl.equalsIgnoreCase(line = this.TaxReturn.getField(m_form + "_L" + k + "_" + i), ""))
                        {
                            lastFilledLine = k;
                        }
                        this.Println(line);
                        if (((lastFilledLine + 10) < k))
                        {
                            break;
                        }
                    }
                }
            }
            this.SavePDF();
        }

        /// <summary>
        /// Adds one FreeText annotation with its own appearance stream to the current page and uses
        /// two object numbers: m_lastobj for the annotation and m_lastobj + 1 for its appearance.
        /// </summary>
        public virtual void Annot(string in_name, string in_value1, float in_llx, float in_lly, float in_urx, float in_ury)
        {
            // Escapes space, parentheses and ampersand as PDF octal escapes. The replacement texts
            // contain none of these characters, so later passes do not change what earlier passes
            // inserted.
            string input = this.replace(in_value1, " ", @"\040");
            input = this.replace(input, "(", @"\050");
            input = this.replace(input, ")", @"\051");
            input = this.replace(input, "&", @"\046");
            // /AP points to the next object number, which is the appearance stream built below.
            string s = this.m_lastobj + " 0 obj" + "\n<<\n" + "/Type /Annot" + "\n/Subtype /FreeText" + "\n/Rect [ " + java.lang.Float.toString(in_llx) + " " + java.lang.Float.toString(in_lly) + " " + java.lang.Float.toString(in_urx) + " " + java.lang.Float.toString(in_ury) + " ]" + "\n/C [ ]" + "\n/DA ([0 0 0] r /Cour 10 Tf)" + "\n/BS << /W 0 >>\n/F 68" + "\n/T (formfiller.example)" + "\n/Contents (" + input + ")\n/Open false" + "\n/AP << /N " + (this.m_lastobj + 1) + " 0 R >> \n>>\nendobj\n";
            // Adds the reference to the open annotation array, which only exists after a NewPage
            // call.
            this.m_annots = this.m_annots + this.m_lastobj + " 0 R ";
            this.Merge(s, this.m_lastobj);
            this.m_lastobj++;
            // Clips to a box the size of the rectangle, then draws the text. For a box 11 points
            // high, Tm starts at y = 12.9399 and Td moves down 10.5199, which leaves the baseline
            // at about 2.42.
            string str2 = "q 0 0 " + java.lang.Float.toString(in_urx - in_llx) + " " + java.lang.Float.toString(in_ury - in_lly) + " re W n 0 0 0 RG BT /Cour 10 Tf 0 0 0 rg  1 0 0 1 0 " + java.lang.Double.toString(in_ury - in_lly + 1.9399) + " Tm 0 -10.5199 Td (" + input + ") Tj\n" + "ET\n";
            // The form XObject's BBox matches the annotation size, and its /Cour font refers to
            // m_font, the Courier object that the first NewPage(string) creates.
            string str3 = this.m_lastobj + " 0 obj\n<< /Length " + StringImpl.length(str2) + " /Type /XObject /Subtype /Form /FormType 1 " + "/BBox [ -0.00015 -0.00015 " + java.lang.Float.toString(in_urx - in_llx) + " " + java.lang.Float.toString(in_ury - in_lly) + " ] \n/Matrix [ 1 0 0 1 0.00015 0.00015 ] /Resources << /ProcSet [ /PDF /Text ] /Font << /Cour " + this.m_font + " 0 R >> >> >> \nstream\n" + str2 + "endstream\nendobj\n";
            this.Merge(str3, this.m_lastobj);
            this.m_lastobj++;
        }

        /// <summary>
        /// Writes one line as an annotation from x = 60 to 550, 11 points high, and moves m_cury
        /// down. Starting at 715, lines go at 715, 704, … down to 66, which gives 60 lines per page
        /// before a new page opens.
        /// </summary>
        public virtual void Println(string in_line2)
        {
            // A pending title takes one blank line plus its own line, and it prints only once
            // because the flag is cleared.
            if (this.titleflag && (this.m_title != null))
            {
                this.m_cury -= 11;
                this.Annot("notes", this.m_title, 60, (float) (this.m_cury - 11), 550, this.m_cury);
                this.m_cury -= 11;
                this.titleflag = false;
            }
            // The page check comes after the title step, so a title is placed at the current
            // m_cury even if that is below 60.
            if (this.m_cury < 60)
            {
                this.NewPage();
                this.m_cury = 0x2cb;
            }
            this.Annot("notes", in_line2, 60, (float) (this.m_cury - 11), 550, this.m_cury);
            this.m_cury -= 11;
        }

        /// <summary>
        /// Opens a blank continuation page with a Helvetica header line. In order it closes the
        /// previous page's annotation array, reserves one for this page, creates the Helvetica font
        /// the first time, and writes the page and its content stream. For example, with m_lastobj
        /// 50 and no font yet, the array is 50, the font 51, the page 52, the content 53, and
        /// m_lastobj ends at 54.
        /// </summary>
        public virtual void NewPage()
        {
            // The previous page's array stays open until here, so its annotations must all be
            // added before the next page opens.
            if (this.m_annots != null)
            {
                this.m_annots = this.m_annots + "]\nendobj\n";
                this.Merge(this.m_annots, this.m_annotsobj);
            }
            // Only the number is reserved now; the array object itself is written when the next
            // page opens.
            this.m_annotsobj = this.m_lastobj;
            this.m_lastobj++;
            if (this.m_hfont == 0)
            {
                string s = this.m_lastobj + " 0 obj\n<< /Type /Font\n/Subtype /Type1\n/Name /F1\n" + "/BaseFont /Helvetica\n/Encoding /MacRomanEncoding\n" + ">>\nendobj\n";
                this.m_hfont = this.m_lastobj;
                this.Merge(s, this.m_lastobj);
                this.m_lastobj++;
            }
            string pages = StringImpl.substring(this.m_pages, StringImpl.indexOf(this.m_pages, "/Count") + 6);
            this.m_pagecnt++;
            // Rewrites "/Count n" with the running page total. The rest of the text is kept from
            // the first carriage return, line feed or "/" after it, so the old number is dropped.
            this.m_pages = StringImpl.substring(this.m_pages, 0, StringImpl.indexOf(this.m_pages, "/Count")) + "/Count " + this.m_pagecnt + " " + StringImpl.substring(pages, System.Math.Min(System.Math.Min((int) ((StringImpl.indexOf(pages, 13) != -1) ? StringImpl.indexOf(pages, 13) : 0x270f), (int) ((StringImpl.indexOf(pages, 10) != -1) ? StringImpl.indexOf(pages, 10) : 0x270f)), (int) ((StringImpl.indexOf(pages, 0x2f) != -1) ? StringImpl.indexOf(pages, 0x2f) : 0x270f)));
            // Inserts the new page's reference before the first "]" of m_pages, after the
            // references already added.
            this.m_pages = StringImpl.substring(this.m_pages, 0, StringImpl.indexOf(this.m_pages, "]")) + this.m_lastobj + " 0 R " + StringImpl.substring(this.m_pages, StringImpl.indexOf(this.m_pages, "]"));
            // A US Letter page (612 by 792 points) whose contents are the next object and whose
            // /Annots is the array reserved above.
            string pageObj = this.m_lastobj + " 0 obj\n<< \n/Type /Page \n/Parent " + this.m_pageobj + " 0 R \n" + "/MediaBox [0 0 612 792]\n/Contents " + (this.m_lastobj + 1) + " 0 R " + "\n/Resources << /ProcSet [ /PDF /Text ] /Font << /F1 " + this.m_hfont + " 0 R >> >>\n" + "/Annots " + this.m_annotsobj + " 0 R\n" + ">>\nendobj\n";
            this.Merge(pageObj, this.m_lastobj);
            this.m_lastobj++;
            // Draws the header at x = 60, y = 730, so m_header must be set before this call to
            // appear on this page.
            string str3 = "BT\n/F1 12 Tf\n60 730 Td\n(" + this.m_header + ") Tj\n" + "ET\n";
            string contentObj = this.m_lastobj + " 0 obj\n<< /Length " + StringImpl.length(str3) + " >> \n" + "stream\n" + str3 + "endstream\nendobj\n";
            this.Merge(contentObj, this.m_lastobj);
            this.m_lastobj++;
            // Starts the new page's array text; Annot adds references to it until the next NewPage
            // closes it.
            this.m_annots = this.m_annotsobj + " 0 obj\n[ ";
            this.m_cury = 0x2cb;
        }

        /// <summary>
        /// Copies a template page as a new page object, replacing its /Annots entry with a fresh
        /// array; the page contents and other entries are kept from the template.
        /// </summary>
        public virtual void NewPage(string in_pageinfo)
        {
            // The first call also writes the Courier font and its encoding as two objects and
            // records the font's number in m_font for Annot.
            if (this.m_xref == null)
            {
                this.m_xref = "xref\n";
                this.m_font = this.m_lastobj;
                string fontObj = "\n" + this.m_lastobj + " 0 obj\n<< \n/Type /Font \n/Name /Cour \n/BaseFont /Courier \n" + "/Subtype /Type1 \n/Encoding " + (this.m_lastobj + 1) + " 0 R \n" + ">> \nendobj\n";
                this.Merge(fontObj, this.m_lastobj);
                this.m_lastobj++;
                string encodingObj = this.m_lastobj + " 0 obj\n<< \n/Type /Encoding \n" + "/Differences [ 24 /breve /caron /circumflex /dotaccent /hungarumlaut /ogonek /ring \n" + "/tilde 39 /quotesingle 96 /grave 128 /bullet /dagger /daggerdbl \n" + "/ellipsis /emdash /endash /florin /fraction /guilsinglleft /guilsinglright \n" + "/minus /perthousand /quotedblbase /quotedblleft /quotedblright /quoteleft \n" + "/quoteright /quotesinglbase /trademark /fi /fl /Lslash /OE /Scaron \n" + "/Ydieresis /Zcaron /dotlessi /lslash /oe /scaron /zcaron 160 /Euro \n" + "164 /currency 166 /brokenbar 168 /dieresis /copyright /ordfeminine \n" + "172 /logicalnot /.notdef /registered /macron /degree /plusminus \n" + "/twosuperior /threesuperior /acute /mu 183 /periodcentered /cedilla \n" + "/onesuperior /ordmasculine 188 /onequarter /onehalf /threequarters \n" + "192 /Agrave /Aacute /Acircumflex /Atilde /Adieresis /Aring /AE /Ccedilla \n" + "/Egrave /Eacute /Ecircumflex /Edieresis /Igrave /Iacute /Icircumflex \n" + "/Idieresis /Eth /Ntilde /Ograve /Oacute /Ocircumflex /Otilde /Odieresis \n" + "/multiply /Oslash /Ugrave /Uacute /Ucircumflex /Udieresis /Yacute \n" + "/Thorn /germandbls /agrave /aacute /acircumflex /atilde /adieresis \n" + "/aring /ae /ccedilla /egrave /eacute /ecircumflex /edieresis /igrave \n" + "/iacute /icircumflex /idieresis /eth /ntilde /ograve /oacute /ocircumflex \n" + "/otilde /odieresis /divide /oslash /ugrave /uacute /ucircumflex \n" + "/udieresis /yacute /thorn /ydieresis ] \n" + ">> \n" + "endobj\n";
                this.Merge(encodingObj, this.m_lastobj);
                this.m_lastobj++;
            }
            // The previous page's array is closed here, as in NewPage().
            if (this.m_annots != null)
            {
                this.m_annots = this.m_annots + "]\nendobj\n";
                this.Merge(this.m_annots, this.m_annotsobj);
            }
            this.m_annotsobj = this.m_lastobj;
            this.m_lastobj++;
            string pages = StringImpl.substring(this.m_pages, StringImpl.indexOf(this.m_pages, "/Count") + 6);
            this.m_pagecnt++;
            // 9999 stands in for "not found", so Min picks whichever comes first, a carriage
            // return, a line feed or a "/". This lets the old count end at any of them.
            this.m_pages = StringImpl.substring(this.m_pages, 0, StringImpl.indexOf(this.m_pages, "/Count")) + "/Count " + this.m_pagecnt + " " + StringImpl.substring(pages, System.Math.Min(System.Math.Min((int) ((StringImpl.indexOf(pages, 13) != -1) ? StringImpl.indexOf(pages, 13) : 0x270f), (int) ((StringImpl.indexOf(pages, 10) != -1) ? StringImpl.indexOf(pages, 10) : 0x270f)), (int) ((StringImpl.indexOf(pages, 0x2f) != -1) ? StringImpl.indexOf(pages, 0x2f) : 0x270f)));
            this.m_pages = StringImpl.substring(this.m_pages, 0, StringImpl.indexOf(this.m_pages, "]")) + this.m_lastobj + " 0 R " + StringImpl.substring(this.m_pages, StringImpl.indexOf(this.m_pages, "]"));
            // in_pageinfo must contain "/Annots". The remainder keeps everything after the old
            // /Annots value: it starts after the first carriage return or at the next "/" found
            // from index 2, whichever comes first.
            string str = StringImpl.substring(in_pageinfo, StringImpl.indexOf(in_pageinfo, @"/Annots"));
            str = StringImpl.substring(str, System.Math.Min((int) ((StringImpl.indexOf(str, 13) != -1) ? (StringImpl.indexOf(str, 13) + 1) : 0x270f), (int) ((StringImpl.indexOf(str, 0x2f, 2) != -1) ? StringImpl.indexOf(str, 0x2f, 2) : 0x270f)));
            // Swaps in the new object number and keeps the text from the first space up to
            // "/Annots". For example, "12 0 obj << /Type /Page /Annots 30 0 R /Contents 13 0 R >>"
            // with m_lastobj 60 and array 59 becomes "60 0 obj << /Type /Page /Annots 59 0 R"
            // followed by a newline and "/Contents 13 0 R >>".
            string pageObj = this.m_lastobj + StringImpl.substring(in_pageinfo, StringImpl.indexOf(in_pageinfo, " "), StringImpl.indexOf(in_pageinfo, "/Annots")) + "/Annots " + this.m_annotsobj + " 0 R\n" + str;
            this.Merge(pageObj, this.m_lastobj);
            this.m_lastobj++;
            // Unlike NewPage(), this does not reset m_cury or write a content stream, because the
            // template's contents are reused.
            this.m_annots = this.m_annotsobj + " 0 obj\n[ ";
        }

        /// <summary>
        /// Right-aligns a number with leading zeros, for example 42 with length 10 gives
        /// "0000000042"; length may not be more than 12 plus the number of digits.
        /// </summary>
        public virtual string ZeroPadInt(int in_value, int length)
        {
            string str = "000000000000" + in_value;
            return StringImpl.substring(str, StringImpl.length(str) - length);
        }

        /// <summary>
        /// Right-aligns a number with leading spaces, for example 42 with length 5 gives "   42";
        /// length may not be more than 14 plus the number of digits.
        /// </summary>
        public virtual string ifixb(int in_value, int length)
        {
            string str = "              " + in_value;
            return StringImpl.substring(str, StringImpl.length(str) - length);
        }

        /// <summary>
        /// Replaces every occurrence of in_old. Each search starts again at index 0, so in_new must
        /// not contain in_old and in_old must not be empty, or the loop never ends.
        /// </summary>
        public virtual string replace(string in_string, string in_old, string in_new)
        {
            string str;
            string str2 = in_string;
            int startIndex = StringImpl.indexOf(str2, in_old);
            while (true)
            {
                if (startIndex == -1)
                {
                    str = str2;
                    break;
                }
                str2 = StringImpl.substring(str2, 0, startIndex) + in_new + StringImpl.substring(str2, startIndex + StringImpl.length(in_old));
                startIndex = StringImpl.indexOf(str2, in_old);
            }
            return str;
        }

        /// <summary>
        /// Only stores the title; the next Println prints it after one blank line.
        /// </summary>
        public virtual void PrintTitle(string in_title)
        {
            this.m_title = in_title;
            this.titleflag = true;
        }

        /// <summary>
        /// Affects only pages that NewPage() builds after this call.
        /// </summary>
        public virtual void SetHeader(string in_header)
        {
            this.m_header = in_header;
        }
    }
}
