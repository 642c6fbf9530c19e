/*
 * Tests that the K-1 screen and the Schedule D entry applet store what is typed into the shared
 * return when their form closes. The constructor gives each test a fresh folder, a new return file
 * named by getNewFile, and a cleared current form. Each test opens a page through
 * FormAppStart.Move, fills controls, closes the form, then reads the values back from
 * DalraRenApplet.TaxReturn.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dalraren.@base;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The K-1 screen the summary's K-1s button opens, and the Schedule D entry applet opened by
	/// its page name, as FormAppStart shows them.
	/// </summary>
	public class K1Tests
	{
		public K1Tests()
		{
			string dir = Path.Combine(Path.GetTempPath(), "k1tests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(dir);
			Environment.SetEnvironmentVariable("DALRAREN_DIR", dir);
			new FormAppStart(PelroRix.GetClassList.GetList());
			Constants.defaultdir = dir;
			Constants.defaultini = dir + "dalraren.ini";
			DalraRenApplet.Settings2 = new IniSettings();
			DalraRenApplet.Settings2.setFile(DalraRenApplet.Settings2.getNewFile());
			DalraRenApplet.TaxReturn = new TaxReturnHashtable(dir + DalraRenApplet.Settings2.getFile(), DalraRenApplet.Settings2);
			FormAppStart.curform = null;
		}

		[Fact]
		public void TheK1ScreenKeepsItsRangeInTheReturn()
		{
			FormAppStart.Move("dalrarenk1.html");
			DalraRenK1 screen = (DalraRenK1) FormAppStart.curform.Controls[0];
			screen.batchstart.Text = "2";
			screen.batchend.Text = "4";
			// Closing the form is what writes the range to the return, so mEND reads 4 only after
			// this line.
			FormAppStart.curform.Close();

			Assert.Equal(4, DalraRenApplet.TaxReturn.getInt("mEND"));
			// Reopening the page loads batchstart from the return, which shows the value survived
			// as "2".
			FormAppStart.Move("dalrarenk1.html");
			Assert.Equal("2", ((DalraRenK1) FormAppStart.curform.Controls[0]).batchstart.Text);
			FormAppStart.curform.Close();
		}

		[Fact]
		public void AScheduleDEntryReachesTheReturn()
		{
			FormAppStart.Move("d1040_schedule_d/SchD_Dialog.html");
			SchD_Dialog screen = (SchD_Dialog) FormAppStart.curform.Controls[0];
			java.awt.Component[] row = screen.schDPanel_Dialog1.getComponents();
			((java.awt.TextField) Array.Find(row, c => c.getName() == "rFSCHD_8000_0")).setText("100 SH XYZ");
			((java.awt.TextField) Array.Find(row, c => c.getName() == "mFSCHD_8030_0")).setText("5000");
			((java.awt.Choice) Array.Find(row, c => c.getName() == "sFSCHD_8050_0")).select(3);
			FormAppStart.curform.Close();

			Assert.Equal("100 SH XYZ", DalraRenApplet.TaxReturn.getField("rFSCHD_8000_0"));
			Assert.Equal(5000, DalraRenApplet.TaxReturn.getLong("mFSCHD_8030_0"));
			Assert.True(DalraRenApplet.TaxReturn.getBoolean("rbFSCHD_8070_0"));
		}
	}
}
