namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2b_2 stands on the design of f1040i_w2b_1, with its fields numbered _2.
	/// </summary>
	public class dialog_f1040i_w2b_2 : dialog_f1040i_w2b_1
	{
		public dialog_f1040i_w2b_2()
		{
			DialogCopy.Renumber(this, "f1040i_w2b_2", "_1", "_2");
		}
	}
}
