/*
 * Drives the program's screens end to end through statics on FormAppStart and DalraRenApplet.
 * NewFolder makes an empty temp working folder, points Constants at it, writes sample returns and
 * hands FormAppStart its screen list. Open then names a return in fresh settings and moves to a
 * page, and FormAppStart.curform is the screen under test. Tests press buttons by their text
 * anywhere in the control tree, poll the Start applet until its file listing fills, and check
 * answers both in the open TaxReturn and in a fresh read of its file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dalraren.@base;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The program's start and its screens: FormAppStart with Program's screen list, the start
	/// screen as Program runs it, the interview's moves and the review.
	/// </summary>
	public class StartTests : IDisposable
	{
		/// <summary>
		/// No screen of a test stays the program's start screen for the next.
		/// </summary>
		public void Dispose()
		{
			// xUnit makes a new instance for each test and calls Dispose after it, so all three
			// statics are cleared between tests.
			FormAppStart.startform = null;
			FormAppStart.startapplet = null;
			FormAppStart.curform = null;
		}

		/// <summary>
		/// A new working folder with the returns named, and FormAppStart given the screen list as
		/// Program gives it.
		/// </summary>
		private static string NewFolder(params string[] returns)
		{
			// A GUID in the name gives each test an empty folder; the trailing separator matters
			// because file names are appended to dir by plain concatenation.
			string dir = Path.Combine(Path.GetTempPath(), "starttests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(dir);
			Environment.SetEnvironmentVariable("DALRAREN_DIR", dir);
			java.util.Vector classes = PelroRix.GetClassList.GetList();
			// fsummary is added to GetList's classes before they go to FormAppStart; the review
			// test casts the current screen to it.
			classes.addElement(java.lang.Class.FromType(typeof(PelroRix.fsummary)));
			new FormAppStart(classes);
			Constants.defaultdir = dir;
			Constants.defaultini = dir + "dalraren.ini";
			// Both are cleared so no settings or open return from an earlier test carry over into
			// this one.
			DalraRenApplet.Settings2 = null;
			DalraRenApplet.TaxReturn = null;
			foreach (string name in returns)
			{
				// Each return gets an EIN and the name "PAT " plus its file name and is flushed,
				// so the start screen's listing finds real files on disk.
				TaxReturnHashtable tr = new TaxReturnHashtable(dir + name, null);
				tr.setField("einCOID", "12-3456789");
				tr.setField("rCONAME", "PAT " + name);
				tr.flush();
			}
			return dir;
		}

		/// <summary>
		/// Opens the return as the open one and shows the screen of a page.
		/// </summary>
		private static Form Open(string file, string page)
		{
			// setFile names which return Move will open; curform is nulled first so the result
			// cannot be a screen left over from before.
			DalraRenApplet.Settings2 = new IniSettings();
			DalraRenApplet.Settings2.setFile(file);
			FormAppStart.curform = null;
			FormAppStart.Move(page);
			return FormAppStart.curform;
		}

		private static Control Find(Form form, string name)
		{
			// Searches all descendants; [0] throws when no control has the name, which fails the
			// test.
			return form.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Direct children are checked first and the search returns at the first match there;
		/// otherwise every child's subtree is searched in turn, and a match deep in one subtree
		/// does not stop the search in the next.
		/// </summary>
		private static void Click(Control parent, string text)
		{
			foreach (Control c in parent.Controls)
			{
				if (c is Button && c.Text == text)
				{
					((Button) c).PerformClick();
					return;
				}
			}
			foreach (Control c in parent.Controls)
			{
				Click(c, text);
			}
		}

		[Fact]
		public void StartScreenListsTheReturnsOfItsWorkingFolder()
		{
			string[] names = { "first" + Constants.defaultext, "second" + Constants.defaultext };
			string dir = NewFolder(names);
			File.WriteAllText(dir + "notes.txt", "not a return");

			using (PelroRix.fstart screen = new PelroRix.fstart())
			{
				Start start = (Start) FormAppStart.startapplet;
				// The listing fills in the background, so this waits up to 100 × 50 ms = 5 s for
				// slist_cnt to reach slist.Length.
				for (int i = 0; i < 100 && start.slist_cnt < start.slist.Length; i++)
				{
					System.Threading.Thread.Sleep(50);
				}

				Assert.Equal(dir, start.workingdir.getText());
				Assert.Equal(2, start.list1.countItems());
				// The two returns may be listed in either order, so both items are joined and each
				// name is looked for in the joined text.
				Assert.Contains(names[0], start.list1.getItem(0) + start.list1.getItem(1));
				Assert.Contains(names[1], start.list1.getItem(0) + start.list1.getItem(1));
				Assert.Same(screen, FormAppStart.curform);
			}
		}

		[Fact]
		public void StartBarShowsTheChosenReturnAndPayPrintAllLeadsToPaymentOnly()
		{
			// Port 0 lets the system choose a free port; the listener is stopped at once so the
			// billing server can take that port.
			System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			free.Start();
			string url = "http://localhost:" + ((System.Net.IPEndPoint) free.LocalEndpoint).Port + "/";
			free.Stop();
			Environment.SetEnvironmentVariable("DALRAREN_SERVER", url);
			BillingStandIn.BillingServer server = new BillingStandIn.BillingServer(url, null);
			server.Start();
			Constants.backround = null;
			string dir = NewFolder("unpaid" + Constants.defaultext);
			DalraRenApplet.m_posturl = null;
			// Console.Out is redirected only around the click and restored in the finally block,
			// even when the click or an assertion throws.
			TextWriter console = Console.Out;
			StringWriter said = new StringWriter();
			try
			{
				using (PelroRix.fstart screen = new PelroRix.fstart())
				{
					screen.Show();
					Start start = (Start) FormAppStart.startapplet;
					for (int i = 0; i < 100 && start.slist_cnt < start.slist.Length; i++)
					{
						System.Threading.Thread.Sleep(50);
					}
					((ListBox) start.list1.Controls[0]).SelectedIndex = 0;

					// The start bar's first two controls show the chosen file's name and its
					// status.
					Assert.Equal("unpaid" + Constants.defaultext, screen.Controls[0].Text);
					Assert.Equal("ELF NOT PAID", screen.Controls[1].Text);

					Console.SetOut(said);
					Click(screen, "Pay/Print All");
				}
			}
			finally
			{
				Console.SetOut(console);
				server.Stop();
			}

			// The console must hold the print-pay URL with the return's spid as its query, and no
			// PDF may appear in the folder: the click led to payment only, not printing.
			Assert.Contains(DalraRenApplet.getPrintPayURL(DalraRenApplet.TaxReturn, DalraRenApplet.Settings2) + "?spid=" + DalraRenApplet.TaxReturn.getField("spid"), said.ToString());
			Assert.Empty(Directory.GetFiles(dir, "*.pdf"));
		}

		[Fact]
		public void NextToAPageWithNoScreenShowsTheStartScreenListingTheReturn()
		{
			NewFolder();
			using (PelroRix.fstart screen = new PelroRix.fstart())
			{
				screen.Show();
				Click(screen, "New");
				// After New, the current screen's first control is the name and address page.
				dnameaddress name = (dnameaddress) FormAppStart.curform.Controls[0];
				name.einCOID.setText("12-3456789");
				name.rCONAME.setText("PAT DOE");
				((CheckBox) name.rbF1040.Controls[0]).Checked = true;
				((CheckBox) name.rbF1065.Controls[0]).Checked = true;

				((Button) name.button1.Controls[0]).PerformClick();

				Start start = (Start) FormAppStart.startapplet;
				// Back on the start screen, it waits until the listing holds at least one item.
				for (int i = 0; i < 100 && start.slist_cnt < 1; i++)
				{
					System.Threading.Thread.Sleep(50);
				}
				Assert.Same(screen, FormAppStart.curform);
				// The listing line carries the form chosen by the 1065 box, 2009 and the EIN
				// typed.
				Assert.Contains("1065 2009 12-3456789", start.list1.getItem(0));
			}
		}

		[Fact]
		public void ExitOnTheStartScreenEndsTheProgram()
		{
			NewFolder();
			PelroRix.fstart screen = new PelroRix.fstart();
			bool ended = true;
			// A Windows Forms timer fires on the UI thread; if Exit has not ended the message loop
			// within 10 s, it records the failure and closes the screen so Application.Run returns
			// instead of hanging.
			Timer late = new Timer();
			late.Interval = 10000;
			late.Tick += delegate { ended = false; late.Stop(); screen.Close(); };
			// The timer starts before the click, once the screen is shown inside the loop.
			screen.Shown += delegate { late.Start(); Click(screen, "Exit"); };

			Application.Run(screen);

			late.Stop();
			Assert.True(ended);
		}

		[Fact]
		public void EditOnNoFilesIsReportedAndTheStartScreenGoesOn()
		{
			NewFolder();
			TextWriter error = Console.Error;
			StringWriter said = new StringWriter();
			using (PelroRix.fstart screen = new PelroRix.fstart())
			{
				screen.Show();
				Start start = (Start) FormAppStart.startapplet;
				((ListBox) start.list1.Controls[0]).SelectedIndex = 0;
				Assert.Equal("NO FILES.", start.list1.getSelectedItem());

				// The exception that Edit hits on that row is expected to be written to
				// Console.Error; it is checked after the screen is disposed.
				Console.SetError(said);
				try
				{
					Click(screen, "Edit");
				}
				finally
				{
					Console.SetError(error);
				}
				// Delete on the same row asks for a return instead of failing.
				Click(screen, "Delete");
				Assert.Equal("You must select a tax return before pressing Delete.", ((DalraRenApplet) start).lastError);
				Click(screen, "New");

				Assert.IsType<dnameaddress>(FormAppStart.curform.Controls[0]);
				FormAppStart.curform.Close();
			}
			Assert.Contains("IndexOutOfRangeException", said.ToString());
		}

		[Fact]
		public void NewJerseyMunicipalityKeepsItsOwnCode()
		{
			// Garwood is stored as 2006 and stays chosen, not shown as Fanwood, whose code it shared.
			NewFolder();
			Form nj = Open("nj.dal", "d1040i/f1040i_nj.html");
			ComboBox town = (ComboBox) Find(nj, "sFST_0090");
			for (int i = 0; i < town.Items.Count; i++)
			{
				// The town is found by its text, since its index is not known; the stored field
				// must hold Garwood's own code.
				if (town.Items[i].ToString().EndsWith(" Garwood Borough"))
					town.SelectedIndex = i;
			}

			Assert.Equal("2006", DalraRenApplet.TaxReturn.getField("sFST_0090"));
			Assert.EndsWith(" Garwood Borough", town.Text);
			nj.Close();
		}

		[Fact]
		public void HomeOnTheNameAndAddressPageKeepsWhatWasTyped()
		{
			NewFolder();
			using (PelroRix.fstart start = new PelroRix.fstart())
			{
				start.Show();
				((Button) ((Start) FormAppStart.startapplet).New.getControl().Controls[0]).PerformClick();
				dnameaddress screen = (dnameaddress) FormAppStart.curform.Controls[0];
				// The file name is kept so the return can be read back from disk after Home.
				string file = DalraRenApplet.TaxReturn.taxreturnfilename;
				screen.einCOID.setText("12-3456789");
				screen.rCONAME.setText("ACME PARTNERS LLC");
				screen.rCOCITY.setText("DENVER");

				((Button) screen.Home.getControl().Controls[0]).PerformClick();

				// A new TaxReturnHashtable reads the file, so this proves Home wrote what was
				// typed to disk, not only to memory.
				TaxReturnHashtable saved = new TaxReturnHashtable(file, null);
				Assert.Equal("12-3456789", saved.getField("einCOID"));
				Assert.Equal("ACME PARTNERS LLC", saved.getField("rCONAME"));
				Assert.Equal("DENVER", saved.getField("rCOCITY"));
			}
		}

		[Fact]
		public void AnswersStayInTheReturnAcrossNextAndPrev()
		{
			NewFolder();
			Form name = Open("walk.dal", "d1040i/f1040i_taxpayername.html");
			Find(name, "rF1040_9000").Text = "PAT";

			Click(name, "Next>");

			Assert.Equal("f1040i_taxpayerbirthdate", FormAppStart.curform.Name);
			Assert.Equal("PAT", DalraRenApplet.TaxReturn.getField("rF1040_9000"));
			// Reading the file afresh shows Next saved the answer, not just the in-memory return.
			Assert.Equal("PAT", new TaxReturnHashtable(DalraRenApplet.TaxReturn.taxreturnfilename, null).getField("rF1040_9000"));

			Click(FormAppStart.curform, "<Prev");

			Assert.Equal("f1040i_taxpayername", FormAppStart.curform.Name);
			Assert.Equal("PAT", Find(FormAppStart.curform, "rF1040_9000").Text);
			FormAppStart.curform.Close();
		}

		[Fact]
		public void AListChoiceMadeWithTheKeyboardStaysInTheReturnAcrossNextAndPrev()
		{
			NewFolder();
			Form type = Open("keys.dal", "d1040i/f1040i_addresstype.html");
			Control list = Find(type, "sF1040_0097");
			// As the window system hands the keys on: Down three times to "1 US address", then Enter
			// (its key down and its character).
			int[] keys = { 0x100, 40, 0x100, 40, 0x100, 40, 0x100, 13, 0x102, 13 };
			// The array holds pairs, a message and its key code, so the loop steps by two.
			for (int i = 0; i < keys.Length; i += 2)
			{
				// Control.WndProc is protected, so it is called by reflection to feed each message
				// straight to the list; reading list.Handle creates the window first.
				typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { Message.Create(list.Handle, keys[i], (IntPtr) keys[i + 1], IntPtr.Zero) });
			}

			Click(type, "Next>");
			Click(FormAppStart.curform, "<Prev");

			// The return stores the code "1" while the list shows the full text "1 US address".
			Assert.Equal("1", new TaxReturnHashtable(DalraRenApplet.TaxReturn.taxreturnfilename, null).getField("sF1040_0097"));
			Assert.Equal("1 US address", Find(FormAppStart.curform, "sF1040_0097").Text);
			FormAppStart.curform.Close();
		}

		[Fact]
		public void NextFromFilingStatusFollowsTheAnswer()
		{
			NewFolder();
			Form fs = Open("fs.dal", "d1040i/f1040i_fs.html");
			((RadioButton) Find(fs, "rbF1040_FS3")).Checked = true;

			Click(fs, "Next>");

			Assert.Equal("f1040i_fs3", FormAppStart.curform.Name);
			FormAppStart.curform.Close();
		}

		[Fact]
		public void EmptyRequiredFieldIsReported()
		{
			NewFolder();
			Form name = Open("req.dal", "d1040i/f1040i_taxpayername.html");
			Find(name, "rF1040_9020").Text = "DOE";
			// recalc fills errors by field name for the shown screen; only the empty first name
			// should be reported.
			DalrarenForm form = new DalrarenForm(name);

			form.recalc();

			Assert.Equal("You must answer this question.", form.errors.get("rF1040_9000"));
			Assert.Null(form.errors.get("rF1040_9020"));
			name.Close();
		}

		[Fact]
		public void ReviewListsAMissingAnswerAndGotoOpensItsScreen()
		{
			string dir = NewFolder();
			TaxReturnHashtable tr = new TaxReturnHashtable(dir + "review.dal", null);
			// Field names and values alternate in one flat array, read two at a time.
			string[] answers = { "dF8879_0010", "4/15/2010", "sF1040_1322", "CLERK", "telF1040_1328", "555-0100", "sF1040_0080", "1 MAIN ST", "sF1040_0083", "SPRINGFIELD", "stateF1040_0087", "IL", "zipF1040_0087", "62701" };
			for (int i = 0; i < answers.Length; i += 2)
			{
				tr.setField(answers[i], answers[i + 1]);
			}
			tr.flush();
			Form name = Open("review.dal", "d1040i/f1040i_taxpayername.html");

			Click(name, "Review");
			PelroRix.fsummary review = (PelroRix.fsummary) FormAppStart.curform;
			TreeNode line = null;
			foreach (TreeNode node in review.treeView1.Nodes)
			{
				if (node.Text.StartsWith("X "))
				{
					// Exactly one line may be marked missing; a second "X " line fails here.
					Assert.Null(line);
					line = node;
				}
			}
			Assert.Contains("ssnF1040_0010", line.Text);
			Assert.Equal(System.Drawing.Color.Red, line.ForeColor);

			review.treeView1.SelectedNode = line;
			// Goto opens the screen of the selected missing answer, and the answers stored before
			// stay in the return.
			review.Goto.PerformClick();

			Assert.Equal("f1040i_taxpayername", FormAppStart.curform.Name);
			Assert.Equal("CLERK", DalraRenApplet.TaxReturn.getField("sF1040_1322"));
			FormAppStart.curform.Close();
		}
	}
}
