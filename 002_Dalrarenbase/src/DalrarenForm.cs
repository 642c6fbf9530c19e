/*
 * Adapts the shared applet logic to a Windows Forms screen. init either lays out the start bar on
 * the start form, or builds the button bar and wires focus, recalc and hover handlers by control
 * kind and name prefix. It then ties the form's Load, Paint and FormClosing events to start,
 * showErrors and stop. Answers move between the form and the return through the static
 * ReturnStore, read back with blockrecalc set so the resulting control events do not start nested
 * recalcs. Error and hint notes are painted straight onto the form surface and erased by painting
 * the background colour over the same rectangles.
 */
namespace Dalraren.@base {
	
	using System;
	using System.Windows.Forms;
	
	/// <summary>
	/// Windows Forms adapter over DalraRenApplet: places navigation, print and help controls on the
	/// wrapped form, paints hints and error notes straight onto the form surface, and keeps the
	/// return's payment status in step with the print button labels.
	/// </summary>
	public class DalrarenForm : DalraRenApplet {
		
		/// <summary>
		/// The wrapped form. Every constructor sets it before calling init, because init, the bars
		/// and all painting read it.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Windows.Forms.Form m_form;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Windows.Forms.ListBox lastmultilistctl;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Windows.Forms.ComboBox lastmultichoicectl;
		/// <summary>
		/// Both hover fonts are built in init from the Constants fonts through NetFont and swapped
		/// in by the mouse enter and leave handlers.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Drawing.Font buttonfontnormal;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Drawing.Font buttonfonthigh;
		
		/// <summary>
		/// The bar buttons exist from construction so init can attach handlers. aButtonClick passes
		/// a button's Text to TaxButton, so each label also selects the action it runs.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Windows.Forms.Button Prev = new System.Windows.Forms.Button();
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Windows.Forms.Button Next = new System.Windows.Forms.Button();
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Windows.Forms.Button Home = new System.Windows.Forms.Button();
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Windows.Forms.Button Review = new System.Windows.Forms.Button();
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Windows.Forms.Button Print = new System.Windows.Forms.Button();
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Windows.Forms.Button Help = new System.Windows.Forms.Button();
		/// <summary>
		/// The two read-only text boxes and PrintAll are placed only by StartBar, so they appear
		/// only on the start form.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Windows.Forms.TextBox CurrentFileName = new System.Windows.Forms.TextBox();
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Windows.Forms.TextBox CurrentStatus = new System.Windows.Forms.TextBox();
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Windows.Forms.Button PrintAll = new System.Windows.Forms.Button();
		
		/// <summary>
		/// clearErrors skips its required-answer check when the form's Name is found anywhere in
		/// this space-separated string. The test is a substring search, not a word match.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public string blockrerrorslist = "PelroRix.f1040i_schbdiv PelroRix.fschd_trans PelroRix.f1040i_schbint PelroRix.f1040i_8812 ";
		
		/// <summary>
		/// A single store shared by every instance. It stays null until init runs on a non-start
		/// form, so the members that use it check for null first.
		/// </summary>
		public static FormTaxReturnHashtable ReturnStore;
		
		public DalrarenForm(System.Windows.Forms.Form in_form) : base() {
			m_form = in_form;
			init();
		}
		
		/// <summary>
		/// calcclassname, m_currentcalc and the PDF and help fields are assigned after init
		/// returns, so init itself never sees them.
		/// </summary>
		public DalrarenForm(System.Windows.Forms.Form in_form, TaxCalculator in_calc) : base() {
			m_form = in_form;
			init();
			calcclassname = in_calc.getName();
			m_currentcalc = in_calc;
		}
		
		public DalrarenForm(System.Windows.Forms.Form in_form, TaxCalculator in_calc, System.String in_pdf) : base() {
			m_form = in_form;
			init();
			calcclassname = in_calc.getName();
			m_currentcalc = in_calc;
			urlprintpdf = in_pdf;
			printpdf = in_pdf;
		}
		
		public DalrarenForm(System.Windows.Forms.Form in_form, System.String in_pdf) : base() {
			m_form = in_form;
			init();
			urlprintpdf = in_pdf;
			printpdf = in_pdf;
		}
		
		public DalrarenForm(System.Windows.Forms.Form in_form, TaxCalculator in_calc, System.String in_pdf, System.String in_help) : base() {
			m_form = in_form;
			init();
			calcclassname = in_calc.getName();
			m_currentcalc = in_calc;
			urlprintpdf = in_pdf;
			printpdf = in_pdf;
			HelpPdf = in_help;
		}
		
		public DalrarenForm(System.Windows.Forms.Form in_form, System.String in_pdf, System.String in_help) : base() {
			m_form = in_form;
			init();
			urlprintpdf = in_pdf;
			printpdf = in_pdf;
			HelpPdf = in_help;
		}
		
		/// <summary>
		/// Only init calls this, and only for the start form. The two text boxes are disabled so
		/// the user cannot edit the file name or the status; UpdateStartBar fills them.
		/// </summary>
		public virtual void  StartBar()
		{
			CurrentFileName.Text = "NO FILE";
			CurrentFileName.Enabled = false;
			CurrentFileName.Location = new System.Drawing.Point(32, 9);
			CurrentFileName.Size = new System.Drawing.Size(300, 13);
			m_form.Controls.Add(CurrentFileName);
			
			CurrentStatus.Text = "";
			CurrentStatus.Enabled = false;
			CurrentStatus.Location = new System.Drawing.Point(340, 9);
			CurrentStatus.Size = new System.Drawing.Size(200, 13);
			m_form.Controls.Add(CurrentStatus);
			
			PrintAll.Text = "Pay/Print All";
			PrintAll.Location = new System.Drawing.Point(360, 32);
			PrintAll.Size = new System.Drawing.Size(75, 23);
			m_form.Controls.Add(PrintAll);
		}
		
