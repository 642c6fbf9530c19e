/*
 * Checks that the W-2 totals screen sums every W-2 in the return. One W-2 is stored as entry _1
 * before the page opens, a second is typed into entry _0, and four clicks of Next reach the totals
 * screen.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dalraren.@base;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The interview's totals screens: the calc each screen is made with computes what it shows.
	/// </summary>
	public class TotalsTests : IDisposable
	{
		public void Dispose()
		{
			FormAppStart.startform = null;
			FormAppStart.startapplet = null;
			FormAppStart.curform = null;
		}

		/// <summary>
		/// Unlike StartTests' Click, each child is checked and then searched into before its next
		/// sibling.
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
				Click(c, text);
			}
		}

		[Fact]
		public void W2WageAndWithholdingShowInTheW2Totals()
		{
			string dir = Path.Combine(Path.GetTempPath(), "totalstests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(dir);
			Environment.SetEnvironmentVariable("DALRAREN_DIR", dir);
			new FormAppStart(PelroRix.GetClassList.GetList());
			Constants.defaultdir = dir;
			Constants.defaultini = dir + "dalraren.ini";
			DalraRenApplet.TaxReturn = null;
			// The stored W-2 uses suffix _1, leaving _0 for the one typed on the page.
			TaxReturnHashtable tr = new TaxReturnHashtable(dir + "w2.dal", null);
			tr.setField("rbFW2", "X");
			tr.setField("rFW2_0050_1", "BETA");
			tr.setField("mFW2_0120_1", "30000");
			tr.setField("mFW2_0130_1", "2500");
			tr.flush();
			DalraRenApplet.Settings2 = new IniSettings();
			DalraRenApplet.Settings2.setFile("w2.dal");
			FormAppStart.curform = null;
			FormAppStart.Move("d1040i/f1040i_w2_1_10_0.html");
			Form w2 = FormAppStart.curform;
			w2.Controls.Find("rFW2_0050_0", true)[0].Text = "ACME";
			w2.Controls.Find("mFW2_0120_0", true)[0].Text = "50000";
			w2.Controls.Find("mFW2_0130_0", true)[0].Text = "6000";

			for (int i = 0; i < 4; i++)
			{
				Click(FormAppStart.curform, "Next>");
			}

			Assert.Equal("f1040i_totalw2", FormAppStart.curform.Name);
			// Totals are shown with thousands separators, so commas are stripped: wages 50000 +
			// 30000 = 80000, withholding 6000 + 2500 = 8500.
			Assert.Equal("80000", FormAppStart.curform.Controls.Find("mFW2T_0001", true)[0].Text.Replace(",", ""));
			// the two W-2s' federal withholding, not their wages
			Assert.Equal("8500", FormAppStart.curform.Controls.Find("mFW2T_0002", true)[0].Text.Replace(",", ""));
			FormAppStart.curform.Close();
		}
	}
}
