using System;

namespace Dalraren.@base
{
	public partial class statement
	{
		public partial class StmtPrintAction
		{
			/// <summary>
			/// Saves the statement, then prints the return (a paid one only).
			/// </summary>
			public virtual void actionPerformed(java.awt.@event.ActionEvent e)
			{
				bk.stop();
				DalraRenApplet.PrintReturn(DalraRenApplet.Settings2, DalraRenApplet.TaxReturn);
			}
		}
	}

	public partial class f1120NavMove2008
	{
		public virtual int size() { return Count; }

		public virtual object elementAt(int i) { return this[i]; }
	}

	public partial class statement2
	{
		/// <summary>
		/// Clears the statement's lines and its linked total, then returns to the referring page,
		/// as statement.remove does.
		/// </summary>
		public virtual void remove()
		{
			string totalfield = DalraRenApplet.Settings2.getStmtTotField();
			DalraRenApplet.TaxReturn.clrField(DalraRenApplet.Settings2.getStmtField());
			java.awt.Component[] rows = this.Panel1.getComponents();
			for (int i = 0; i < rows.Length; i++)
			{
				if (rows[i] is java.awt.TextField)
				{
					((java.awt.TextField)rows[i]).setText("");
				}
			}
			DalraRenApplet.TaxReturn.setFields(rows);
			if (totalfield.StartsWith("rb"))
			{
				DalraRenApplet.TaxReturn.setBoolean(totalfield, false);
			}
			else if (!totalfield.StartsWith("NONE"))
			{
				DalraRenApplet.TaxReturn.clrField(totalfield.StartsWith("+") ? totalfield.Substring(1) : totalfield);
			}
			Move(DalraRenApplet.Settings2.getRefURL());
		}
	}

	public partial class statement2
	{
		public partial class StmtListener
		{
			/// <summary>
			/// Leaving a row writes the statement's rows to the return.
			/// </summary>
			public override void focusLost(java.awt.@event.FocusEvent fe)
			{
				DalraRenApplet.TaxReturn.setFields(bl.Panel1.getComponents());
			}
		}
	}

	public partial class BPanel
	{
		/// <summary>
		/// The number of rows on the panel.
		/// </summary>
		public int m_lines;

		/// <summary>
		/// Adds row number row: a copy of each field of the first row, named with "_" and the row
		/// number, Constants.RowHeight lower per row.
		/// </summary>
		public virtual void addLine(int row)
		{
			this.MaxY = BPanel.addLine(this, this.linecomp, row, this.aUpdateRow, this.m_ba, this.MaxY);
			this.m_lines = row + 1;
		}

		internal static int addLine(java.awt.Container panel, java.awt.Component[] linecomp, int row, java.awt.@event.FocusListener in_update, DalraRenApplet in_ba, int in_maxy)
		{
			for (int i = 0; i < linecomp.Length; i++)
			{
				java.awt.Component copy;
				if (linecomp[i] is java.awt.Choice)
				{
					java.awt.Choice choice = new java.awt.Choice();
					for (int j = 0; j < ((java.awt.Choice)linecomp[i]).getItemCount(); j++)
					{
						choice.addItem(((java.awt.Choice)linecomp[i]).getItem(j));
					}
					copy = choice;
				}
				else if (linecomp[i] is java.awt.Checkbox)
				{
					copy = new java.awt.Checkbox();
				}
				else
				{
					copy = new java.awt.TextField("", ((java.awt.TextField)linecomp[i]).getColumns());
				}
				java.awt.Point r = linecomp[i].getLocation();
				java.awt.Dimension d = linecomp[i].getSize();
				copy.setName(linecomp[i].getName() + "_" + row);
				panel.add(copy);
				copy.setBounds(r.x, r.y + row * Constants.RowHeight, d.width, d.height);
				copy.addFocusListener(in_update);
				if (in_ba != null)
				{
					in_ba.addListeners(new java.awt.Component[] { copy });
				}
				in_maxy = Math.Max(in_maxy, r.y + row * Constants.RowHeight + d.height);
			}
			panel.setSize(panel.getSize().width, in_maxy + Constants.RowHeight);
			return in_maxy;
		}

		public partial class UpdateRow : java.awt.@event.FocusAdapter
		{
			/// <summary>
			/// Leaving a field saves the panel; once the last row is filled a new empty row is added.
			/// </summary>
			public override void focusLost(java.awt.@event.FocusEvent fe)
			{
				outer.save();
				if (outer.getLineCount() >= outer.m_lines)
				{
					outer.addLine(outer.m_lines);
				}
			}
		}
	}

	public partial class BPanelStatement
	{
		public int m_lines;

