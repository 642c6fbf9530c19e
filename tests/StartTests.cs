using System;
using System.IO;
using Dalraren.@base;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The program's start: FormAppStart with the screen list, and the start screen as Program
	/// runs it.
	/// </summary>
	public class StartTests
	{
		[Fact]
		public void StartScreenListsTheReturnsOfItsWorkingFolder()
		{
			string dir = Path.Combine(Path.GetTempPath(), "starttests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(dir);
			Environment.SetEnvironmentVariable("DALRAREN_DIR", dir);
			new FormAppStart(PelroRix.GetClassList.GetList());
			Constants.defaultdir = dir;
			Constants.defaultini = dir + "dalraren.ini";
			DalraRenApplet.Settings2 = null;
			string[] names = { "first" + Constants.defaultext, "second" + Constants.defaultext };
			foreach (string name in names)
			{
				TaxReturnHashtable tr = new TaxReturnHashtable(dir + name, null);
				tr.setField("einCOID", "12-3456789");
				tr.setField("rCONAME", "PAT " + name);
				tr.flush();
			}
			File.WriteAllText(dir + "notes.txt", "not a return");

			using (PelroRix.fstart screen = new PelroRix.fstart())
			{
				Start start = (Start) FormAppStart.startapplet;
				for (int i = 0; i < 100 && start.slist_cnt < start.slist.Length; i++)
				{
					System.Threading.Thread.Sleep(50);
				}

				Assert.Equal(dir, start.workingdir.getText());
				Assert.Equal(2, start.list1.countItems());
				Assert.Contains(names[0], start.list1.getItem(0) + start.list1.getItem(1));
				Assert.Contains(names[1], start.list1.getItem(0) + start.list1.getItem(1));
				Assert.Same(screen, FormAppStart.curform);
			}
		}
	}
}
