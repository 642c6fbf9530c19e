namespace SolmeNex
{
	/// <summary>
	/// f1040i_dep4 stands on the design of f1040i_dep1, with its fields numbered _3.
	/// </summary>
	public class dialog_f1040i_dep4 : dialog_f1040i_dep1
	{
		public dialog_f1040i_dep4()
		{
			DialogCopy.Renumber(this, "f1040i_dep4", "_0", "_3");
			this.Controls["label2"].Text = "Dependent 4";
			// The fourth dependent is the last; there is no question for a fifth.
			this.Controls.RemoveByKey("rbF1040_DEP2");
		}
	}
}
