namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2_15_20_2 stands on the design of f1040i_w2_15_20_0, with its fields numbered _2.
	/// </summary>
	public class dialog_f1040i_w2_15_20_2 : dialog_f1040i_w2_15_20_0
	{
		public dialog_f1040i_w2_15_20_2()
		{
			DialogCopy.Renumber(this, "f1040i_w2_15_20_2", "_0", "_2");
		}
	}
}
