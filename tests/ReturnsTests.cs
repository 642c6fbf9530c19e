using System;
using System.IO;
using System.Windows.Forms;
using Dalraren.@base;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The other returns as the program joins them: New opens the name and address page, where the
	/// kind of return is chosen, and Next follows that return's page list; a calc runs by its
	/// class name; a statement lists the lines a calc filled.
	/// </summary>
	public class ReturnsTests
	{
		/// <summary>
		/// A new working folder and return, FormAppStart given Program's screen list, and the page
		/// New opens (dnameaddressj.html, the applet dnameaddress in a Form).
		/// </summary>
		private static dnameaddress OpenNew()
		{
			string dir = Path.Combine(Path.GetTempPath(), "returnstests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(dir);
			Environment.SetEnvironmentVariable("DALRAREN_DIR", dir);
			new FormAppStart(PelroRix.GetClassList.GetList());
			Constants.defaultdir = dir;
			Constants.defaultini = dir + "dalraren.ini";
			DalraRenApplet.Settings2 = new IniSettings();
			DalraRenApplet.Settings2.setFile(DalraRenApplet.Settings2.getNewFile());
			DalraRenApplet.TaxReturn = null;
			DalraRenApplet.NavigationMove = null;
			FormAppStart.curform = null;
			FormAppStart.Move("http://localhost/dalraren2009/dnameaddressj.html");
			return (dnameaddress) FormAppStart.curform.Controls[0];
		}

		[Theory]
		[InlineData("rbF1040I", "123-45-6789", null, null)]
		[InlineData("rbF1040", "123-45-6789", "f1040NavMove2009", "d1040/f1040.html")]
		[InlineData("rbF1040A", "123-45-6789", "f1040aNavMove2009", "d1040a/f1040a.html")]
		[InlineData("rbF1040EZ", "123-45-6789", "f1040ezNavMove2009", "d1040ez/f1040ezs.html")]
		[InlineData("rbF1041", "12-3456789", "f1041NavMove2009", "d1041/f1041.html")]
		[InlineData("rbF1065", "12-3456789", "f1065NavMove2009", "d1065/f1065_info.html")]
		[InlineData("rbF1120", "12-3456789", "f1120NavMove2009", "d1120/f1120.html")]
		[InlineData("rbF990", "12-3456789", "f990NavMove2009", "d990ez/f990.html")]
		[InlineData("rbFEXCISE", "12-3456789", "fexciseNavMove2009", "d2290/f2290_info.html")]
		[InlineData("rbFETD", "123-45-6789", "fetdNavMove2009", "detd/fetd.html")]
		[InlineData("rbFFIRE", "12-3456789", "ffireNavMove2009", "fireinfo.html")]
		public void NewChoosesTheReturnAndNextFollowsItsPages(string box, string id, string navigation, string first)
		{
			dnameaddress screen = OpenNew();
			screen.einCOID.setText(id);
			screen.rCONAME.setText("PAT DOE");
			((CheckBox) screen.rbF1040.Controls[0]).Checked = true;
			((CheckBox) ((java.awt.Checkbox) typeof(Fnameaddress).GetField(box).GetValue(screen)).Controls[0]).Checked = true;

			// The page list is taken as the name and address page closes for the next one.
			NavMove pages = null;
			FormAppStart.curform.FormClosing += delegate { pages = DalraRenApplet.NavigationMove; };

			((Button) screen.button1.Controls[0]).PerformClick();

			Assert.Equal("X", DalraRenApplet.TaxReturn.getField(box));
			if (box == "rbF1040I")
			{
				// The interview's first page is one of the program's screens.
				Assert.IsType<PelroRix.f1040i_taxpayername>(FormAppStart.curform);
				FormAppStart.curform.Close();
				return;
			}
			Assert.Equal(navigation, pages.GetType().Name, true);
			int at = ((java.util.Vector) pages).indexOf("dnameaddress.html");
			Assert.Equal(first, pages.elementAt(at + 1));
		}

		[Fact]
		public void NextWaitsForAValidNumber()
		{
			dnameaddress screen = OpenNew();
			screen.einCOID.setText("12-3456789");
			((CheckBox) screen.rbF1040.Controls[0]).Checked = true;

			Assert.False(screen.button1.isEnabled());
			Assert.Equal("You must enter a valid SSN.", screen.errors.get("einCOID"));
			FormAppStart.curform.Close();
		}

		/// <summary>
		/// The colour on the screen of the frame that an error paints around c.
		/// </summary>
		private static int Frame(java.awt.Component c)
		{
			System.Drawing.Point at = c.Parent.PointToScreen(new System.Drawing.Point(c.Left - 2, c.Top - 2));
			using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(1, 1))
			{
				using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b))
					g.CopyFromScreen(at, System.Drawing.Point.Empty, new System.Drawing.Size(1, 1));
				return b.GetPixel(0, 0).ToArgb();
			}
		}

		[Fact]
		public void PutRightFieldsLoseTheirErrorMarksWhileAnEmptyFieldKeepsIts()
		{
			dnameaddress screen = OpenNew();
			Application.DoEvents();
			((CheckBox) screen.rbF1040.Controls[0]).Checked = true;
			screen.einCOID.setText("12345");
			screen.fixNextFocus();
			Assert.Equal(((System.Drawing.Color) Constants.errorforeground).ToArgb(), Frame(screen.einCOID));

			screen.einCOID.setText("123-45-6789");
			screen.rCOCITY.setText("DENVER");
			screen.fixNextFocus();

			Assert.Equal(((System.Drawing.Color) Constants.backround).ToArgb(), Frame(screen.einCOID));
			Assert.Equal(((System.Drawing.Color) Constants.backround).ToArgb(), Frame(screen.rCOCITY));
			Assert.Equal(((System.Drawing.Color) Constants.errorforeground).ToArgb(), Frame(screen.rCOADD1));
			FormAppStart.curform.Close();
		}

		[Theory]
		[InlineData("Dalraren.Form990.Form990Calc", "mF0990_1500", "mF0990_1535")]
		[InlineData("Form1041ScheduleK1", "mF1041_0323", "mF1041_1092")]
		public void RecalcMakesTheCalcFromItsName(string calc, string line, string result)
		{
			dnameaddress screen = OpenNew();
			DalraRenApplet.TaxReturn.setField(line, "700");
			screen.calcclassname = calc;

			screen.recalc();

			Assert.Equal(700, DalraRenApplet.TaxReturn.getLong(result));
			FormAppStart.curform.Close();
		}

		[Fact]
		public void StatementListsTheLinesACalcFilled()
		{
			OpenNew().stop();
			FormAppStart.curform.Close();
			Dalraren.fschay9.cscha calc = new Dalraren.fschay9.cscha();
			calc.setTr(DalraRenApplet.TaxReturn);
			calc.addLineA21Exp("UNION DUES", 150);
			calc.addLineA21Exp("TOOLS", 75);
			DalraRenApplet.Settings2.setCurStmt(DalraRenApplet.TaxReturn.getField("*FSCHA_0400"));
			DalraRenApplet.Settings2.setStmtField("*FSCHA_0400");
			DalraRenApplet.Settings2.setStmtTotField("mFSCHA_0400");

			FormAppStart.Move("statement2.html");

			statement2 statement = (statement2) FormAppStart.curform.Controls[0];
			java.awt.Component[] rows = statement.Panel1.getComponents();
			Assert.Equal("STM001", DalraRenApplet.Settings2.getCurStmt());
			Assert.Equal("UNION DUES", ((java.awt.TextField) Array.Find(rows, c => c.getName() == "desc1")).getText());
			Assert.Equal("75", ((java.awt.TextField) Array.Find(rows, c => c.getName() == "amount2")).getText());
			FormAppStart.curform.Close();
		}
	
		/// <summary>
		/// A page whose applet reads the page's parameters (GetName, whose page names the next one)
		/// is reached from no start of the program, so this does the browser's part: it makes the
		/// applet, gives it the page's parameters, runs init and start, and moves through the 1120S
		/// list built from the answers.
		/// </summary>
		[Fact]
		public void ABrowserHostsThe1120SPages()
		{
			OpenNew();
			FormAppStart.curform.Close();
			DalraRenApplet.TaxReturn.setBoolean("rbF1120S", true);
			DalraRenApplet.TaxReturn.setBoolean("rbFPREP", true);
			f1120SNavMove2009 pages = new f1120SNavMove2009();
			pages.setTr(DalraRenApplet.TaxReturn);

			DalraRenApplet page = DalraRenApplet.PageApplet(typeof(GetName), "getname.html?refurl=start.html&gotourl=" + pages.elementAt(1));
			FormAppStart.curform = new Form();
			FormAppStart.AppletForm(page, FormAppStart.curform);
			Assert.True(((dnameaddress) FormAppStart.curform.Controls[0]).rbF1120S.getState());
			for (int i = 2; i < pages.size(); i++)
			{
				FormAppStart.Move((string) pages.elementAt(i));
			}

			Assert.Equal("d1120s/f1120s.html", pages.elementAt(2));
			Assert.Equal("d1120s/d1120s_prep.html", pages.elementAt(3));
		}

		[Fact]
		public void GetNameSendsTheCompanyNameWhole()
		{
			OpenNew();
			FormAppStart.curform.Close();
			DalraRenApplet.TaxReturn.setField("rCONAME", "SMITH & SONS");

			DalraRenApplet page = DalraRenApplet.PageApplet(typeof(GetName), "getname.html?refurl=start.html&gotourl=dnameaddress.html");
			FormAppStart.curform = new Form();
			FormAppStart.AppletForm(page, FormAppStart.curform);
			Assert.Equal("SMITH & SONS", ((dnameaddress) FormAppStart.curform.Controls[0]).getParameter("rCONAME"));
		}
	}
}
