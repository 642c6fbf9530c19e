namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2_11_14_5 stands on the design of f1040i_w2_11_14_4, with its fields numbered _5.
	/// </summary>
	public class dialog_f1040i_w2_11_14_5 : dialog_f1040i_w2_11_14_4
	{
		public dialog_f1040i_w2_11_14_5()
		{
			DialogCopy.Renumber(this, "f1040i_w2_11_14_5", "_4", "_5");
		}
	}
}