		/// <summary>
		/// The labels follow the static DalraRenApplet.bppr_paid as it stands after CheckPPR. Paid
		/// gives "Print All" and "Print"; unpaid adds a "Pay/" prefix. Because clicks dispatch on
		/// the label text, this also decides what Print does.
		/// </summary>
		public virtual void  UpdatePrintButtons()
		{
			CheckPPR();
			if (DalraRenApplet.bppr_paid)
			{
				PrintAll.Text = "Print All";
			}
			else
			{
				PrintAll.Text = "Pay/Print All";
			}
			
			if (DalraRenApplet.bppr_paid)
			{
				Print.Text = "Print";
			}
			else
			{
				Print.Text = "Pay/Print";
			}
		}
		
		public override void  ButtonBar()
		{
			// Forms whose Name does not contain this text get three disabled header boxes. Their
			// names follow the return's field-name pattern, so the store can fill them like any
			// other field. They are on the form before init's wiring loop, so the "ssn" box gets
			// the SSN focus handler and the two "r" boxes are covered by clearErrors' empty-answer
			// rule.
			if (m_form.Name.IndexOf("f1040i_taxpayername") == - 1)
			{
				System.Windows.Forms.TextBox myssn = new System.Windows.Forms.TextBox();
				System.Windows.Forms.TextBox myname = new System.Windows.Forms.TextBox();
				System.Windows.Forms.TextBox myaddress = new System.Windows.Forms.TextBox();
				
				myssn.Name = "ssnF1040_0010";
				myssn.Enabled = false;
				myssn.Location = new System.Drawing.Point(10, 10);
				myssn.Size = new System.Drawing.Size(90, 18);
				m_form.Controls.Add(myssn);
				
				myname.Name = "rF1040_9000";
				myname.Enabled = false;
				myname.Location = new System.Drawing.Point(110, 10);
				myname.Size = new System.Drawing.Size(200, 18);
				m_form.Controls.Add(myname);
				
				myaddress.Name = "rF1040_9020";
				myaddress.Enabled = false;
				myaddress.Location = new System.Drawing.Point(320, 10);
				myaddress.Size = new System.Drawing.Size(200, 18);
				m_form.Controls.Add(myaddress);
			}
			// Bar buttons are 64 px wide and start 72 px apart (x = 36, 108, 180, 252, 324, 396),
			// which leaves an 8 px gap between neighbours.
			Prev.Text = "<Prev";
			Prev.Location = new System.Drawing.Point(36, 36);
			Prev.Size = new System.Drawing.Size(64, 24);
			m_form.Controls.Add(Prev);
			
			Next.Text = "Next>";
			Next.Location = new System.Drawing.Point(108, 36);
			Next.Size = new System.Drawing.Size(64, 24);
			m_form.Controls.Add(Next);
			
			Home.Text = "Home";
			Home.Location = new System.Drawing.Point(180, 36);
			Home.Size = new System.Drawing.Size(64, 24);
			m_form.Controls.Add(Home);
			
			Review.Text = "Review";
			Review.Location = new System.Drawing.Point(252, 36);
			Review.Size = new System.Drawing.Size(64, 24);
			m_form.Controls.Add(Review);
			
			// Print gets no label of its own; UpdatePrintButtons sets it from the paid state
			// before the button is added.
			UpdatePrintButtons();
			
			Print.Location = new System.Drawing.Point(324, 36);
			Print.Size = new System.Drawing.Size(64, 24);
			m_form.Controls.Add(Print);
			
			Help.Text = "Help";
			Help.Location = new System.Drawing.Point(396, 36);
			Help.Size = new System.Drawing.Size(64, 24);
			m_form.Controls.Add(Help);
		}
		
		/// <summary>
		/// getRGB packs alpha, red, green and blue into one int in the same order FromArgb(int)
		/// reads them, so the alpha value carries over as well.
		/// </summary>
		public virtual System.Drawing.Color NetColor(java.awt.Color in_color)
		{
			System.Drawing.Color myColor = System.Drawing.Color.FromArgb(in_color.getRGB());
			return myColor;
		}
		
