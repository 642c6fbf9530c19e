using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Dalraren.@base
{
	/// <summary>
	/// The template and output side of PrintAllK1s: the K-1 template comes from the server, its
	/// pages, Pages tree and field boxes are read, and the new objects are appended to a copy of
	/// it as an incremental update (xref section and trailer with /Prev).
	/// </summary>
	public partial class PrintAllK1s
	{
		private readonly SortedDictionary<int, long> m_offsets = new SortedDictionary<int, long>();

		private long m_written;

		/// <summary>
		/// Fetches the template (in_urlfile, relative to the server's address) into the working
		/// folder and returns the local file.
		/// </summary>
		public virtual string Download(string in_urlfile)
		{
			string local = this.ini.getDir() + in_urlfile.Substring(in_urlfile.Replace('\\', '/').LastIndexOf('/') + 1);
			new Download(in_urlfile, this.ini, local).run();
			return local;
		}

		/// <summary>
		/// Reads the template's page dictionaries, its Pages tree, its field boxes (name, rectangle
		/// and page) and its trailer, and starts the output file with the template's bytes.
		/// </summary>
		public virtual void LoadPDF(string in_source, string in_output)
		{
			byte[] pdf = System.IO.File.ReadAllBytes(in_source);
			this.m_PDF = (sbyte[])(Array)pdf;
			this.m_size = pdf.Length;
			string text = PdfUpdate.Latin1.GetString(pdf);
			Dictionary<string, int> annotpage = new Dictionary<string, int>();
			List<Match> widgets = new List<Match>();
			foreach (Match m in Regex.Matches(text, @"(\d+) 0 obj.*?endobj", RegexOptions.Singleline))
			{
				if (Regex.IsMatch(m.Value, @"/Type\s*/Pages\b"))
				{
					this.m_pages = m.Value + "\n";
					this.m_pageobj = int.Parse(m.Groups[1].Value);
				}
				else if (Regex.IsMatch(m.Value, @"/Type\s*/Page\b"))
				{
					foreach (Match r in Regex.Matches(Regex.Match(m.Value, @"/Annots\s*\[([^\]]*)\]").Groups[1].Value, @"(\d+) 0 R"))
					{
						annotpage[r.Groups[1].Value] = this.m_vPageInfos.size();
					}
					this.m_vPageInfos.addElement(m.Value + "\n");
				}
				else if (Regex.IsMatch(m.Value, @"/Subtype\s*/Widget"))
				{
					widgets.Add(m);
				}
			}
			foreach (Match m in widgets)
			{
				Match name = Regex.Match(m.Value, @"/T\s*\(([^)]*)\)");
				Match rect = Regex.Match(m.Value, @"/Rect\s*\[\s*([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)");
				int page;
				if (name.Success && rect.Success && annotpage.TryGetValue(m.Groups[1].Value, out page))
				{
					int x = this.m_vAnnots.size();
					this.m_vAnnots.addElement(name.Groups[1].Value);
					this.m_iAnnotspage[x] = page;
					this.m_iAnnotsllx[x] = float.Parse(rect.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
					this.m_iAnnotslly[x] = float.Parse(rect.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture);
					this.m_iAnnotsurx[x] = float.Parse(rect.Groups[3].Value, System.Globalization.CultureInfo.InvariantCulture);
					this.m_iAnnotsury[x] = float.Parse(rect.Groups[4].Value, System.Globalization.CultureInfo.InvariantCulture);
				}
			}
			this.m_trailer = PdfUpdate.Trailer(text, out this.m_lastobj);
			this.m_PDFOS = new java.io.FileOutputStream(in_output);
			((java.io.OutputStream)this.m_PDFOS).write(this.m_PDF, 0, this.m_size);
			this.m_written = this.m_size;
		}

		/// <summary>
		/// The print job (printall) whose form is filled on this thread; null for the K-1s.
		/// </summary>
		[ThreadStatic]
		internal static printall FormJob;

		/// <summary>
		/// The value of a template field for partner in_index: the return's field of that name and
		/// number. For a form of a print job, the job gives the value for copy in_index.
		/// </summary>
		public virtual string getData(string in_name, int in_index)
		{
			if (FormJob != null)
			{
				return FormJob.getData(in_name, in_index);
			}
			return this.TaxReturn.getField(in_name + "_" + in_index);
		}

		/// <summary>
		/// Appends object in_objnum (its whole "n 0 obj ... endobj" text) to the output.
		/// </summary>
		public virtual void Merge(string in_obj, int in_objnum)
		{
			byte[] b = PdfUpdate.Latin1.GetBytes("\n" + in_obj.TrimStart());
			this.m_offsets[in_objnum] = this.m_written + 1;
			((java.io.OutputStream)this.m_PDFOS).write((sbyte[])(Array)b, 0, b.Length);
			this.m_written += b.Length;
		}

		/// <summary>
		/// Writes the last annotation array and the new Pages tree, then the xref section of the
		/// appended objects and the trailer, and closes the file.
		/// </summary>
		public virtual void SavePDF()
		{
			if (this.m_annots != null)
			{
				this.Merge(this.m_annots + "]\nendobj\n", this.m_annotsobj);
			}
			this.Merge(this.m_pages, this.m_pageobj);
			System.Text.StringBuilder xref = new System.Text.StringBuilder("\nxref\n");
			foreach (KeyValuePair<int, long> e in this.m_offsets)
			{
				xref.Append(e.Key).Append(" 1\n").Append(e.Value.ToString("D10")).Append(" 00000 n\r\n");
			}
			byte[] b = PdfUpdate.Latin1.GetBytes(PdfUpdate.Tail(xref.ToString(), this.m_trailer, this.m_lastobj, (int)(this.m_written + 1)));
			((java.io.OutputStream)this.m_PDFOS).write((sbyte[])(Array)b, 0, b.Length);
			this.m_PDFOS.close();
		}
	}
}

namespace Dalraren.@base
{
	/// <summary>
	/// What the statement printers read from a PDF they add pages to: its Pages tree, its object
	/// count and the trailer of the update they append.
	/// </summary>
	internal static class PdfUpdate
	{
		internal static readonly System.Text.Encoding Latin1 = System.Text.Encoding.GetEncoding(28591);

		internal static string Pages(string text, out int objnum)
		{
			Match m = Regex.Match(text, @"(\d+) 0 obj(?:(?!endobj).)*?/Type\s*/Pages\b.*?endobj", RegexOptions.Singleline | RegexOptions.RightToLeft);
			objnum = int.Parse(m.Groups[1].Value);
			return m.Value + "\n";
		}

		/// <summary>
		/// "trailer ... startxref" of an update to text: its /Size is set when saving, /Root is the
		/// document's and /Prev the xref before.
		/// </summary>
		internal static string Trailer(string text, out int size)
		{
			string trailer = text.Substring(text.LastIndexOf("trailer", StringComparison.Ordinal));
			size = int.Parse(Regex.Match(trailer, @"/Size\s+(\d+)").Groups[1].Value);
			return "trailer\n<< /Size " + size + " /Root " + Regex.Match(trailer, @"/Root\s+(\d+ \d+ R)").Groups[1].Value + " /Prev " + Regex.Match(text.Substring(text.LastIndexOf("startxref", StringComparison.Ordinal)), @"\d+").Value + " >>\nstartxref\n";
		}

		/// <summary>
		/// The xref section and the trailer, with the object count and where the section starts.
		/// </summary>
		internal static string Tail(string xref, string trailer, int size, int start)
		{
			return xref + Regex.Replace(trailer, @"/Size\s+\d+", "/Size " + size) + start + "\n%%EOF\n";
		}

		internal static void Write(string file, sbyte[] pdf, int length)
		{
			byte[] b = new byte[length];
			Buffer.BlockCopy(pdf, 0, b, 0, length);
			System.IO.File.WriteAllBytes(file, b);
		}
	}

	public partial class PrintStatements
	{
		/// <summary>
		/// Reads the printed return's PDF; the statement pages are added to it as an update.
		/// </summary>
		public virtual void LoadPDF(string in_file)
		{
			byte[] pdf = System.IO.File.ReadAllBytes(in_file);
			this.m_PDF = new sbyte[pdf.Length + 0x100000];
			Buffer.BlockCopy(pdf, 0, this.m_PDF, 0, pdf.Length);
			this.m_size = pdf.Length;
			string text = PdfUpdate.Latin1.GetString(pdf);
			this.m_pages = PdfUpdate.Pages(text, out this.m_pageobj);
			this.m_trailer = PdfUpdate.Trailer(text, out this.m_lastobj);
			this.Append("\n");
		}

		/// <summary>
		/// Ends the last page's annotations, writes the Pages tree, the xref section and the
		/// trailer, and saves the file.
		/// </summary>
		public virtual void SavePDF(string in_file)
		{
			if (this.xref == null)
			{
				return;
			}
			if (this.m_annots != null)
			{
				this.Merge(this.m_annots + "]\nendobj\n", this.m_annotsobj);
			}
			this.Merge(this.m_pages, this.m_pageobj);
			this.Append(PdfUpdate.Tail(this.xref, this.m_trailer, this.m_lastobj, this.m_size));
			PdfUpdate.Write(in_file, this.m_PDF, this.m_size);
		}
	}

	public partial class PrintStatements2
	{
		/// <summary>
		/// Starts the statements' own PDF; its catalog and Pages tree come with the first line.
		/// </summary>
		public virtual void LoadPDF(string in_file)
		{
			this.m_PDF = new sbyte[0x100000];
			this.m_size = 0;
			this.m_lastobj = 3;
			this.Append("%PDF-1.3\n");
		}

		public virtual void SavePDF(string in_file)
		{
			if (this.m_xref == null)
			{
				return;
			}
			if (this.m_annots != null)
			{
				this.Merge(this.m_annots + "]\nendobj\n", this.m_annotsobj);
			}
			this.Merge(this.m_pages, this.m_pageobj);
			this.Append(PdfUpdate.Tail(this.m_xref, this.m_trailer, this.m_lastobj, this.m_size));
			PdfUpdate.Write(in_file, this.m_PDF, this.m_size);
		}
	}

	public partial class MakeSchPdf
	{
		/// <summary>
		/// Adds the object's xref entry (where it starts) and appends it to the PDF.
		/// </summary>
		public virtual void Merge(string in_obj, int in_objnum)
		{
			this.m_xref = new java.lang.StringBuffer().append(this.m_xref).append(in_objnum).append(" 1 \n").append(this.ifix(this.m_size, 10)).append(" 00000 n \n").ToString();
			com.ms.vjsharp.lang.StringImpl.getBytes(in_obj, 0, in_obj.Length, this.m_PDF, this.m_size);
			this.m_size += in_obj.Length;
		}
	}
}
