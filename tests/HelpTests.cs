/*
 * Tests that a screen's Help button and a focused field each launch the viewer set in
 * DALRAREN_VIEWER on the right file under DALRAREN_HELP. The constructor makes a fresh folder
 * holding a shell-script viewer that writes its first argument to opened.txt, and resets the
 * shared static state of Constants, DalraRenApplet and FormAppStart. Dispose clears the viewer and
 * help settings and closes any open form. The viewer runs as its own process, so each test reads
 * its result through Opened.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Dalraren.@base;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Help: a screen's Help button and a field's focus ask the viewer the setting DALRAREN_VIEWER
	/// names for their help file in the help folder. The viewer here is a script that writes down
	/// what it was asked to open.
	/// </summary>
	public class HelpTests : IDisposable
	{
		private readonly string helpdir;
		private readonly string opened;

		public HelpTests()
		{
			// A new folder per test instance keeps each test's opened.txt apart, and the trailing
			// separator lets later paths be joined by plain concatenation.
			string dir = Path.Combine(Path.GetTempPath(), "helptests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(dir);
			Environment.SetEnvironmentVariable("DALRAREN_DIR", dir);
			opened = dir + "opened.txt";
			File.WriteAllText(dir + "viewer", "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
			// The script must be executable before the program can start it as the viewer.
			System.Diagnostics.Process.Start("chmod", "+x " + dir + "viewer").WaitForExit();
			Environment.SetEnvironmentVariable("DALRAREN_VIEWER", dir + "viewer");
			Constants.backround = null;
			new FormAppStart(PelroRix.GetClassList.GetList());
			Constants.defaultdir = dir;
			Constants.defaultini = dir + "dalraren.ini";
			DalraRenApplet.Settings2 = new IniSettings();
			DalraRenApplet.Settings2.setFile("help" + Constants.defaultext);
			DalraRenApplet.TaxReturn = null;
			FormAppStart.curform = null;
			helpdir = dir + "helpfiles";
			Environment.SetEnvironmentVariable("DALRAREN_HELP", helpdir);
		}

		public void Dispose()
		{
			Constants.openpdf = null;
			Environment.SetEnvironmentVariable("DALRAREN_VIEWER", null);
			DalraRenApplet.helpon = false;
			Environment.SetEnvironmentVariable("DALRAREN_HELP", null);
			if (FormAppStart.curform != null)
			{
				FormAppStart.curform.Close();
			}
		}

		private string Opened()
		{
			// Polls up to 100 times at 50 ms, about 5 s; if the file never appears, ReadAllText
			// throws and the test fails.
			for (int i = 0; i < 100 && !File.Exists(opened); i++)
			{
				Thread.Sleep(50);
			}
			// The extra pause gives the script time to finish writing before the file is read.
			Thread.Sleep(50);
			return File.ReadAllText(opened).Trim();
		}

		[Fact]
		public void HelpOnTheScheduleDScreenOpensItsHelpFile()
		{
			FormAppStart.Move("d1040i/fschd_trans.html");
			foreach (Control c in FormAppStart.curform.Controls)
			{
				if (c is Button && c.Text == "Help")
				{
					((Button) c).PerformClick();
				}
			}

			Assert.Equal(Path.Combine(helpdir, "d1040_schedule_d", "i1040sd.pdf"), Opened());
		}

		[Fact]
		public void AFieldsFocusGivesItsHelpPage()
		{
			DalraRenApplet screen = new DalraRenApplet();
			java.awt.TextField line7 = new java.awt.TextField();
			line7.setName("mF1040_7");
			java.awt.TextField line8 = new java.awt.TextField();
			line8.setName("mF1040_8a");
			screen.add(line7);
			line7.setBounds(10, 80, 100, 20);
			screen.add(line8);
			line8.setBounds(10, 110, 100, 20);
			FormAppStart.curform = FormAppStart.AppletForm(screen, new Form());
			// With prefix "mF1040_" and list "7,8a", focusing the field named mF1040_8a is
			// expected to select help/h8a.html.
			screen.setHelp("mF1040_", "7,8a");
			FormAppStart.curform.Show();
			DalraRenApplet.helpon = true;

			// Focus goes to the inner WinForms control, and DoEvents runs the focus handlers
			// before the asserts.
			line8.Controls[0].Focus();
			Application.DoEvents();

			Assert.Equal("help/h8a.html", screen.HtmlHelpPath);
			Assert.Equal(Path.Combine(helpdir, "help", "h8a.html"), Opened());
		}
	}
}
