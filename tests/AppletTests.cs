/*
 * xUnit tests for the applet's static number checks, for how a screen's recalc reports a calc
 * error on a named control, and for the navigation page lists built from a return's answers. Tests
 * that need a return get a fresh one from NewReturn, each with its own temporary file.
 */
using System;
using System.IO;
using Dalraren.@base;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The applet core of 002: the number checks, a screen's recalc and the page lists.
	/// </summary>
	public class AppletTests
	{
		/// <summary>
		/// A new GUID per call keeps the tests from sharing a store file; initConstants runs before
		/// Constants.defaultext is read.
		/// </summary>
		private static TaxReturnHashtable NewReturn()
		{
			Constants.initConstants();
			return new TaxReturnHashtable(Path.Combine(Path.GetTempPath(), "applettests" + Guid.NewGuid().ToString("N") + Constants.defaultext), null);
		}

		[Fact]
		public void IsSSNTakesNineDigitsBareOrAs324()
		{
			Assert.True(DalraRenApplet.isSSN("123-45-6789"));
			Assert.True(DalraRenApplet.isSSN("123 45 6789"));
			Assert.True(DalraRenApplet.isSSN("123456789"));
			// The grouping and separators must match exactly: a 2-7 split, mixed hyphen and space,
			// or a letter all fail.
			Assert.False(DalraRenApplet.isSSN("12-3456789"));
			Assert.False(DalraRenApplet.isSSN("123-45 6789"));
			Assert.False(DalraRenApplet.isSSN("123-45-678X"));
		}

		[Fact]
		public void IsEINTakesTwoDigitsHyphenSeven()
		{
			Assert.True(DalraRenApplet.isEIN("12-3456789"));
			// The same nine digits that pass isSSN fail here, because an EIN needs the hyphen
			// after the second digit.
			Assert.False(DalraRenApplet.isEIN("123456789"));
			Assert.False(DalraRenApplet.isEIN("123-45-6789"));
			Assert.False(DalraRenApplet.isEIN("12-34567A9"));
		}

		[Fact]
		public void RecalcRunsTheScreensCalcAndShowsItsErrorOnTheField()
		{
			DalraRenApplet.TaxReturn = NewReturn();
			System.Windows.Forms.Form form = new System.Windows.Forms.Form();
			System.Windows.Forms.TextBox ein = new System.Windows.Forms.TextBox();
			ein.Name = "einCOID";
			form.Controls.Add(ein);
			// TaxCalculator's own docalc reports a missing EIN against einCOID.
			DalrarenForm screen = new DalrarenForm(form, new TaxCalculator());

			screen.recalc();

			Assert.Equal("You must enter an EIN for the business", screen.errors.get("einCOID"));
			Assert.True(screen.errorflag);

			// Filling the einCOID control clears the error on the next recalc.
			ein.Text = "12-3456789";
			screen.recalc();
			Assert.Null(screen.errors.get("einCOID"));
		}

		[Fact]
		public void PageListFollowsTheReturnsAnswers()
		{
			TaxReturnHashtable tr = NewReturn();
			f1040NavMove2009 simple = new f1040NavMove2009();
			simple.setTr(tr);
			// The flag is set between the two setTr calls, so the same return gives each object a
			// different fifth page.
			tr.setBoolean("rbF1040_ADV", true);
			f1040NavMove2009 advanced = new f1040NavMove2009();
			advanced.setTr(tr);

			Assert.Equal("d1040/f1040s_info.html", simple.elementAt(4));
			Assert.Equal("d1040/f1040_info.html", advanced.elementAt(4));
		}

		[Fact]
		public void NavigationAddsEachChosenFormsPage()
		{
			TaxReturnHashtable tr = NewReturn();
			tr.setBoolean("rbF5498", true);
			ffireNavMove2005 fire2005 = new ffireNavMove2005();
			fire2005.setTr(tr);
			ffireNavMove2006 fire2006 = new ffireNavMove2006();
			fire2006.setTr(tr);

			// indexOf gives -1 when the page is absent from the list.
			Assert.NotEqual(-1, fire2005.indexOf("d5498/f5498.html"));
			Assert.NotEqual(-1, fire2006.indexOf("d5498/f5498.html"));
		}
	}
}
