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

	// The payer's name 1 of a 1099-DIV is a text box on its label's row, not a list over the
	// list of forms.
	[Fact]
	public void Dialog1099DivPayerFirstNameSitsBesideItsLabel()
	{
		using (Form f = new SolmeNex.dialog_1099divi())
		{
			Control name = f.Controls["rF1099DIV_2020"];
			Assert.IsType<TextBox>(name);
			Control label = f.Controls["label3"];
			Assert.Equal("Payer's name 1", label.Text);
			Assert.InRange(name.Top, label.Top - 5, label.Top + 5);
			Assert.False(name.Bounds.IntersectsWith(f.Controls["multirF1099DIV_2020"].Bounds));
		}
	}
}
