namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2e_5 stands on the design of f1040i_w2e_3, with its fields numbered _5.
	/// </summary>
	public class dialog_f1040i_w2e_5 : dialog_f1040i_w2e_3
	{
		public dialog_f1040i_w2e_5()
		{
			DialogCopy.Renumber(this, "f1040i_w2e_5", "_3", "_5");
		}
	}
}
