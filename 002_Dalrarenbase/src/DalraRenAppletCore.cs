using System;
using com.ms.vjsharp.lang;

namespace Dalraren.@base
{
	/// <summary>
	/// The core of DalraRenApplet: a screen's life (init, start, stop), its moves between pages,
	/// its recalculation and error display, and the calls to the registration and payment server.
	/// </summary>
	public partial class DalraRenApplet
	{
		/// <summary>
		/// The panel a screen puts between its button bars; nothing sets it, so setMiddlePanel gets
		/// null unless a host does.
		/// </summary>
		public static java.awt.Panel centerpanel;

		/// <summary>
		/// The names 001 and 004 use for the settings, the open return and the test trace flag.
		/// </summary>
		public static IniSettings ini { get { return Settings2; } set { Settings2 = value; } }

		public static TaxReturnHashtable tr { get { return TaxReturn; } set { TaxReturn = value; } }

		public static bool tb { get { return TabBreakFlag; } set { TabBreakFlag = value; } }

		public static void SystemOut(string s)
		{
			Console.WriteLine(s);
		}

		/// <summary>
		/// Nine digits, either bare or as 3-2-4 with the same separator ('-' or ' ') twice, e.g.
		/// "123-45-6789", "123 45 6789" or "123456789".
		/// </summary>
		public static bool isSSN(string in_ssn)
		{
			string digits = in_ssn;
			if (digits == null)
			{
				return false;
			}
			if (digits.Length == 11 && (digits[3] == '-' || digits[3] == ' ') && digits[6] == digits[3])
			{
				digits = digits.Substring(0, 3) + digits.Substring(4, 2) + digits.Substring(7);
			}
			return digits.Length == 9 && StringImpl.equals(TaxCalculator.strip(digits, "0123456789"), digits);
		}

		/// <summary>
		/// Two digits, a hyphen and seven digits, e.g. "12-3456789".
		/// </summary>
		public static bool isEIN(string in_ein)
		{
			if (in_ein == null || in_ein.Length != 10 || in_ein[2] != '-')
			{
				return false;
			}
			string digits = in_ein.Substring(0, 2) + in_ein.Substring(3);
			return StringImpl.equals(TaxCalculator.strip(digits, "0123456789"), digits);
		}

		/// <summary>
		/// Asks the registration server for the product id of a return; "" when it gives none.
		/// </summary>
		public static string GetPid(string in_ein, string in_product, string in_name, string in_email)
		{
			Properties vars = new Properties();
			vars.put("ein", in_ein == null ? "" : in_ein);
			vars.put("product", in_product == null ? "" : in_product);
			vars.put("name", in_name == null ? "" : in_name);
			vars.put("email", in_email == null ? "" : in_email);
			string pid = DalraRenApplet.Post("getpid", vars, 80);
			return pid == null ? "" : pid.Trim();
		}

		/// <summary>
		/// Asks the registration server for the status of a pid ("PRINT PAID", "ELF NOT PAID",
		/// ...); "" when it gives none.
		/// </summary>
		public static string GetStatus(string pid, TaxReturnHashtable in_tr)
		{
			Properties vars = new Properties();
			vars.put("pid", pid == null ? "" : pid);
			vars.put("product", DalraRenApplet.getProduct(in_tr));
			string status = DalraRenApplet.Post("getstatus", vars, 80);
			return status == null ? "" : status.Trim();
		}

		/// <summary>
		/// Whether printing of the return is paid for. Only the server's answer counts: no answer,
		/// or an answer without "PAID" (or with "NOT PAID"), is unpaid. The id the server gives is
		/// kept in the return (spid), as Update Status keeps it.
		/// </summary>
		public static bool CheckPPR(TaxReturnHashtable in_tr)
		{
			if (in_tr == null)
			{
				return false;
			}
			string pid = DalraRenApplet.GetPid(in_tr.getField("einCOID"), DalraRenApplet.getProduct(in_tr), in_tr.getField("rCONAME"), in_tr.getField("rEMAIL"));
			if (pid.Length != 0)
			{
				in_tr.setField("spid", pid);
			}
			string status = StringImpl.toUpperCase(DalraRenApplet.GetStatus(pid, in_tr));
			return StringImpl.indexOf(status, "PAID") != -1 && StringImpl.indexOf(status, "NOT PAID") == -1;
		}

