namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2e_2 stands on the design of f1040i_w2e_3, with its fields numbered _2.
	/// </summary>
	public class dialog_f1040i_w2e_2 : dialog_f1040i_w2e_3
	{
		public dialog_f1040i_w2e_2()
		{
			DialogCopy.Renumber(this, "f1040i_w2e_2", "_3", "_2");
		}
	}
}
