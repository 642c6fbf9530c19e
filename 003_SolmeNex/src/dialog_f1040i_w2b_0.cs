namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2b_0 stands on the design of f1040i_w2b_1, with its fields numbered _0.
	/// </summary>
	public class dialog_f1040i_w2b_0 : dialog_f1040i_w2b_1
	{
		public dialog_f1040i_w2b_0()
		{
			DialogCopy.Renumber(this, "f1040i_w2b_0", "_1", "_0");
		}
	}
}