		public virtual void addLine(int row)
		{
			this.MaxY = BPanel.addLine(this, this.linecomp, row, this.aUpdateRow, this.m_ba, this.MaxY);
			this.m_lines = row + 1;
		}

		/// <summary>
		/// Takes the return, keeps the fields of the first row as its pattern, and shows a row for
		/// each statement line and an empty one.
		/// </summary>
		public virtual void pInit()
		{
			this.m_tr = DalraRenApplet.TaxReturn;
			java.awt.Component[] list = getComponents();
			java.util.Vector pattern = new java.util.Vector();
			for (int i = 0; i < list.Length; i++)
			{
				if (list[i] is java.awt.TextField || list[i] is java.awt.Choice || list[i] is java.awt.Checkbox)
				{
					pattern.addElement(list[i]);
				}
			}
			this.linecomp = new java.awt.Component[pattern.size()];
			for (int i = 0; i < this.linecomp.Length; i++)
			{
				this.linecomp[i] = (java.awt.Component)pattern.elementAt(i);
			}
			this.pInitImport();
		}

		public partial class UpdateRow : java.awt.@event.FocusAdapter
		{
			public override void focusLost(java.awt.@event.FocusEvent fe)
			{
				outer.save();
				if (outer.getLineCount() >= outer.m_lines)
				{
					outer.addLine(outer.m_lines);
				}
			}
		}
	}

	public partial class dialog_print
	{
		/// <summary>
		/// Closes the print window and shows the page.
		/// </summary>
		public virtual void Move(string url)
		{
			System.Windows.Forms.Form form = getControl().FindForm();
			if (form != null && form != FormAppStart.curform)
			{
				form.Close();
			}
			FormAppStart.Move(url);
		}

		/// <summary>
		/// Opens the print window for a return; it prints only a paid one.
		/// </summary>
		public static void Open(IniSettings in_ini, TaxReturnHashtable in_tr)
		{
			dialog_print print = new dialog_print();
			print.Settings = in_ini;
			print.TaxReturn = in_tr;
			System.Windows.Forms.Form form = new System.Windows.Forms.Form();
			print.init();
			form.ClientSize = new System.Drawing.Size(print.getSize().width, print.getSize().height);
			form.Controls.Add(print.getControl());
			form.Show();
			print.start();
		}
	}

	public partial class DalraRenSummary
	{
		/// <summary>
		/// Start goes home; Review runs the calculations again; Errors keeps only the error lines
		/// ("X "); Print All prints a paid return, else opens its payment page; K-1s opens the
		/// K-1 screen; E-file sends the return to the e-file server and lists its answer.
		/// </summary>
		public virtual void actionPerformed(object sender, System.EventArgs e)
		{
			if (sender == Home)
			{
				if (TaxReturns != null)
				{
					TaxReturns.flush();
				}
				FormAppStart.Move("start.html");
			}
			else if (sender == ReviewButton || sender == Errors)
			{
				startDisplay();
				m_currentcalc = null;
				m_cmain.doCalcSub(this);
				for (int i = lines == null ? 0 : lines.Count - 1; sender == Errors && i >= 0; i--)
				{
					if (!((string)lines[i]).StartsWith("X "))
					{
						lines.RemoveAt(i);
					}
				}
				Invalidate();
			}
			else if (sender == PrintAll)
			{
				DalraRenApplet.PrintReturn(IniSettings, TaxReturns);
			}
			else if (sender == PrintK1)
			{
				FormAppStart.Move("dalrarenk1.html");
			}
			else if (sender == Efile)
			{
				string answer = DalraRenApplet.PostURL(DalraRenApplet.getELFURL(TaxReturns, IniSettings), TaxReturns, 80);
				displayLine(answer == null ? "X Can't reach the e-file server." : answer);
				Invalidate();
			}
		}
	}

	public partial class DalraRenApplet
	{
		/// <summary>
		/// The applet a page names, given the page's query (name=value&amp;...) as the parameters its
		/// getParameter calls read, as a browser gives an applet its page's parameters.
		/// </summary>
		public static DalraRenApplet PageApplet(Type t, string url)
		{
			DalraRenApplet applet = (DalraRenApplet)Activator.CreateInstance(t);
			if (url.IndexOf('?') != -1)
			{
				string[] pairs = url.Substring(url.IndexOf('?') + 1).Split('&');
				for (int i = 0; i < pairs.Length; i++)
				{
					int eq = pairs[i].IndexOf('=');
					if (eq > 0)
					{
						applet.Parameters[Uri.UnescapeDataString(pairs[i].Substring(0, eq))] = Uri.UnescapeDataString(pairs[i].Substring(eq + 1));
					}
				}
			}
			return applet;
		}
	}
}
