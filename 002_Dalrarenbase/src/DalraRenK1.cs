/*
 * Screen for printing a return's Schedule K-1s over a range, with helpers for mailing labels and
 * comma-separated text. init lays out the First/Last K-1 boxes and Print All, start fills the
 * boxes from the return's mSTART and mEND fields, and stop writes them back. The Print All click
 * calls stop before reading the range so typed values are used, then BatchPrint turns the static
 * startpage/endpage into zero-based indexes. PrintLabel places one address block on a sheet using
 * the margin, pitch and count fields, and readcol walks cur_line one column at a time from
 * cur_pos.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms;

namespace Dalraren.@base
{
	public class DalraRenK1 : DalraRenApplet
	{
		public System.Windows.Forms.ComboBox label_choice;

		public System.Windows.Forms.Button PrintAll;

		public System.Windows.Forms.Button CalcButton;

		public System.Windows.Forms.Button ImportButton;

		public System.Windows.Forms.TextBox batchstart;

		public System.Windows.Forms.TextBox batchend;

		/// <summary>
		/// Static, so one range is shared by every instance; it is set from mSTART and mEND on each
		/// Print All click and read by BatchPrint.
		/// </summary>
		public static int startpage;

		public static int endpage;

		public string m_multiform;

		public string m_lastmultifield;

		public System.Windows.Forms.Control[] m_allc;

		public System.Windows.Forms.Control[] m_allc1;

		public System.Windows.Forms.Control[] m_allci;

		/*JavaFlags(0)*/
		public System.IO.StreamReader Reader;

		/*JavaFlags(0)*/
		public string cur_line;

		/*JavaFlags(0)*/
		public int cur_pos;

		/// <summary>
		/// Keeps only digits and '.', in their order, and a null input gives "". Signs, commas and
		/// spaces are dropped, so "$1,234.50" gives "1234.50" and "-12" gives "12".
		/// </summary>
		public virtual string nstrip(string in_v)
		{
			string ns_list = "0123456789.";
			if (in_v == null)
			{
				in_v = "";
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder(in_v.Length);
			sb.Length = 0;
			for (int ni = 0; ni < in_v.Length; ni++)
			{
				char c = in_v[ni];
				if (ns_list.IndexOf(c) != -1)
				{
					sb.Append(c);
				}
			}
			string return_value = sb.ToString();
			return return_value;
		}

		/// <summary>
		/// Returns the next column of cur_line, from cur_pos up to a comma outside quotes, drops
		/// every '"' and moves cur_pos past that comma. For "Smith, J",42 read from 0 it gives
		/// Smith, J with cur_pos 11, then 42 with cur_pos 14, and "" after that. A null cur_line
		/// gives "" and leaves cur_pos alone.
		/// </summary>
		public virtual string readcol()
		{
			bool have_quote = true;
			string return_value = "";
			bool in_quote;
			int i;
			char c;
			if (cur_line != null)
			{
				in_quote = false;
				for (i = cur_pos; i < cur_line.Length; i++)
				{
					c = cur_line[i];
					if (c == ',' && !in_quote)
					{
						break;
					}
					if (c == '"')
					{
						// Each quote flips the in-quote state, so a doubled quote inside a field
						// flips it twice and leaves nothing: a""b reads as ab.
						in_quote ^= have_quote;
					}
					else
					{
						return_value = return_value + c;
					}
				}
				// Set one past the stopping index, which is either the comma or the line's end, so
				// the next call starts at the following column.
				cur_pos = i + 1;
			}
			return return_value;
		}

		/// <summary>
		/// The table is built on the first call, since the constructor leaves label_types null, and
		/// the same table is returned afterwards. Each value is a string of eight comma-separated
		/// numbers keyed by a sheet name; this method does not parse them.
		/// </summary>
		public virtual Properties get_label_types()
		{
			if (label_types == null)
			{
				label_types = new Properties();
				label_types.put("Avery 2160", ".5,.81,1,2.63,1,2.63,1,4");
				label_types.put("Avery 2162", ".5,.12,1.33,4,1.33,4,1,3");
				label_types.put("Avery 2163", ".5,.12,2,4,2,4,1,2");
				label_types.put("Avery 2164", ".84,.13,5,4,3.31,4,1,2");
				label_types.put("Avery 2660", ".5,.81,1,2.63,1,2.63,1,4");
				label_types.put("Avery 2662", ".5,0,1.33,4.13,1.33,4.13,1,3");
				label_types.put("Avery 2663", ".5,0,2,4.13,2,4.13,1,2");
				label_types.put("Avery 3261L", "1.13,.38,1.5,4,1.25,3.75,2,6");
				label_types.put("Avery 3261S", "1.13,.38,1.5,2.69,1.25,2.38,3,6");
				label_types.put("Avery 3263", "0,0,4.25,5.5,4.25,5.5,2,2");
				label_types.put("Avery 3611", "1.25,1.25,4.5,6,4,6,1,2");
				label_types.put("Avery 5160", ".5,.19,1,2.75,1,2.63,3,10");
				label_types.put("Avery 5161", ".5,.16,1,4.19,1,4,2,10");
				label_types.put("Avery 5162", ".83,.16,1.33,4.19,1.33,4,2,7");
				label_types.put("Avery 5163", ".5,.16,2,4.19,2,4,2,5");
				label_types.put("Avery 5164", ".5,.16,3.33,4.19,3.33,4,2,3");
				label_types.put("Avery 5167", ".5,.28,.5,2.06,.5,1.75,4,20");
				label_types.put("Avery 5168", ".5,.5,5,4,5,3.5,2,2");
				label_types.put("Avery 5260", ".5,.19,1,2.75,1,2.63,3,10");
				label_types.put("Avery 5261", ".5,.16,1,4.19,1,4,2,10");
				label_types.put("Avery 5262", ".83,.16,1.33,4.19,1.33,4,2,7");
				label_types.put("Avery 5263", ".5,.16,2,4.19,2,4,2,5");
				label_types.put("Avery 5264", ".5,.16,3.33,4.19,3.33,4,2,3");
				label_types.put("Avery 5660", ".5,0,1,2.83,1,2.83,3,10");
				label_types.put("Avery 5661", ".5,0,1,4.25,1,4.25,2,10");
				label_types.put("Avery 5662", ".83,0,1.33,4.25,1.33,4.25,2,7");
				label_types.put("Avery 5663", ".5,0,2,4.25,2,4.25,2,5");
				label_types.put("Avery 5664", ".5,0,3.33,4.25,3.33,4.25,2,3");
				label_types.put("Avery 5920", ".5,.19,1,2.75,1,2.63,3,10");
				label_types.put("Avery 5922", ".83,.16,1.33,4.19,1.33,4,2,7");
				label_types.put("Avery 5923", ".5,.16,2,4.19,2,4,2,5");
				label_types.put("Avery 5927", ".5,.28,.5,2.06,.5,1.75,4,20");
				label_types.put("Avery 8160", ".5,.19,1,2.75,1,2.63,3,10");
				label_types.put("Avery 8161", ".5,.16,1,4.19,1,4,2,10");
				label_types.put("Avery 8162", ".83,.16,1.33,4.19,1.33,4,2,7");
				label_types.put("Avery 8163", ".5,.16,2,4.19,2,4,2,5");
				label_types.put("Avery 8460", ".5,.19,1,2.75,1,2.63,3,10");
				label_types.put("Avery 8462", ".83,.16,1.33,4.19,1.33,4,2,7");
				label_types.put("Avery 8463", ".5,.16,2,4.19,2,4,2,5");
				label_types.put("Avery 8660", ".5,.19,1,2.75,1,2.63,3,10");
				label_types.put("Avery 8662", ".83,.16,1.33,4.19,1.33,4,2,7");
				label_types.put("Avery 8663", ".5,.16,2,4.19,2,4,2,5");
				label_types.put("Avery 8667", ".5,.28,.5,2.06,.5,1.75,4,20");
				label_types.put("Avery 8920", ".5,.19,1,2.75,1,2.63,3,10");
				label_types.put("Avery 8922", ".83,.16,1.33,4.19,1.33,4,2,7");
				label_types.put("Avery 8923", ".5,.16,2,4.19,2,4,2,5");
				label_types.put("Avery 8927", ".5,.28,.5,2.06,.5,1.75,4,20");
				label_types.put("Avery 8930", ".5,.19,1,2.75,1,2.63,3,10");
				label_types.put("Avery 8932", ".83,.16,1.33,4.19,1.33,4,2,7");
			}
			Properties return_value = label_types;
			return return_value;
		}

		/*JavaFlags(0)*/
		public float m_top_margin;

		/*JavaFlags(0)*/
		public float m_side_margin;

		/*JavaFlags(0)*/
		public float m_vertical_pitch;

		/*JavaFlags(0)*/
		public float m_horizontal_pitch;

		/*JavaFlags(0)*/
		public float m_label_height;

		/*JavaFlags(0)*/
		public float m_label_width;

		/*JavaFlags(0)*/
		public int m_number_across;

		/*JavaFlags(0)*/
		public int m_number_down;

		/*JavaFlags(0)*/
		public DalraRenK1.Label_Select aLabel_Select;

		/*JavaFlags(0)*/
		public Properties label_types;

		/*JavaFlags(0)*/
		public System.Drawing.Font pfont;

		/*JavaFlags(0)*/
		public System.Drawing.Font pfontb;

		/// <summary>
		/// Draws one label's lines at its slot on the sheet and needs m_number_across and
		/// m_number_down above zero. The slot wraps per sheet, but field names are built from the
		/// unwrapped in_labelnum, so with LabelL1 "NAME" label 34 reads field "NAME34".
		/// </summary>
		public virtual void PrintLabel(System.Drawing.Graphics g, int in_labelnum, int ppi)
		{
			int labelnum;
			// With the default 3 across by 10 down, label 34 gives slot 34 % 30 = 4, which is
			// column 1, row 1. At 100 ppi that puts it at x = (0 + 2.83) * 100 = 283 and y = (0.5
			// + 1) * 100 = 150.
			labelnum = in_labelnum % (m_number_across * m_number_down);
			// Position uses the pitch fields, so sheets with gaps between labels place each label
			// at its own slot.
			int x = (int) ((m_side_margin + labelnum % m_number_across * m_horizontal_pitch) * ppi);
			int y = (int) ((m_top_margin + labelnum / m_number_across * m_vertical_pitch) * ppi);
			// Line height comes from measuring one "H" in the print font, and step counts the
			// lines drawn so far, so an empty line that is skipped leaves no gap.
			int th = (int) g.MeasureString("H", pfont).Height;
			int step = 0;
			// The first line is always drawn, with no null or empty check on LabelL1.
			g.DrawString(getString(LabelL1 + in_labelnum), pfont, new SolidBrush(Color.Black), x, y);
			step++;
			string s;
			if (LabelL2 != null)
			{
				s = getString(LabelL2 + in_labelnum);
				if (!s.Equals(""))
				{
					g.DrawString(s, pfont, new SolidBrush(Color.Black), x, y + step * th);
					step++;
				}
			}
			if (LabelL3 != null)
			{
				s = getString(LabelL3 + in_labelnum);
				if (!s.Equals(""))
				{
					g.DrawString(s, pfont, new SolidBrush(Color.Black), x, y + step * th);
					step++;
				}
			}
			if (LabelL4 != null)
			{
				s = getString(LabelL4 + in_labelnum);
				if (!s.Equals(""))
				{
					g.DrawString(s, pfont, new SolidBrush(Color.Black), x, y + step * th);
					step++;
				}
			}
			if (LabelL5 != null)
			{
				s = getString(LabelL5 + in_labelnum);
				if (!s.Equals(""))
				{
					g.DrawString(s, pfont, new SolidBrush(Color.Black), x, y + step * th);
					step++;
				}
			}
			// The state line is drawn only when the state is not empty, as "state, zip"; the zip
			// is never printed alone.
			s = getString(LabelLState + in_labelnum);
			if (!s.Equals(""))
			{
				s = s + ", " + getString(LabelLZip + in_labelnum);
				g.DrawString(s, pfont, new SolidBrush(Color.Black), x, y + step * th);
				step++;
			}
		}

		/// <summary>
		/// Field-name prefixes for the label lines. The label number is appended to each prefix
		/// before lookup, and a null prefix skips its line, except for LabelL1, which is always
		/// used.
		/// </summary>
		public string LabelL1 = null;

		public string LabelL2 = null;

		public string LabelL3 = null;

		public string LabelL4 = null;

		public string LabelL5 = null;

		public string LabelLState;

		public string LabelLZip;

		/// <summary>
		/// Reads field_ic from the return, so field "NAME" with ic 2 reads "NAME_2", and wraps the
		/// value in double quotes. An empty value becomes a single space, giving a quoted space
		/// rather than an empty pair.
		/// </summary>
		public virtual string QuoteField(string field, int ic)
		{
			string fieldValue = getString(field + "_" + ic);
			if (fieldValue.Equals(""))
			{
				fieldValue = " ";
			}
			string return_value = "\"" + fieldValue + "\"";
			return return_value;
		}

		/// <summary>
		/// Prints K-1s number startpage (a blank one is the first) to endpage, that is partners
		/// startpage - 1 to endpage - 1, of a paid return, on the K-1 template of its kind and year (e.g. 1120S 2009 gives
		/// "d1120s_schedule_k-1/f1120ssk1y9_p1.pdf"), into the return's name with ".k1.pdf";
		/// an unpaid return goes to its payment page.
		/// </summary>
		public virtual void BatchPrint()
		{
			if (!DalraRenApplet.CheckPPR(TaxReturn))
			{
				DalraRenApplet.PrintReturn(Settings2, TaxReturn);
				return;
			}
			string kind = getProductType(TaxReturn).Trim().ToLower();
			// ChangeExtension replaces the return file's extension, so a return named x.tax gives
			// x.k1.pdf beside it.
			string output = System.IO.Path.ChangeExtension(TaxReturn.taxreturnfilename, ".k1.pdf");
			try
			{
				// Math.Max turns a First K-1 of 0 or below into index 0, while endpage is passed
				// without any clamp.
				BatchPrint("d" + kind + "_schedule_k-1/f" + kind + "sk1y" + getTaxYear(TaxReturn)[3] + "_p1.pdf", output, TaxReturn, Settings2, Math.Max(startpage, 1) - 1, endpage - 1);
				showStatus("Printed " + output);
			}
			catch (Exception e)
			{
				// Any failure during printing is shown in the status line instead of being thrown
				// to the caller.
				showStatus("Print K-1s: " + e.Message);
			}
		}

		/// <summary>
		/// The first and last K-1 to print (the return's mSTART and mEND) and Print All under the
		/// button bar.
		/// </summary>
		public override void init()
		{
			// Absolute layout: each label and box is placed by SetBounds, in rows 32 pixels apart
			// starting at y 84.
			setLayout(null);
			resize(600, 196);
			string[] names = { "First K-1", "Last K-1" };
			System.Windows.Forms.TextBox[] fields = { batchstart, batchend };
			for (int i = 0; i < fields.Length; i++)
			{
				Controls.Add(new System.Windows.Forms.Label { Text = names[i], Bounds = new Rectangle(36, 84 + 32 * i, 100, 20) });
				Controls.Add(fields[i]);
				fields[i].SetBounds(140, 84 + 32 * i, 60, 20);
			}
			// These names match the return fields that start and stop copy to and from.
			batchstart.Name = "mSTART";
			batchend.Name = "mEND";
			PrintAll.Text = "Print All";
			PrintAll.SetBounds(36, 148, 80, 24);
			Controls.Add(PrintAll);
			PrintAll.Click += delegate
			{
				// stop runs first so the typed range is written into mSTART and mEND before getInt
				// reads it back.
				stop();
				startpage = TaxReturn.getInt("mSTART");
				endpage = TaxReturn.getInt("mEND");
				BatchPrint();
			};
			base.init();
		}

		public override void start()
		{
			base.start();
			batchstart.Text = TaxReturn.getField("mSTART");
			batchend.Text = TaxReturn.getField("mEND");
		}

		/// <summary>
		/// Keeps the K-1 range in the return as it is left.
		/// </summary>
		public override void stop()
		{
			// Skipped when no return is loaded, so the box contents are not saved.
			if (TaxReturn != null)
			{
				TaxReturn.setField("mSTART", batchstart.Text);
				TaxReturn.setField("mEND", batchend.Text);
			}
			base.stop();
		}

		public DalraRenK1()
		{
			label_choice = new System.Windows.Forms.ComboBox();
			PrintAll = new System.Windows.Forms.Button();
			CalcButton = new System.Windows.Forms.Button();
			ImportButton = new System.Windows.Forms.Button();
			batchstart = new System.Windows.Forms.TextBox();
			batchend = new System.Windows.Forms.TextBox();
			// The defaults describe 30 labels per sheet, 3 across by 10 down, in inches, since
			// PrintLabel multiplies them by ppi.
			m_top_margin = (float) .5;
			m_side_margin = 0;
			m_vertical_pitch = 1;
			m_horizontal_pitch = (float) 2.83;
			m_label_height = 1;
			m_label_width = (float) 2.83;
			m_number_across = 3;
			m_number_down = 10;
			aLabel_Select = new DalraRenK1.Label_Select(this);
			label_types = null;
			// Monospaced 10-point fonts; PrintLabel draws with pfont.
			pfont = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 10, System.Drawing.FontStyle.Regular);
			pfontb = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 10, System.Drawing.FontStyle.Bold);
		}

		/// <summary>
		/// Holds a reference to its owning screen, along with codes and laststate, both of which
		/// start empty.
		/// </summary>
		public class Label_Select
		{
			/*JavaFlags(0)*/
			public string codes;

			/*JavaFlags(0)*/
			public string laststate;

			private DalraRenK1 enclosingInstance;

			public Label_Select(DalraRenK1 enclosingInstance)
			{
				this.enclosingInstance = enclosingInstance;
				codes = "";
				laststate = "";
			}
		}

		public string m_tblname;

		public string default_record;

		public int reccntoff;

		public int reccntoff2;

		public string[] m_colnames;

		public int colnamesoff;

		public string[] m_colnames2;
	}
}