		/// <summary>
		/// Sets bppr_paid for the open return.
		/// </summary>
		public static bool CheckPPR()
		{
			DalraRenApplet.bppr_paid = DalraRenApplet.CheckPPR(DalraRenApplet.TaxReturn);
			return DalraRenApplet.bppr_paid;
		}

		/// <summary>
		/// Posts in_postvars form-encoded to in_url (on in_port when the URL names no port) and
		/// returns the answer's text, or null when the server can't be reached or answers with an
		/// error.
		/// </summary>
		public static string PostURL(string in_url, Properties in_postvars, int in_port)
		{
			try
			{
				UriBuilder uri = new UriBuilder(in_url);
				if (in_port > 0 && new Uri(in_url).IsDefaultPort)
				{
					uri.Port = in_port;
				}
				System.Text.StringBuilder body = new System.Text.StringBuilder();
				java.util.Enumeration keys = in_postvars.keys();
				while (keys.hasMoreElements())
				{
					object key = keys.nextElement();
					body.Append(body.Length == 0 ? "" : "&").Append(Uri.EscapeDataString(key.ToString())).Append('=').Append(Uri.EscapeDataString(in_postvars.get(key).ToString()));
				}
				using (System.Net.WebClient client = new System.Net.WebClient())
				{
					client.Headers[System.Net.HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
					return client.UploadString(uri.Uri, body.ToString());
				}
			}
			catch (Exception e)
			{
				DalraRenApplet.SystemOut("PostURL " + in_url + ": " + e.Message);
				return null;
			}
		}

		/// <summary>
		/// Opens the settings, lists the screen's components, hangs the listeners on them by their
		/// kind and name prefix, and places the button bar. The subclasses add and place their
		/// components first, so this sees the finished screen.
		/// </summary>
		public override void init()
		{
			if (DalraRenApplet.Settings2 == null)
			{
				DalraRenApplet.Settings2 = new IniSettings();
			}
			DalraRenApplet.TabBreakFlag = DalraRenApplet.Settings2.isTest();
			this.allc = this.getComponents();
			this.addListeners(this.allc);
			this.ButtonBar();
		}

		/// <summary>
		/// Money and year fields ("m", "y") get the money hints, "f" floats, "d" dates, "zip",
		/// "ssn", "ein", "einssn", "rtn" and "dan" their format hints; calculated (read-only)
		/// fields the override handlers; others the plain text ones. Check boxes and choices
		/// recalculate when they change; a multi list ("multi") switches records.
		/// </summary>
		internal void addListeners(java.awt.Component[] in_c)
		{
			for (int i = 0; i < in_c.Length; i++)
			{
				string name = in_c[i].getName();
				in_c[i].addFocusListener(this.aHelpFocus);
				if (in_c[i] is java.awt.TextField)
				{
					java.awt.TextField tf = (java.awt.TextField)in_c[i];
					if (!tf.isEditable())
					{
						tf.addMouseListener(this.aOverrideMouse);
						tf.addFocusListener(this.aOverrideFocus);
					}
					else if (name.StartsWith("einssn")) tf.addFocusListener(this.aSSNEINFocus);
					else if (name.StartsWith("ein")) tf.addFocusListener(this.aEINFocus);
					else if (name.StartsWith("ssn")) tf.addFocusListener(this.aSSNFocus);
					else if (name.StartsWith("rtn")) tf.addFocusListener(this.aRTNFocus);
					else if (name.StartsWith("dan")) tf.addFocusListener(this.aDANFocus);
					else if (name.StartsWith("zip")) tf.addFocusListener(this.aZIPFocus);
					else if (name.StartsWith("m") || name.StartsWith("y")) tf.addFocusListener(this.aMoneyFocus);
					else if (name.StartsWith("f")) tf.addFocusListener(this.aFloatFocus);
					else if (name.StartsWith("d")) tf.addFocusListener(this.aDateFocus);
					else tf.addFocusListener(this.aStringFocus);
				}
				else if (in_c[i] is java.awt.TextArea)
				{
					in_c[i].addFocusListener(this.aStringFocus);
				}
				else if (in_c[i] is java.awt.Checkbox)
				{
					((java.awt.Checkbox)in_c[i]).addItemListener(this.aRecalcListener);
				}
				else if (in_c[i] is java.awt.Choice)
				{
					((java.awt.Choice)in_c[i]).addItemListener(this.aRecalcListener);
				}
				else if (in_c[i] is java.awt.List && name.StartsWith("multi"))
				{
					((java.awt.List)in_c[i]).addItemListener(this.aMultiItem);
				}
				else if (in_c[i] is java.awt.Button)
				{
					((java.awt.Button)in_c[i]).addActionListener(this.aButtonAction);
					in_c[i].addMouseListener(this.aButtonMouse);
				}
				else if (in_c[i] is java.awt.Panel)
				{
					this.addListeners(((java.awt.Container)in_c[i]).getComponents());
				}
			}
		}

		/// <summary>
		/// Opens the return the settings name if none is open, fills the screen from it and shows
		/// its errors.
		/// </summary>
		public override void start()
		{
			if (DalraRenApplet.TaxReturn == null)
			{
				DalraRenApplet.TaxReturn = new TaxReturnHashtable(DalraRenApplet.Settings2.getDir() + DalraRenApplet.Settings2.getFile(), DalraRenApplet.Settings2);
			}
			if (this.multiflag)
			{
				DalraRenApplet.TaxReturn.getMultiFields(this.allc, this.multicnt);
			}
			else
			{
				DalraRenApplet.TaxReturn.getFields(this.allc);
			}
			this.recalc();
			this.run();
		}

		/// <summary>
		/// Leaving the screen writes its fields back to the return and saves it.
		/// </summary>
		public override void stop()
		{
			if (DalraRenApplet.TaxReturn != null && this.allc != null)
			{
				this.flush();
			}
		}

		public virtual void run()
		{
			this.showErrors();
		}

		/// <summary>
		/// Places Prev, Next, Home, Review, Print and Help in a row along the top; Print reads
		/// "Pay/Print" unless the server answers that the open return is paid.
		/// </summary>
		public virtual void ButtonBar()
		{
			java.awt.Button[] bar = new java.awt.Button[] { this.Prev, this.Next, this.Home, this.Review, this.Print, this.Help };
			string[] labels = new string[] { "<Prev", "Next>", "Home", "Review", DalraRenApplet.CheckPPR() ? "Print" : "Pay/Print", "Help" };
			for (int i = 0; i < bar.Length; i++)
			{
				bar[i].setLabel(labels[i]);
				this.add(bar[i]);
				bar[i].setBounds(36 + 72 * i, 36, 64, 24);
				bar[i].setBackground(Constants.buttonbackground);
				bar[i].setForeground(Constants.buttonforeground);
				bar[i].addActionListener(this.aButtonAction);
				bar[i].addMouseListener(this.aButtonMouse);
			}
		}

		/// <summary>
		/// A button's action by its label, without '&lt;' and '&gt;' and in any case: prev and next
		/// follow the page list, back returns to the referring page, home to the start screen,
		/// review recalculates and opens the summary, print prints a paid return and otherwise
		/// opens the payment page, help opens the screen's help file (help()).
		/// </summary>
		public virtual void TaxButton(string buttonname)
		{
			string name = StringImpl.toLowerCase(StringImpl.trim(buttonname.Replace("<", "").Replace(">", "")));
			if (name == "next" || name == "prev")
			{
				this.MoveNext(name == "next" ? 1 : -1);
			}
			else if (name == "back")
			{
				this.Move(DalraRenApplet.Settings2.getRefURL());
			}
			else if (name == "home")
			{
				this.MoveHome();
			}
			else if (name == "review")
			{
				this.recalc();
				this.Move("fsummary.html");
			}
			else if (name == "print" || name == "pay/print")
			{
				this.stop();
				DalraRenApplet.PrintReturn(DalraRenApplet.Settings2, DalraRenApplet.TaxReturn);
			}
			else if (name == "help")
			{
				this.help();
			}
		}

		/// <summary>
		/// Opens the screen's help file: its help PDF (HelpPdf), else the help page setHelp or a
		/// field's focus chose.
		/// </summary>
		public virtual void help()
		{
			string page = this.HelpPdf != null ? this.HelpPdf : this.HtmlHelpPath;
			if (page != null)
			{
				DalraRenApplet.openhelp(page);
			}
		}

		/// <summary>
		/// Opens a help file (e.g. "d1040_schedule_d/i1040sd.pdf" or "help/h12.html") from the help
		/// folder, the setting DALRAREN_HELP or else "help" in the working folder, with the viewer
		/// Constants.openpdf names, or else the system's.
		/// </summary>
		public static void openhelp(string page)
		{
			string dir = Environment.GetEnvironmentVariable("DALRAREN_HELP");
			if (dir == null || dir.Length == 0)
			{
				dir = DalraRenApplet.Settings2.getDir() + "help";
			}
			DalraRenApplet.openPdf(System.IO.Path.Combine(dir, page.Replace('/', System.IO.Path.DirectorySeparatorChar)));
		}

		/// <summary>
		/// Opens a file with the viewer Constants.openpdf names, or else the system's.
		/// </summary>
		public static void openPdf(string file)
		{
			DalraRenApplet.showDocument(file);
		}

		/// <summary>
		/// Moves in_step pages along the page list the navigation builds from the return's answers
		/// (f + product + NavMove + tax year, e.g. f1040NavMove2009), from the page that names this
		/// screen's class. A return with no page list goes to default.html, a page with no screen,
		/// as the page lists end.
		/// </summary>
		public virtual void MoveNext(int in_step)
		{
			this.stop();
			if (DalraRenApplet.NavigationMove == null)
			{
				Type t = typeof(NavMove).Assembly.GetType("Dalraren.base.f" + StringImpl.trim(DalraRenApplet.getProductType(DalraRenApplet.TaxReturn)) + "NavMove" + DalraRenApplet.getTaxYear(DalraRenApplet.TaxReturn), false, true);
				if (t == null)
				{
					this.Move("default.html");
					return;
				}
				DalraRenApplet.NavigationMove = (NavMove)Activator.CreateInstance(t);
				DalraRenApplet.NavigationMove.setTr(DalraRenApplet.TaxReturn);
			}
			this.MoveFrom(this.GetType().Name, in_step);
		}

		/// <summary>
		/// Moves in_step pages along NavigationMove from the page of the screen class in_name.
		/// </summary>
		internal void MoveFrom(string in_name, int in_step)
		{
			for (int i = 0; i < DalraRenApplet.NavigationMove.size(); i++)
			{
				string page = (string)DalraRenApplet.NavigationMove.elementAt(i);
				string pagename = page.Substring(page.LastIndexOf('/') + 1).Replace(".html", "");
				int next = i + in_step;
				if (StringImpl.equalsIgnoreCase(pagename, in_name) && next >= 0 && next < DalraRenApplet.NavigationMove.size())
				{
					this.Move((string)DalraRenApplet.NavigationMove.elementAt(next));
					return;
				}
			}
		}

		/// <summary>
		/// Prints a paid return; an unpaid one gets its payment page in the system's browser.
		/// </summary>
		public static void PrintReturn(IniSettings in_ini, TaxReturnHashtable in_tr)
		{
			if (DalraRenApplet.CheckPPR(in_tr))
			{
				dialog_print.Open(in_ini, in_tr);
				return;
			}
			DalraRenApplet.showDocument(DalraRenApplet.getPrintPayURL(in_tr, in_ini) + "?spid=" + in_tr.getField("spid"));
		}

		/// <summary>
		/// Opens a web page (payment, help) with the viewer Constants.openpdf names, or else in the
		/// system's browser, where there is one.
		/// </summary>
		public static void showDocument(string url)
		{
			try
			{
				if (Constants.openpdf == null || Constants.openpdf.Length == 0)
				{
					System.Diagnostics.Process.Start(url);
				}
				else
				{
					System.Diagnostics.Process.Start(Constants.openpdf, "\"" + url + "\"");
				}
			}
			catch (Exception e)
			{
				DalraRenApplet.SystemOut("Open " + url + " (" + e.Message + ")");
			}
		}

		/// <summary>
		/// Shows the screen of a page; the Windows program opens it through FormAppStart.
		/// </summary>
		public virtual void Move(string url)
		{
			this.MoveNoHelp(url);
		}

		public virtual void MoveNoHelp(string url)
		{
			FormAppStart.Move(url);
		}

		/// <summary>
		/// Writes the screen back to the return and runs the screen's calculation on it: the calc
		/// (m_currentcalc, or one made from calcclassname) gets the return through setTr, its
		/// docalc runs, and its errors come back through addCalcError; the screen then shows the
		/// computed fields and the errors.
		/// </summary>
		public virtual void recalc()
		{
			if (this.blockrecalc || DalraRenApplet.TaxReturn == null)
			{
				return;
			}
			if (this.allc != null)
			{
				if (this.multiflag)
				{
					DalraRenApplet.TaxReturn.setMultiFields(this.allc, this.multicnt);
				}
				else
				{
					DalraRenApplet.TaxReturn.setFields(this.allc);
				}
			}
			if (this.m_currentcalc == null && this.calcclassname != null)
			{
				// Found by name as TaxCalculation.CallSub finds a sub-calculation.
				Type t = TaxCalculation.FindCalc(this.calcclassname);
				if (t != null)
				{
					this.m_currentcalc = (TaxCalculator)Activator.CreateInstance(t);
				}
			}
			this.clearErrors();
			if (this.m_currentcalc != null)
			{
				this.m_currentcalc.Applet = this;
				this.m_currentcalc.setTr(DalraRenApplet.TaxReturn);
				this.m_currentcalc.docalc();
				if (this.allc != null)
				{
					if (this.multiflag)
					{
						DalraRenApplet.TaxReturn.getMultiFields(this.allc, this.multicnt);
					}
					else
					{
						DalraRenApplet.TaxReturn.getFields(this.allc);
					}
				}
			}
			this.showErrors();
		}

		/// <summary>
		/// A calc's error for a field: kept as the last error and in the screen's error table
		/// (which recalc starts afresh before the calc runs).
		/// </summary>
		public virtual void addCalcError(string msg, string box)
		{
			this.lastError = msg;
			if (this.errors == null)
			{
				this.errors = new Properties();
			}
			this.errors.put(box, msg);
		}

		/// <summary>
		/// errorflag tells whether the screen holds errors.
		/// </summary>
		public virtual void setErrFlags()
		{
			this.errorflag = this.errors != null && this.errors.keys().hasMoreElements();
		}

		/// <summary>
		/// Shows every error beside its field, and clears what was shown for an error no longer
		/// in the table.
		/// </summary>
		public virtual void showErrors()
		{
			this.errorflag = false;
			this.clearShownErrors();
			if (this.errors == null)
			{
				return;
			}
			java.util.Enumeration keys = this.errors.keys();
			while (keys.hasMoreElements())
			{
				string box = (string)keys.nextElement();
				this.showErrorMessage((string)this.errors.get(box), box);
			}
		}

		/// <summary>
		/// Shows the errors of the fields among in_c, and clears what was shown for an error no
		/// longer in the table.
		/// </summary>
		public virtual void showErrors(java.awt.Component[] in_c)
		{
			this.clearShownErrors();
			if (this.errors == null)
			{
				return;
			}
			java.util.Enumeration keys = this.errors.keys();
			while (keys.hasMoreElements())
			{
				string box = (string)keys.nextElement();
				this.showErrorMessage((string)this.errors.get(box), box, in_c);
			}
		}

		/// <summary>
		/// Clears each error that showErrorMessage painted and the table no longer holds with that
		/// message.
		/// </summary>
		internal void clearShownErrors()
		{
			java.util.Enumeration keys = this.errorcomp.keys();
			while (keys.hasMoreElements())
			{
				java.awt.Component c = (java.awt.Component)keys.nextElement();
				string msg = (string)this.errorcomp.get(c);
				if (!msg.Equals(this.errors.get(c.getName())))
				{
					this.errorcomp.remove(c);
					this.clearErrorMessage(msg, c);
				}
			}
		}

		/// <summary>
		/// A message for the whole screen (not for one field): it goes to the status line.
		/// </summary>
		public virtual void showErrorMessage(string msg)
		{
			this.lastError = msg;
			this.showStatus(msg);
		}

		/// <summary>
		/// Paints over the hint that showFieldMessage drew to the right of the component; msg must
		/// be the same text.
		/// </summary>
		public virtual void hideFieldMessage(string msg, java.awt.Component c)
		{
			java.awt.Point location = c.getLocation();
			java.awt.Dimension size = c.getSize();
			java.awt.Graphics graphics = ((java.awt.Component)c.getParent()).getGraphics();
			if (DalraRenApplet.linuxflag)
			{
				graphics.setFont(Constants.labelfont);
			}
			int textWidth = graphics.getFontMetrics().stringWidth(msg);
			int height = graphics.getFontMetrics().getHeight();
			graphics.setColor(Constants.backround);
			graphics.fillRect(location.x + size.width - 1, location.y + 1, textWidth + 2, height + 2);
		}

		public virtual java.awt.Component[] MergeComp(java.awt.Component[] in_comp, java.awt.Component[] in_comp2)
		{
			java.awt.Component[] all = new java.awt.Component[in_comp.Length + in_comp2.Length];
			in_comp.CopyTo(all, 0);
			in_comp2.CopyTo(all, in_comp.Length);
			return all;
		}

		/// <summary>
		/// Puts in_panel on the screen below the button bar; its fields join the screen's.
		/// </summary>
		public virtual void setMiddlePanel(java.awt.Panel in_panel)
		{
			if (in_panel != null && in_panel.getParent() != this)
			{
				this.add(in_panel);
				this.allc = this.MergeComp(this.allc, in_panel.getComponents());
			}
		}

		/// <summary>
		/// The whole dollars in a field: digits and a leading minus, before any decimal point;
		/// 0 when there are none.
		/// </summary>
		public virtual long getLong(java.awt.TextField tf1)
		{
			string text = ((java.awt.TextComponent)tf1).getText();
			if (StringImpl.indexOf(text, ".") != -1)
			{
				text = StringImpl.substring(text, 0, StringImpl.indexOf(text, "."));
			}
			text = TaxCalculator.strip(text, "0123456789-");
			long value;
			return long.TryParse(text, out value) ? value : 0L;
		}

		public partial class ButtonAction
		{
			public virtual void actionPerformed(java.awt.@event.ActionEvent e)
			{
				object source = ((java.util.EventObject)e).getSource();
				if (source is java.awt.Button)
				{
					this.applet.TaxButton(((java.awt.Button)source).getLabel());
				}
			}
		}

		/// <summary>
		/// A field with a help page (setHelp's linehelp, by the field's name) makes that page the
		/// screen's help; with help on it opens at once.
		/// </summary>
		public partial class HelpFocus
		{
			public override void focusGained(java.awt.@event.FocusEvent @event)
			{
				object source = ((java.util.EventObject)@event).getSource();
				if (this.applet.linehelp != null && source is java.awt.Component)
				{
					string page = (string)this.applet.linehelp.get(((java.awt.Component)source).getName());
					if (page != null)
					{
						this.applet.HtmlHelpPath = page;
						if (DalraRenApplet.helpon)
						{
							DalraRenApplet.openhelp(page);
						}
					}
				}
			}
		}

		/// <summary>
		/// A field that takes an SSN or an EIN: on entry it shows the focus colours and the SSN
		/// hint, which the field's own check hides when it is left.
		/// </summary>
		public partial class SSNEINFocus
		{
			public override void focusGained(java.awt.@event.FocusEvent @event)
			{
				object source = ((java.util.EventObject)@event).getSource();
				if (this.applet.focusflag && object.ReferenceEquals(source, this.applet.focusobject))
				{
					this.applet.focusflag = false;
				}
				if (source is java.awt.TextField && !this.applet.focusflag)
				{
					java.awt.TextField textField = (java.awt.TextField)source;
					((java.awt.Component)textField).setBackground(Constants.textbackgroundfocus);
					((java.awt.Component)textField).setForeground(Constants.textcolorfocus);
					this.applet.showFieldMessage(Constants.ssnformat, textField);
				}
			}
		}

		/// <summary>
		/// A choice of panes: the pane shown is saved and hidden, and the chosen one is filled from
		/// the return and shown.
		/// </summary>
		public partial class PaneListener
		{
			public virtual void itemStateChanged(java.awt.@event.ItemEvent e)
			{
				object source = ((java.util.EventObject)e).getSource();
				if (source is java.awt.Choice && this.applet.m_PaneList != null)
				{
					int index = ((java.awt.Choice)source).getSelectedIndex();
					if (this.applet.m_currentpane != null)
					{
						DalraRenApplet.TaxReturn.setFields(((java.awt.Container)this.applet.m_currentpane).getComponents());
						((java.awt.Component)this.applet.m_currentpane).setVisible(false);
					}
					this.applet.m_currentpane = (BPane)this.applet.m_PaneList.elementAt(index);
					DalraRenApplet.TaxReturn.getFields(((java.awt.Container)this.applet.m_currentpane).getComponents());
					((java.awt.Component)this.applet.m_currentpane).setVisible(true);
				}
			}
		}
	}
}