		/// <summary>
		/// The size drops by 3 points (a 12-point font becomes 9). Only bold versus regular
		/// survives; any other style on the Java font is not carried over.
		/// </summary>
		public virtual System.Drawing.Font NetFont(java.awt.Font in_font)
		{
			System.Drawing.Font myFont = new System.Drawing.Font(in_font.getName(), in_font.getSize() - 3, (in_font.isBold()) ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
			return myFont;
		}
		
		/// <summary>
		/// The base StateList fills a Java Choice, and its items are then copied to the combo box
		/// in the same order. Items are added after whatever the box already holds.
		/// </summary>
		public virtual void  StateListNet(System.Windows.Forms.ComboBox in_choice)
		{
			java.awt.Choice en_choice = new java.awt.Choice();
			StateList(en_choice);
			for (int i = 0; i < en_choice.getItemCount(); i++)
			{
				in_choice.Items.Add(en_choice.getItem(i));
			}
		}
		
		private void  aButtonMouseEnter(System.Object sender, System.EventArgs e)
		{
			if (sender is System.Windows.Forms.Button)
			{
				System.Windows.Forms.Button aButton = (System.Windows.Forms.Button) sender;
				aButton.Font = buttonfonthigh;
			}
		}
		
		private void  aButtonMouseLeave(System.Object sender, System.EventArgs e)
		{
			if (sender is System.Windows.Forms.Button)
			{
				System.Windows.Forms.Button aButton = (System.Windows.Forms.Button) sender;
				aButton.Font = buttonfontnormal;
			}
		}
		
		/// <summary>
		/// Returns "" when no return is open. Otherwise it returns the stored "spid" field. If that
		/// field is null or empty, it builds an id with the four-argument overload from the company
		/// id, product, name and e-mail fields. It then stores the id and clears "sstatus", so the
		/// next GetStatus call queries afresh.
		/// </summary>
		public virtual System.String GetPid()
		{
			System.String pid = "";
			if (TaxReturn != null)
			{
				pid = TaxReturn.getField("spid");
				if (pid == null || pid.ToUpper().Equals(""))
				{
					System.String product = getProduct(TaxReturn);
					pid = GetPid(TaxReturn.getField("einCOID"), product, TaxReturn.getField("rCONAME"), TaxReturn.getField("rEMAIL"));
					TaxReturn.setField("spid", pid);
					TaxReturn.setField("sstatus", "");
				}
			}
			return pid;
		}
		
		/// <summary>
		/// Needs an open TaxReturn: GetPid tolerates null, but the getField call below does not. An
		/// empty stored status resets both paid flags and fetches a new one. A status containing
		/// "IN PROCESS" is queried again and kept when the query returns null. Any other status is
		/// returned as stored, with no query.
		/// </summary>
		public virtual System.String GetStatus()
		{
			System.String pid = GetPid();
			System.String status = TaxReturn.getField("sstatus");
			if (status == null)
			{
				status = "";
			}
			if (status.ToUpper().Equals(""))
			{
				PayrollPrintFlag = false;
				bppr_paid = false;
				status = GetStatus(pid);
				TaxReturn.setField("sstatus", status);
				// A null from the query is saved to the field as is, but the caller receives "".
				if (status == null)
				{
					status = "";
				}
			}
			else if (status.IndexOf("IN PROCESS") != - 1)
			{
				System.String newstatus = GetStatus(pid);
				if (newstatus != null)
				{
					status = newstatus;
					TaxReturn.setField("sstatus", status);
				}
			}
			return status;
		}
		
		/// <summary>
		/// Draws a hint to the right of the control. For a control at (100,50) that is 80 wide, the
		/// text starts at (181,50) over a background box from (179,51). The box is the text width
		/// plus 2 wide and the font height plus 2 tall. Drawing through CreateGraphics is not kept,
		/// so the next repaint of that area removes it.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  showFieldMessage(System.String msg, System.Windows.Forms.Control c)
		{
			System.Drawing.Point p = c.Location;
			System.Drawing.Size s = c.Size;
			
			System.Drawing.Graphics g = m_form.CreateGraphics();
			
			System.Drawing.Brush myBrush = new System.Drawing.SolidBrush(NetColor(Constants.messageforeground));
			
			//Create the font and measure the width of the string:
			System.Drawing.Font myFont = m_form.Font;
			float width = g.MeasureString(msg, myFont).Width;
			float height = myFont.GetHeight();
			
			//Draw the text starting to the right of the control's bounds:
			
			float x;
			float y;
			x = p.X + s.Width + 1;
			y = p.Y;
			
			System.Drawing.Brush myBrush2 = new System.Drawing.SolidBrush(NetColor(Constants.messagebackground));
			
			g.FillRectangle(myBrush2, x - 2, y + 1, width + 2, height + 2);
			System.Drawing.PointF myPointF = new System.Drawing.PointF(x, y);
			g.DrawString(msg, m_form.Font, myBrush, myPointF);
		}
		
		/// <summary>
		/// Draws the message below the control at (Left, Bottom+1), then fills a rectangle 4 px
		/// larger on every side in the error foreground colour. The control, a child window, covers
		/// the middle, so only a 4 px frame shows. For an 80x20 box at (100,50), the rectangle is
		/// 88x28 at (96,46).
		/// </summary>
		public virtual void  showErrorMessage(System.String msg, System.Windows.Forms.Control c)
		{
			System.Drawing.Point p = c.Location;
			System.Drawing.Size s = c.Size;
			
			System.Drawing.Graphics g;
			
			//Create the font and measure the width of the string:
			System.Drawing.Font myFont = m_form.Font;
			
			{
				g = m_form.CreateGraphics();
			}
			
			float width = g.MeasureString(msg, myFont).Width;
			float height = myFont.GetHeight();
			
			//Draw the text just below the control's bounds:
			
			float x;
			float y;
			x = p.X;
			y = p.Y + s.Height + 1;
			
			System.Drawing.Brush myBrush2 = new System.Drawing.SolidBrush(NetColor(Constants.errorbackground));
			
			g.FillRectangle(myBrush2, x - 2, y + 1, width + 2, height + 2);
			
			System.Drawing.Brush myBrush = new System.Drawing.SolidBrush(NetColor(Constants.errorforeground));
			
			System.Drawing.PointF myPointF = new System.Drawing.PointF(x, y);
			
			g.DrawString(msg, m_form.Font, myBrush, myPointF);
			
			g.FillRectangle(myBrush, p.X - 4, p.Y - 4, s.Width + 8, s.Height + 8);
		}
		
		/// <summary>
		/// Paints the background colour over the same two rectangles showErrorMessage uses. Pass
		/// the same msg, because the erased width comes from measuring it.
		/// </summary>
		public virtual void  clearErrorMessage(System.String msg, System.Windows.Forms.Control c)
		{
			System.Drawing.Point p = c.Location;
			System.Drawing.Size s = c.Size;
			
			System.Drawing.Graphics g;
			
			//Create the font and measure the width of the string:
			System.Drawing.Font myFont = m_form.Font;
			
			{
				g = m_form.CreateGraphics();
			}
			
			float width = g.MeasureString(msg, myFont).Width;
			float height = myFont.GetHeight();
			
			//The message sits just below the control's bounds:
			
			float x;
			float y;
			x = p.X;
			y = p.Y + s.Height + 1;
			
			System.Drawing.Brush myBrush2 = new System.Drawing.SolidBrush(NetColor(Constants.backround));
			
			g.FillRectangle(myBrush2, x - 2, y + 1, width + 2, height + 2);
			
			g.FillRectangle(myBrush2, p.X - 4, p.Y - 4, s.Width + 8, s.Height + 8);
		}
		
		/// <summary>
		/// Looks only at the form's direct controls and stops at the first TextBox, CheckBox or
		/// ComboBox whose Name matches exactly, case included. showErrorMessage, by contrast,
		/// ignores case and also matches RadioButtons. If nothing matches, nothing is erased.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public override void  hideErrorMessage(System.String msg, System.String box)
		{
			for (int i=0; i < m_form.Controls.Count; i++)
			{
				System.Object obj = m_form.Controls[i];
				if (obj is System.Windows.Forms.TextBox)
				{
					System.Windows.Forms.TextBox c = (System.Windows.Forms.TextBox) obj;
					if (String.CompareOrdinal(c.Name, (System.String) box) == 0)
					{
						hideErrorMessage(msg, c);
						break;
					}
				}
				else if (obj is System.Windows.Forms.CheckBox)
				{
					System.Windows.Forms.CheckBox c = (System.Windows.Forms.CheckBox) obj;
					if (String.CompareOrdinal(c.Name, (System.String) box) == 0)
					{
						hideErrorMessage(msg, c);
						break;
					}
				}
				else if (obj is System.Windows.Forms.ComboBox)
				{
					System.Windows.Forms.ComboBox c = (System.Windows.Forms.ComboBox) obj;
					if (String.CompareOrdinal(c.Name, (System.String) box) == 0)
					{
						hideErrorMessage(msg, c);
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Erases the frame around the control and the box to its right, where showFieldMessage
		/// puts its hint. The note below the control, drawn by showErrorMessage, is left alone.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  hideErrorMessage(System.String msg, System.Windows.Forms.Control c)
		{
			System.Drawing.Point p = c.Location;
			System.Drawing.Size s = c.Size;
			
			System.Drawing.Graphics g;
			
			System.Drawing.Font myFont = m_form.Font;
			
			{
				g = m_form.CreateGraphics();
			}
			
			float width = g.MeasureString(msg, myFont).Width;
			float height = myFont.GetHeight();
			
			float x;
			float y;
			x = p.X + s.Width + 1;
			y = p.Y;
			
			System.Drawing.Brush myBrush2 = new System.Drawing.SolidBrush(NetColor(Constants.backround));
			
			g.FillRectangle(myBrush2, p.X - 4, p.Y - 4, s.Width + 8, s.Height + 8);
			
			g.FillRectangle(myBrush2, x - 2, y + 1, width + 2, height + 2);
		}
		
		/// <summary>
		/// Erases only the 4 px frame around the control.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  hideOverride(System.Windows.Forms.Control c)
		{
			System.Drawing.Point p = c.Location;
			System.Drawing.Size s = c.Size;
			
			System.Drawing.Graphics g;
			
			System.Drawing.Font myFont = m_form.Font;
			
			{
				g = m_form.CreateGraphics();
			}
			
			float x = p.X;
			float y = p.Y + s.Height + 1;
			
			System.Drawing.Brush myBrush2 = new System.Drawing.SolidBrush(NetColor(Constants.backround));
			
			g.FillRectangle(myBrush2, p.X - 4, p.Y - 4, s.Width + 8, s.Height + 8);
		}
		
		/// <summary>
		/// Searches the wrapped form.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public override void  showErrorMessage(System.String msg, System.String box)
		{
			showErrorMessage(msg, box, m_form);
		}
		
		/// <summary>
		/// Scans only in_c's direct controls, ignoring case in the name, and draws at the first
		/// match. Only a match sets errorflag; when no control has the name, nothing is drawn and
		/// errorflag keeps its value.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  showErrorMessage(System.String msg, System.String box, System.Windows.Forms.Form in_c)
		{
			for (int i=0; i < in_c.Controls.Count; i++)
			{
				System.Object obj = (System.Windows.Forms.Control) in_c.Controls[i];
				if (obj is System.Windows.Forms.TextBox)
				{
					System.Windows.Forms.TextBox c = (System.Windows.Forms.TextBox) obj;
					if (c.Name.Equals(box, System.StringComparison.OrdinalIgnoreCase))
					{
						showErrorMessage(msg, c);
						errorflag = true;
						break;
					}
				}
				if (obj is System.Windows.Forms.ComboBox)
				{
					System.Windows.Forms.ComboBox c = (System.Windows.Forms.ComboBox) obj;
					if (c.Name.Equals(box, System.StringComparison.OrdinalIgnoreCase))
					{
						showErrorMessage(msg, c);
						errorflag = true;
						break;
					}
				}
				else if (obj is System.Windows.Forms.CheckBox)
				{
					System.Windows.Forms.CheckBox c = (System.Windows.Forms.CheckBox) obj;
					if (c.Name.Equals(box, System.StringComparison.OrdinalIgnoreCase))
					{
						showErrorMessage(msg, c);
						errorflag = true;
						break;
					}
				}
				else if (obj is System.Windows.Forms.RadioButton)
				{
					System.Windows.Forms.RadioButton c = (System.Windows.Forms.RadioButton) obj;
					if (c.Name.Equals(box, System.StringComparison.OrdinalIgnoreCase))
					{
						showErrorMessage(msg, c);
						errorflag = true;
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Shared focus rule: while the base focusflag is set, entering any control other than
		/// focusobject gets no highlight. Entering focusobject itself, the box that last failed
		/// validation, clears the flag first and so is highlighted.
		/// </summary>
		private void  aStringFocusGotCtl(System.Object sender, System.EventArgs e)
		{
			bool temp_bool;
			temp_bool = true;
			System.Object source = sender;
			if ((focusflag == temp_bool) && (source == focusobject))
			{
				focusflag = false;
			}
			
			if (source is System.Windows.Forms.TextBox && focusflag == false)
			{
				System.Windows.Forms.TextBox cur = (System.Windows.Forms.TextBox) source;
				cur.ForeColor = NetColor(Constants.textcolorfocus);
				cur.BackColor = NetColor(Constants.textbackgroundfocus);
			}
			else if (source is System.Windows.Forms.RichTextBox && focusflag == false)
			{
				System.Windows.Forms.RichTextBox cur = (System.Windows.Forms.RichTextBox) source;
				cur.ForeColor = NetColor(Constants.textcolorfocus);
				cur.BackColor = NetColor(Constants.textbackgroundfocus);
			}
		}
		
		/// <summary>
		/// Check box, radio button and combo box changes recalc unless the base multiflag is set.
		/// recalc also returns at once while blockrecalc is set, so changes made by getFields do
		/// not recurse.
		/// </summary>
		private void  aRecalcListenerCtl(System.Object sender, System.EventArgs e)
		{
			if (sender != null && !multiflag)
			{
				recalc();
			}
		}
		
		/// <summary>
		/// Used for names starting with "m" or "y". A lone zero is cleared so typing replaces it: "
		/// 0 " trims to "0" and becomes "". Any other value is only trimmed.
		/// </summary>
		private void  aMoneyFocusGotCtl(System.Object sender, System.EventArgs e)
		{
			bool temp_bool;
			temp_bool = true;
			System.Object source = sender;
			if ((focusflag == temp_bool) && (source == focusobject))
			{
				focusflag = false;
			}
			
			if (source is System.Windows.Forms.TextBox && focusflag == false)
			{
				System.Windows.Forms.TextBox cur = (System.Windows.Forms.TextBox) source;
				System.String text = cur.Text.Trim();
				if (text.ToUpper().Equals("0"))
				{
					text = "";
				}
				cur.Text = text;
				cur.ForeColor = NetColor(Constants.textcolorfocus);
				cur.BackColor = NetColor(Constants.textbackgroundfocus);
				
				//a year field shows the expected format
				if (cur.Name.StartsWith("y"))
				{
					showFieldMessage(Constants.yearformat, cur);
				}
			}
		}
		
		/// <summary>
		/// Highlights the box and shows the EIN format hint to its right.
		/// </summary>
		private void  aEINFocusGotCtl(System.Object sender, System.EventArgs e)
		{
			bool temp_bool;
			temp_bool = true;
			System.Object source = sender;
			if ((focusflag == temp_bool) && (source == focusobject))
			{
				focusflag = false;
			}
			
			if (source is System.Windows.Forms.TextBox && focusflag == false)
			{
				System.Windows.Forms.TextBox cur = (System.Windows.Forms.TextBox) source;
				cur.ForeColor = NetColor(Constants.textcolorfocus);
				cur.BackColor = NetColor(Constants.textbackgroundfocus);
				showFieldMessage(Constants.einformat, cur);
			}
		}
		
		/// <summary>
		/// Highlights only; the DAN check runs when the box is left.
		/// </summary>
		private void  aDANFocusGotCtl(System.Object sender, System.EventArgs e)
		{
			bool temp_bool;
			temp_bool = true;
			System.Object source = sender;
			if ((focusflag == temp_bool) && (source == focusobject))
			{
				focusflag = false;
			}
			
			if (source is System.Windows.Forms.TextBox && focusflag == false)
			{
				System.Windows.Forms.TextBox cur = (System.Windows.Forms.TextBox) source;
				cur.ForeColor = NetColor(Constants.textcolorfocus);
				cur.BackColor = NetColor(Constants.textbackgroundfocus);
			}
		}
		
		/// <summary>
		/// A value passes when it is non-empty and at most 17 characters; for example, an
		/// 18-character entry fails. clearErrors runs first, repainting the whole surface and
		/// rebuilding the required-answer errors. Then only this field's error is cleared or added.
		/// Both outcomes restore the normal colours and recalc, so the value reaches the return
		/// either way.
		/// </summary>
		private void  aDANFocusLostCtl(System.Object source, System.EventArgs e)
		{
			if (source is System.Windows.Forms.TextBox && focusflag == false)
			{
				clearErrors();
				System.Windows.Forms.TextBox cur = (System.Windows.Forms.TextBox) source;
				bool okflag = true;
				System.String input = cur.Text;
				if (input.ToUpper().Equals(""))
				{
					//nothing entered
					okflag = false;
				}
				if (input.Length > 17)
				{
					okflag = false;
				}
				if (okflag)
				{
					clearError(cur.Name);
					cur.ForeColor = NetColor(Constants.textcolor);
					cur.BackColor = NetColor(Constants.textbackground);
					cur.Refresh();
					recalc();
				}
				else
				{
					cur.ForeColor = NetColor(Constants.textcolor);
					cur.BackColor = NetColor(Constants.textbackground);
					cur.Refresh();
					// Remembering the failing box lets the focus rule highlight it again when the
					// user returns to it.
					focusobject = source;
					addError("You must enter a valid Bank Depositor Account Number.", cur.Name);
					recalc();
				}
			}
		}
		
		/// <summary>
		/// Highlights the box and shows the routing-number format hint.
		/// </summary>
		private void  aRTNFocusGotCtl(System.Object source, System.EventArgs e)
		{
			bool temp_bool;
			temp_bool = true;
			if ((focusflag == temp_bool) && (source == focusobject))
			{
				focusflag = false;
			}
			
			if (source is System.Windows.Forms.TextBox && focusflag == false)
			{
				System.Windows.Forms.TextBox cur = (System.Windows.Forms.TextBox) source;
				cur.ForeColor = NetColor(Constants.textcolorfocus);
				cur.BackColor = NetColor(Constants.textbackgroundfocus);
				showFieldMessage(Constants.rtnformat, cur);
			}
		}
		
		/// <summary>
		/// Highlights the box and shows the SSN format hint.
		/// </summary>
		private void  aSSNFocusGotCtl(System.Object source, System.EventArgs e)
		{
			bool temp_bool;
			temp_bool = true;
			if ((focusflag == temp_bool) && (source == focusobject))
			{
				focusflag = false;
			}
			
			if (source is System.Windows.Forms.TextBox && focusflag == false)
			{
				System.Windows.Forms.TextBox cur = (System.Windows.Forms.TextBox) source;
				cur.ForeColor = NetColor(Constants.textcolorfocus);
				cur.BackColor = NetColor(Constants.textbackgroundfocus);
				showFieldMessage(Constants.ssnformat, cur);
			}
		}
		
		/// <summary>
		/// Shows the date format hint before applying the focus colours.
		/// </summary>
		private void  aDateFocusGotCtl(System.Object source, System.EventArgs e)
		{
			bool temp_bool;
			temp_bool = true;
			if ((focusflag == temp_bool) && (source == focusobject))
			{
				focusflag = false;
			}
			
			if (focusflag == false && source is System.Windows.Forms.TextBox)
			{
				System.Windows.Forms.TextBox cur = (System.Windows.Forms.TextBox) source;
				showFieldMessage(Constants.dateformat, cur);
				cur.BackColor = NetColor(Constants.textbackgroundfocus);
				cur.ForeColor = NetColor(Constants.textcolorfocus);
			}
		}
		
		private void  aStringNBFocusGotCtl(System.Object source, System.EventArgs e)
		{
			bool temp_bool;
			temp_bool = true;
			if ((focusflag == temp_bool) && (source == focusobject))
			{
				focusflag = false;
			}
			
			if (source is System.Windows.Forms.TextBox && focusflag == false)
			{
				System.Windows.Forms.TextBox cur = (System.Windows.Forms.TextBox) source;
				cur.BackColor = NetColor(Constants.textbackgroundfocus);
				cur.ForeColor = NetColor(Constants.textcolorfocus);
			}
		}
		
		/// <summary>
		/// Trims surrounding blanks from the text on entry, then highlights.
		/// </summary>
		private void  aFloatFocusGotCtl(System.Object source, System.EventArgs e)
		{
			bool temp_bool;
			temp_bool = true;
			if ((focusflag == temp_bool) && (source == focusobject))
			{
				focusflag = false;
			}
			
			if (source is System.Windows.Forms.TextBox && focusflag == false)
			{
				System.Windows.Forms.TextBox cur = (System.Windows.Forms.TextBox) source;
				System.String text = cur.Text;
				
				text = text.Trim();
				cur.Text = text;
				
				cur.BackColor = NetColor(Constants.textbackgroundfocus);
				cur.ForeColor = NetColor(Constants.textcolorfocus);
			}
		}
		
		/// <summary>
		/// Shows the ZIP format hint before applying the focus colours.
		/// </summary>
		private void  aZIPFocusGotCtl(System.Object source, System.EventArgs e)
		{
			bool temp_bool;
			temp_bool = true;
			if ((focusflag == temp_bool) && (source == focusobject))
			{
				focusflag = false;
			}
			
			if (focusflag == false && source is System.Windows.Forms.TextBox)
			{
				System.Windows.Forms.TextBox cur = (System.Windows.Forms.TextBox) source;
				showFieldMessage(Constants.zipformat, cur);
				cur.BackColor = NetColor(Constants.textbackgroundfocus);
				cur.ForeColor = NetColor(Constants.textcolorfocus);
			}
		}
		
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public override void  clearErrors()
		{
			// A fresh Graphics from CreateGraphics clips to the whole client area, so this fill
			// wipes every painted note, not just the errors.
			System.Drawing.Graphics g = m_form.CreateGraphics();
			System.Drawing.Brush myBrush = new System.Drawing.SolidBrush(NetColor(Constants.backround));
			
			g.FillRectangle(myBrush, g.ClipBounds);
			// A new Properties replaces the error list. The loop then adds "You must answer this
			// question." for each direct TextBox whose name starts with "r" and whose trimmed text
			// is empty.
			errors = new Properties();
			
			if (blockrerrorslist.IndexOf(m_form.Name) == - 1)
			{
				for (int i=0; i < m_form.Controls.Count; i++)
				{
					System.Object obj = m_form.Controls[i];
					if (obj is System.Windows.Forms.TextBox)
					{
						System.Windows.Forms.TextBox c = (System.Windows.Forms.TextBox) obj;
						if (c.Name.StartsWith("r") && c.Text.Trim().Equals(""))
						{
							addError("You must answer this question.", c.Name);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Writes one control to the store; does nothing when no store exists.
		/// </summary>
		public virtual void  setField(System.Windows.Forms.Control in_ctl)
		{
			if (!(ReturnStore == null))
				ReturnStore.setField(in_ctl);
		}
		
		
		/// <summary>
		/// The AWT variant draws nothing on this form.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public override void  showErrors(java.awt.Component[] in_c)
		{
		}
		
		
		private void  aStopEvent(System.Object sender, System.EventArgs e)
		{
			stop();
		}
		
		/// <summary>
		/// Hands the current settings to the store before flushing; does nothing without a store.
		/// </summary>
		public override void  flush()
		{
			if (!(ReturnStore == null))
			{
				ReturnStore.m_ini = Settings2;
				ReturnStore.flush();
			}
		}
		
		public override void  MultiList()
		{
		}
		
		private void  aMultiItemCtl(System.Object sender, System.EventArgs e)
		{
		}
		
		private void  aGotoItemCtl(System.Object sender, System.EventArgs e)
		{
		}
		
		private void  aOverrideChoiceCtl(System.Object sender, System.EventArgs e)
		{
		}
		
		private void  aHelpFocusGotCtl(System.Object sender, System.EventArgs e)
		{
		}
		
		private void  aHelpFocusLostCtl(System.Object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Opens the settings and the return, places the start bar on the start screen and the
		/// button bar on the others, and hangs this form's handlers on the buttons and on the
		/// screen's controls by their kind and name prefix. The screen is filled from the return
		/// when it loads, its errors are drawn with each paint, and it is written back when it
		/// closes.
		/// </summary>
		public override void  init()
		{
			// Settings are created only once and reused if already present.
			if (Settings2 == null)
			{
				Settings2 = new IniSettings();
			}
			buttonfontnormal = NetFont(Constants.buttonfontnormal);
			buttonfonthigh = NetFont(Constants.buttonfonthigh);
			// The start form gets only the start bar, PrintAll, and the hooks that catch the Start
			// panel and activation. It returns before any store is set up or controls are wired.
			if (m_form == FormAppStart.startform)
			{
				StartBar();
				PrintAll.Click += new System.EventHandler(aPrintAllClick);
				m_form.ControlAdded += new System.Windows.Forms.ControlEventHandler(aStartAdded);
				m_form.Activated += new System.EventHandler(aStartBarEvent);
				return;
			}
			// One store for the return: the one open is taken over as a form store.
			if (TaxReturn is FormTaxReturnHashtable)
			{
				ReturnStore = (FormTaxReturnHashtable) TaxReturn;
			}
			else if (TaxReturn != null)
			{
				// The open return is flushed before the file is reopened as a form store, so the
				// store reads what was just saved.
				TaxReturn.flush();
				ReturnStore = new FormTaxReturnHashtable(TaxReturn.taxreturnfilename, Settings2);
				TaxReturn = ReturnStore;
			}
			else
			{
				// With no return open, the file named by the settings' directory and file name is
				// opened.
				ReturnStore = new FormTaxReturnHashtable(Settings2.getDir() + Settings2.getFile(), Settings2);
				TaxReturn = ReturnStore;
			}
			// The button bar goes on first so its buttons and header boxes are in Controls when
			// the loop below wires them.
			ButtonBar();
			for (int i = 0; i < m_form.Controls.Count; i++)
			{
				System.Windows.Forms.Control c = m_form.Controls[i];
				System.String name = c.Name;
				// Prefix order matters: the longer prefixes are tested first, so "dan…" gets the
				// DAN handlers rather than the date one. Likewise, "m…" or "y…" is money or year,
				// and "f…" is float. Any other text box gets the plain string handler. Only the
				// form's direct controls are visited.
				if (c is System.Windows.Forms.TextBox)
				{
					if (name.StartsWith("ssn"))
						c.Enter += new System.EventHandler(aSSNFocusGotCtl);
					else if (name.StartsWith("ein"))
						c.Enter += new System.EventHandler(aEINFocusGotCtl);
					else if (name.StartsWith("rtn"))
						c.Enter += new System.EventHandler(aRTNFocusGotCtl);
					else if (name.StartsWith("dan"))
					{
						c.Enter += new System.EventHandler(aDANFocusGotCtl);
						c.Leave += new System.EventHandler(aDANFocusLostCtl);
					}
					else if (name.StartsWith("zip"))
						c.Enter += new System.EventHandler(aZIPFocusGotCtl);
					else if (name.StartsWith("m") || name.StartsWith("y"))
						c.Enter += new System.EventHandler(aMoneyFocusGotCtl);
					else if (name.StartsWith("f"))
						c.Enter += new System.EventHandler(aFloatFocusGotCtl);
					else if (name.StartsWith("d"))
						c.Enter += new System.EventHandler(aDateFocusGotCtl);
					else
						c.Enter += new System.EventHandler(aStringFocusGotCtl);
				}
				else if (c is System.Windows.Forms.RichTextBox)
				{
					c.Enter += new System.EventHandler(aStringFocusGotCtl);
				}
				else if (c is System.Windows.Forms.CheckBox)
				{
					((System.Windows.Forms.CheckBox) c).CheckedChanged += new System.EventHandler(aRecalcListenerCtl);
				}
				else if (c is System.Windows.Forms.RadioButton)
				{
					((System.Windows.Forms.RadioButton) c).CheckedChanged += new System.EventHandler(aRecalcListenerCtl);
				}
				else if (c is System.Windows.Forms.ComboBox)
				{
					// State combos are filled before their change handler is attached.
					if (name.StartsWith("state"))
					{
						StateListNet((System.Windows.Forms.ComboBox) c);
					}
					((System.Windows.Forms.ComboBox) c).SelectedIndexChanged += new System.EventHandler(aRecalcListenerCtl);
				}
				else if (c is System.Windows.Forms.Button)
				{
					c.MouseEnter += new System.EventHandler(aButtonMouseEnter);
					c.MouseLeave += new System.EventHandler(aButtonMouseLeave);
				}
			}
			// Click handlers are added after the loop; the loop has already given these buttons
			// their hover handlers.
			System.Windows.Forms.Button[] bar = new System.Windows.Forms.Button[] { Prev, Next, Home, Review, Print, Help };
			for (int i = 0; i < bar.Length; i++)
			{
				bar[i].Click += new System.EventHandler(aButtonClick);
			}
			// Load fills the form, Paint redraws the errors that repainting erased, and
			// FormClosing saves the answers.
			m_form.Load += new System.EventHandler(aStartEvent);
			m_form.Paint += new System.Windows.Forms.PaintEventHandler(aPaintEvent);
			m_form.FormClosing += new System.Windows.Forms.FormClosingEventHandler(aStopEvent);
		}
		
		/// <summary>
		/// Fills the screen from the return and recalculates it.
		/// </summary>
		public override void  start()
		{
			// blockrecalc stays set while getFields fills the controls, so their change events do
			// not write a half-filled form back. A single recalc follows.
			blockrecalc = true;
			ReturnStore.getFields(m_form);
			blockrecalc = false;
			recalc();
		}
		
		/// <summary>
		/// Leaving the screen writes its answers back to the return and saves it.
		/// </summary>
		public override void  stop()
		{
			if (!(ReturnStore == null))
			{
				ReturnStore.setFields(m_form);
				flush();
			}
		}
		
		/// <summary>
		/// The answers go to the return, the screen's calc runs on it, and the screen shows the
		/// computed fields and the errors.
		/// </summary>
		public override void  recalc()
		{
			// Skipped while fields are being loaded or when no store exists. The form is written
			// to the store, the base calc runs, and the results are read back under blockrecalc so
			// the change events this raises do not start another round.
			if (blockrecalc || ReturnStore == null)
			{
				return;
			}
			ReturnStore.setFields(m_form);
			base.recalc();
			blockrecalc = true;
			ReturnStore.getFields(m_form);
			blockrecalc = false;
		}
		
		/// <summary>
		/// Leaving the screen recalculates and saves it; then moves in_step pages along the
		/// interview's page list, which Form1040iNavigation builds anew from the answers, from
		/// the page of this screen's class.
		/// </summary>
		public override void  MoveNext(int in_step)
		{
			// recalc and stop save the current answers before moving. A new Form1040iNavigation is
			// built on every move so the page list reflects them, and in_step is passed to
			// MoveFrom unchanged.
			recalc();
			stop();
			NavigationMove = new Form1040iNavigation();
			NavigationMove.setTr(ReturnStore);
			MoveFrom(m_form.GetType().Name, in_step);
		}
		
		private void  aButtonClick(System.Object sender, System.EventArgs e)
		{
			// Dispatches by the button's current label, so Print sends "Print" or "Pay/Print"
			// depending on the paid state.
			TaxButton(((System.Windows.Forms.Button) sender).Text);
		}
		
		/// <summary>
		/// A return chosen in the start screen's list, or whose status Update Status fetched,
		/// becomes the open one, as Edit opens it, and the start bar shows it.
		/// </summary>
		public virtual void SelectReturn()
		{
			// Does nothing when the list has no selection or the index lies outside slist. The
			// previous return is flushed before the chosen file is opened as a plain
			// TaxReturnHashtable, which init later turns into a form store. NavigationMove is
			// cleared so navigation starts fresh for the new return.
			Start start = (Start) FormAppStart.startapplet;
			int i = start.list1.getSelectedIndex();
			if (i == - 1 || start.slist == null || i >= start.slist.Length)
			{
				return;
			}
			if (TaxReturn != null)
			{
				TaxReturn.flush();
			}
			Settings2.setFile(start.slist[i]);
			TaxReturn = new TaxReturnHashtable(Settings2.getDir() + Settings2.getFile(), Settings2);
			NavigationMove = null;
			UpdateStartBar();
		}
		
		/// <summary>
		/// The start bar shows the open return's file and status, and Pay/Print All is labelled
		/// for it. A return deleted meanwhile is not written back.
		/// </summary>
		public virtual void UpdateStartBar()
		{
			// Returns early when no return is open or its file is no longer on disk. Otherwise it
			// shows the file and status and flushes the return, saving any "spid" and "sstatus"
			// values GetStatus stored. Finally it relabels PrintAll from the paid state.
			if (TaxReturn == null || !System.IO.File.Exists(TaxReturn.taxreturnfilename))
			{
				return;
			}
			CurrentFileName.Text = Settings2.getFile();
			CurrentStatus.Text = GetStatus();
			TaxReturn.flush();
			UpdatePrintButtons();
		}
		
		private void  aPrintAllClick(System.Object sender, System.EventArgs e)
		{
			// Does nothing when no return is open.
			if (TaxReturn != null)
			{
				PrintReturn(Settings2, TaxReturn);
			}
		}
		
		private void  aStartAdded(System.Object sender, System.Windows.Forms.ControlEventArgs e)
		{
			// Once the Start panel is added to the start form, both list selection and the
			// update-status button lead to SelectReturn, each through its own listener.
			if (e.Control is Start)
			{
				((Start) e.Control).list1.addItemListener(new StartBarListener(this));
				((Start) e.Control).updatestatus.addActionListener(new StartBarListener(this));
			}
		}
		
		private void  aStartBarEvent(System.Object sender, System.EventArgs e)
		{
			// Runs each time the start form is activated, for example on return from another
			// screen, so the bar shows the current file and status.
			UpdateStartBar();
		}
		
		/// <summary>
		/// Turns AWT item and action events from the Start panel into calls on the form that
		/// created it.
		/// </summary>
		private class StartBarListener : java.awt.@event.ItemListener, java.awt.@event.ActionListener
		{
			private DalrarenForm bar;
			
			public StartBarListener(DalrarenForm in_bar)
			{
				bar = in_bar;
			}
			
			public void itemStateChanged(java.awt.@event.ItemEvent e)
			{
				bar.SelectReturn();
			}
			
			public void actionPerformed(java.awt.@event.ActionEvent e)
			{
				bar.SelectReturn();
			}
		}
		
		private void  aStartEvent(System.Object sender, System.EventArgs e)
		{
			start();
		}
		
		private void  aPaintEvent(System.Object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Painting through CreateGraphics is not kept by the form, so the error notes are
			// drawn again after every repaint.
			showErrors();
		}
	}
}
