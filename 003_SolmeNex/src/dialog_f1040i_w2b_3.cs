namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2b_3 stands on the design of f1040i_w2b_1, with its fields numbered _3.
	/// </summary>
	public class dialog_f1040i_w2b_3 : dialog_f1040i_w2b_1
	{
		public dialog_f1040i_w2b_3()
		{
			DialogCopy.Renumber(this, "f1040i_w2b_3", "_1", "_3");
		}
	}
}
