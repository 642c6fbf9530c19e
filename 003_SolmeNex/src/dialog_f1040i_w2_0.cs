namespace SolmeNex
{
	/// <summary>
	/// f1040i_w2_0 stands on the design of f1040i_w2_3, with its check box rbFW2.
	/// </summary>
	public class dialog_f1040i_w2_0 : dialog_f1040i_w2_3
	{
		public dialog_f1040i_w2_0()
		{
			DialogCopy.Renumber(this, "f1040i_w2_0", "3", "");
			this.Controls["label1"].Text = "Check here if you have a form W-2 to enter.";
		}
	}
}
