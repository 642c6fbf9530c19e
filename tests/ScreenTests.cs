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
}
