/*
 * Form that gathers the text lines a TaxCalculator sends back during a run, one chosen calc at a
 * time. The calc calls addTitle, addLine and addCalcError: addTitle adopts the first calc whose
 * title matches m_title as m_currentcalc, lines from other calcs are dropped, and error lines are
 * kept from all of them. Picking a title in the combo resets the list and reruns the main calc,
 * while the static Review does the same run on a hidden instance and returns the lines. A curline
 * of -1 means no line is marked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace Dalraren.@base
{
	public partial class DalraRenSummary : System.Windows.Forms.Form 
	{
		/*JavaFlags(0)*/
		public System.Collections.ArrayList lines;

		/*JavaFlags(0)*/
		public NavMove Navigator;

		public int curline;

		public int lastcurline;

		public DalraRenSummary()
		{
			lines = null;
			Navigator = null;
			curline = - 1;
			lastcurline = - 1;
			laststate = "";
			Home = new System.Windows.Forms.Button();
			ReviewButton = new System.Windows.Forms.Button();
			Errors = new System.Windows.Forms.Button();
			PrintAll = new System.Windows.Forms.Button();
			PrintK1 = new System.Windows.Forms.Button();
			Efile = new System.Windows.Forms.Button();
			ShowInChoice = false;
		}

		/*JavaFlags(0)*/
		public virtual void  addTitle(string title, TaxCalculator in_calc)
		{
			// Titles go into the combo only when ShowInChoice is set. A calc is adopted only while
			// none is current, so the first calc to send the chosen title wins and later calcs
			// with the same title are ignored.
			if (ShowInChoice)
			{
				form_choice.Items.Add(title);
			}
			if (title.Equals(m_title) && m_currentcalc == null)
			{
				m_currentcalc = in_calc;
			}
			if (in_calc == m_currentcalc)
			{
				displayLine(title);
			}
		}

		/*JavaFlags(0)*/
		public virtual void  displayLine(string line)
		{
			// The list is created on the first line, so after startDisplay it stays null until
			// something is sent.
			if (lines == null)
			{
				lines = new System.Collections.ArrayList();
			}
			lines.Add(line);
		}

		/*JavaFlags(0)*/
		public virtual void  mousePressed(object sender, System.Windows.Forms.MouseEventArgs me)
		{
		}

		/*JavaFlags(0)*/
		public virtual void  mouseReleased(object sender, System.Windows.Forms.MouseEventArgs me)
		{
		}

		/*JavaFlags(0)*/
		public virtual void  mouseDragged(System.Windows.Forms.MouseEventArgs me)
		{
		}

		/*JavaFlags(0)*/
		public virtual void  mouseExited(object sender, System.EventArgs me)
		{
			// Repaints the strip of the marked row, which sits six rows down: curline 2 with
			// m_height 16 covers y 128 to 144. With curline already -1, row 5 is repainted.
			int oldindx = curline;
			Invalidate(new System.Drawing.Rectangle(0, m_height * (oldindx + 6), 800, m_height));
			curline = - 1;
		}

		public virtual void  startDisplay()
		{
			// Clearing lines and setting m_line to 5 begins a fresh pass, so this must run before
			// the calc sends any lines.
			lines = null;
			m_line = 5;
		}

		public virtual void  itemStateChanged(object sender, System.EventArgs ie)
		{
			object source = sender;
			MouseDown -= new System.Windows.Forms.MouseEventHandler(mousePressed);
			MouseUp -= new System.Windows.Forms.MouseEventHandler(mouseReleased);
			MouseLeave -= new System.EventHandler(mouseExited);
			// Only a selection in the combo starts a new pass. m_currentcalc is cleared before
			// doCalcSub so that addTitle can adopt the calc that sends the newly chosen title.
			if (source != null && source == form_choice)
			{
				startDisplay();
				m_title = (string) form_choice.SelectedItem;
				m_currentcalc = null;
				m_cmain.doCalcSub(this);
				Invalidate();
			}
		}

		public virtual void  addLine(string line, TaxCalculator in_calc)
		{
			// Lines from any calc other than the current one are dropped.
			if (in_calc == m_currentcalc)
			{
				displayLine(line);
			}
		}

		/// <summary>
		/// Every calc error is listed, as an "X " line that ends with its field in brackets.
		/// </summary>
		/*JavaFlags(0)*/
		public virtual void  addCalcError(string calcmsg, string calcbox, TaxCalculator in_calc)
		{
			// Not filtered by calc: for "Missing EIN" with box "f1" the line is "X Missing EIN
			// (f1)".
			displayLine("X " + calcmsg + " (" + calcbox + ")");
		}

		/// <summary>
		/// The field an error line names, or null for another line.
		/// </summary>
		public static string getErrorField(string line)
		{
			if (!line.StartsWith("X ") || !line.EndsWith(")") || line.LastIndexOf(" (") == -1)
			{
				return null;
			}
			// Takes the text after the last " (" without the closing bracket. In "X Missing EIN
			// (f1)" that marker is at 13, so Substring(15, 18 - 13 - 3) gives "f1". A message that
			// itself contains " (" still works, since the last one is used.
			return line.Substring(line.LastIndexOf(" (") + 2, line.Length - line.LastIndexOf(" (") - 3);
		}

		/// <summary>
		/// Runs in_calc with its sub-calcs on in_tr for a review and answers the lines it sends:
		/// the titles and lines of in_calc itself and the errors of all.
		/// </summary>
		public static System.Collections.ArrayList Review(TaxCalculator in_calc, TaxReturnHashtable in_tr)
		{
			// A fresh instance is used without init, so ShowInChoice stays false and addTitle
			// never touches the unset combo. Setting m_currentcalc before the run means addTitle
			// never replaces it and addLine keeps only in_calc's lines. If nothing is sent, the
			// result is null.
			DalraRenSummary collect = new DalraRenSummary();
			collect.TaxReturns = in_tr;
			collect.m_cmain = in_calc;
			collect.startDisplay();
			collect.m_currentcalc = in_calc;
			in_calc.doCalcSub(collect);
			collect.Dispose();
			return collect.lines;
		}

		public virtual void  init()
		{
			// IniSettings is created only if none was assigned before init.
			if (IniSettings == null)
			{
				IniSettings = new IniSettings();
			}
			GC.Collect();
			BackColor = Constants.backround;
			ForeColor = Constants.foreground;
			form_choice = new System.Windows.Forms.ComboBox();
			Size = new System.Drawing.Size(500, 2000);
			Controls.Add(form_choice);
			form_choice.SetBounds(36, 12, 436, 21);
			form_choice.SelectedIndexChanged += new System.EventHandler(itemStateChanged);
			// Every button goes to actionPerformed. They sit in one row at y 36, from Print All at
			// x 40 through Errors, Start, Review and K-1s to E-file at 402.
			Home.Text = "Start";
			Home.Click += new System.EventHandler(actionPerformed);
			Controls.Add(Home);
			Home.BackColor = Constants.buttonbackground;
			Home.ForeColor = Constants.buttonforeground;
			Home.SetBounds(180, 36, 60, 24);
			ReviewButton.Text = "Review";
			ReviewButton.Click += new System.EventHandler(actionPerformed);
			Controls.Add(ReviewButton);
			ReviewButton.BackColor = Constants.buttonbackground;
			ReviewButton.ForeColor = Constants.buttonforeground;
			ReviewButton.SetBounds(252, 36, 60, 24);
			PrintK1.Text = "K-1s";
			PrintK1.Click += new System.EventHandler(actionPerformed);
			Controls.Add(PrintK1);
			Efile.BackColor = Constants.buttonbackground;
			Efile.ForeColor = Constants.buttonforeground;
			Efile.SetBounds(402, 36, 60, 24);
			Efile.Text = "E-file";
			Efile.Click += new System.EventHandler(actionPerformed);
			Controls.Add(Efile);
			PrintK1.BackColor = Constants.buttonbackground;
			PrintK1.ForeColor = Constants.buttonforeground;
			PrintK1.SetBounds(322, 36, 60, 24);
			Errors.Text = "Errors";
			Errors.Click += new System.EventHandler(actionPerformed);
			Controls.Add(Errors);
			Errors.BackColor = Constants.buttonbackground;
			Errors.ForeColor = Constants.buttonforeground;
			Errors.SetBounds(110, 36, 60, 24);
			PrintAll.Text = "Print All";
			PrintAll.Click += new System.EventHandler(actionPerformed);
			Controls.Add(PrintAll);
			PrintAll.BackColor = Constants.buttonbackground;
			PrintAll.ForeColor = Constants.buttonforeground;
			PrintAll.SetBounds(40, 36, 60, 24);
			// Only the label changes; the click still goes to actionPerformed.
			if (!DalraRenApplet.bppr_paid)
			{
				PrintAll.Text = "Pay/Print All";
			}
		}

		/*JavaFlags(0)*/
		public int m_line;

		/*JavaFlags(0)*/
		public int m_height;

		/*JavaFlags(0)*/
		public TaxCalculator m_currentcalc;

		/*JavaFlags(0)*/
		public string m_title;

		/*JavaFlags(0)*/
		public string laststate;

		/*JavaFlags(0)*/
		public System.Windows.Forms.ComboBox form_choice;

		/*JavaFlags(0)*/
		public TaxCalculator m_cmain;

		/*JavaFlags(0)*/
		public IniSettings IniSettings;

		/*JavaFlags(0)*/
		public TaxReturnHashtable TaxReturns;

		/*JavaFlags(0)*/
		public System.Windows.Forms.Button Home;

		/*JavaFlags(0)*/
		public System.Windows.Forms.Button ReviewButton;

		/*JavaFlags(0)*/
		public System.Windows.Forms.Button Errors;

		/*JavaFlags(0)*/
		public System.Windows.Forms.Button PrintAll;

		/*JavaFlags(0)*/
		public System.Windows.Forms.Button PrintK1;

		/*JavaFlags(0)*/
		public System.Windows.Forms.Button Efile;

		public static bool linuxflag;

		public static bool sunosflag;

		public static bool appleflag;

		public static bool windows98;

		/*JavaFlags(0)*/
		public bool ShowInChoice;

		public virtual void  stop()
		{
			// Drops the reference to the return table; lines and the chosen calc are kept.
			TaxReturns = null;
		}
	}
}
