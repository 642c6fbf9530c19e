namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2b_4 stands on the design of f1040i_w2b_1, with its fields numbered _4.
	/// </summary>
	public class dialog_f1040i_w2b_4 : dialog_f1040i_w2b_1
	{
		public dialog_f1040i_w2b_4()
		{
			DialogCopy.Renumber(this, "f1040i_w2b_4", "_1", "_4");
		}
	}
}
