using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

public class ScreenTests
{
	// Each screen that GetClassList registers is made from its java.lang.Class as the program
	// makes it, and is its own form: Name is the screen's page name and it holds controls.
	[Fact]
	public void EachRegisteredScreenIsMadeAsItsOwnForm()
	{
		java.util.Vector list = PelroRix.GetClassList.GetList();
		new Dalraren.@base.FormAppStart(list);
		HashSet<string> names = new HashSet<string>();
		for (int i = 0; i < list.size(); i++)
		{
			java.lang.Class c = (java.lang.Class) list.elementAt(i);
			using (Form f = (Form) c.newInstance())
			{
				Assert.Equal(c.getName(), "PelroRix." + f.Name);
				Assert.True(f.Controls.Count > 0, f.Name);
				Assert.True(names.Add(f.Name), f.Name);
			}
		}
		Assert.Equal(174, names.Count);
	}

	// The payer's name 1 of a 1099-DIV or 1099-INT is a text box on its label's row, not a list
	// over the list of forms.
	[Theory]
	[InlineData(typeof(SolmeNex.dialog_1099divi), "DIV")]
	[InlineData(typeof(SolmeNex.dialog_1099inti), "INT")]
	public void Dialog1099PayerFirstNameSitsBesideItsLabel(Type dialog, string form)
	{
		using (Form f = (Form)Activator.CreateInstance(dialog))
		{
			Control name = f.Controls["rF1099" + form + "_2020"];
			Assert.IsType<TextBox>(name);
			Control label = f.Controls["label3"];
			Assert.Equal("Payer's name 1", label.Text);
			Assert.InRange(name.Top, label.Top - 5, label.Top + 5);
			Assert.False(name.Bounds.IntersectsWith(f.Controls["multirF1099" + form + "_2020"].Bounds));
		}
	}
}
