namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2e_4 stands on the design of f1040i_w2e_3, with its fields numbered _4.
	/// </summary>
	public class dialog_f1040i_w2e_4 : dialog_f1040i_w2e_3
	{
		public dialog_f1040i_w2e_4()
		{
			DialogCopy.Renumber(this, "f1040i_w2e_4", "_3", "_4");
		}
	}
}
