namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2e_1 stands on the design of f1040i_w2e_3, with its fields numbered _1.
	/// </summary>
	public class dialog_f1040i_w2e_1 : dialog_f1040i_w2e_3
	{
		public dialog_f1040i_w2e_1()
		{
			DialogCopy.Renumber(this, "f1040i_w2e_1", "_3", "_1");
		}
	}
}
