namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2_1 stands on the design of f1040i_w2_3, with its check box rbFW21.
	/// </summary>
	public class dialog_f1040i_w2_1 : dialog_f1040i_w2_3
	{
		public dialog_f1040i_w2_1()
		{
			DialogCopy.Renumber(this, "f1040i_w2_1", "3", "1");
		}
	}
}
