/*
 * Tests that pressing Edit with no return selected shows the warning on the start form itself.
 * Settings and return are cleared first so no return is selected. Dispose resets the static form
 * and applet fields that fstart sets.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dalraren.@base;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Messages for the user reach the screen that shows the applet.
	/// </summary>
	public class MessageTests : IDisposable
	{
		public void Dispose()
		{
			FormAppStart.startform = null;
			FormAppStart.startapplet = null;
			FormAppStart.curform = null;
		}

		[Fact]
		public void EditWithNoReturnSelectedTellsTheUserOnTheStartScreen()
		{
			string dir = Path.Combine(Path.GetTempPath(), "messagetests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(dir);
			new FormAppStart(PelroRix.GetClassList.GetList());
			Constants.defaultdir = dir;
			Constants.defaultini = dir + "dalraren.ini";
			DalraRenApplet.Settings2 = null;
			DalraRenApplet.TaxReturn = null;

			using (PelroRix.fstart screen = new PelroRix.fstart())
			{
				Start start = (Start) FormAppStart.startapplet;
				screen.Show();
				((Button) start.Edit.getControl().Controls[0]).PerformClick();

				string msg = "You must select a tax return before pressing Edit.";
				Control shown = null;
				foreach (Control c in screen.Controls)
				{
					// A control counts only if its text matches, it is visible and it lies wholly
					// inside the client area, so a hidden or off-screen label fails the test.
					if (c.Text == msg && c.Visible && screen.ClientRectangle.Contains(c.Bounds))
						shown = c;
				}
				Assert.NotNull(shown);
				Assert.Same(screen, FormAppStart.curform);
			}
		}
	}
}
