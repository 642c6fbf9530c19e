namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2_1_10_1 stands on the design of f1040i_w2_1_10_2, with its fields numbered _1.
	/// </summary>
	public class dialog_f1040i_w2_1_10_1 : dialog_f1040i_w2_1_10_2
	{
		public dialog_f1040i_w2_1_10_1()
		{
			DialogCopy.Renumber(this, "f1040i_w2_1_10_1", "_2", "_1");
		}
	}
}
