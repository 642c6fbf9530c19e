namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2_15_20_4 stands on the design of f1040i_w2_15_20_0, with its fields numbered _4.
	/// </summary>
	public class dialog_f1040i_w2_15_20_4 : dialog_f1040i_w2_15_20_0
	{
		public dialog_f1040i_w2_15_20_4()
		{
			DialogCopy.Renumber(this, "f1040i_w2_15_20_4", "_0", "_4");
		}
	}
}
