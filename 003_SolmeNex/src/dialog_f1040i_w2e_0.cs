namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2e_0 stands on the design of f1040i_w2e_3, with its fields numbered _0.
	/// </summary>
	public class dialog_f1040i_w2e_0 : dialog_f1040i_w2e_3
	{
		public dialog_f1040i_w2e_0()
		{
			DialogCopy.Renumber(this, "f1040i_w2e_0", "_3", "_0");
		}
	}
}
