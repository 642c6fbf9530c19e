namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2_5 stands on the design of f1040i_w2_3, with its check box rbFW25.
	/// </summary>
	public class dialog_f1040i_w2_5 : dialog_f1040i_w2_3
	{
		public dialog_f1040i_w2_5()
		{
			DialogCopy.Renumber(this, "f1040i_w2_5", "3", "5");
		}
	}
}
