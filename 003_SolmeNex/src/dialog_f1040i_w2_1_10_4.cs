namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2_1_10_4 stands on the design of f1040i_w2_1_10_2, with its fields numbered _4.
	/// </summary>
	public class dialog_f1040i_w2_1_10_4 : dialog_f1040i_w2_1_10_2
	{
		public dialog_f1040i_w2_1_10_4()
		{
			DialogCopy.Renumber(this, "f1040i_w2_1_10_4", "_2", "_4");
		}
	}
}
