namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2_2 stands on the design of f1040i_w2_3, with its check box rbFW22.
	/// </summary>
	public class dialog_f1040i_w2_2 : dialog_f1040i_w2_3
	{
		public dialog_f1040i_w2_2()
		{
			DialogCopy.Renumber(this, "f1040i_w2_2", "3", "2");
		}
	}
}
