namespace SolmeNex
{
	/// <summary>
	/// f1040i_dep3 stands on the design of f1040i_dep1, with its fields numbered _2.
	/// </summary>
	public class dialog_f1040i_dep3 : dialog_f1040i_dep1
	{
		public dialog_f1040i_dep3()
		{
			DialogCopy.Renumber(this, "f1040i_dep3", "_0", "_2");
			this.Controls["label2"].Text = "Dependent 3";
			DialogCopy.Renumber(this, "f1040i_dep3", "DEP2", "DEP4");
		}
	}
}
