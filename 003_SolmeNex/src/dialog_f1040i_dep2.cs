namespace SolmeNex
{
	/// <summary>
	/// f1040i_dep2 stands on the design of f1040i_dep1, with its fields numbered _1.
	/// </summary>
	public class dialog_f1040i_dep2 : dialog_f1040i_dep1
	{
		public dialog_f1040i_dep2()
		{
			DialogCopy.Renumber(this, "f1040i_dep2", "_0", "_1");
			this.Controls["label2"].Text = "Dependent 2";
			DialogCopy.Renumber(this, "f1040i_dep2", "DEP2", "DEP3");
		}
	}
}
