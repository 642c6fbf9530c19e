namespace SolmeNex
{
	/// <summary>
	/// f1040i_ok stands on the design of f1040i_al, with its own title.
	/// </summary>
	public class dialog_f1040i_ok : dialog_f1040i_al
	{
		public dialog_f1040i_ok()
		{
			DialogCopy.Retitle(this, "f1040i_ok", "Oklahoma State Return - Check for direct deposit of your refund or direct payment of the amount you owe");
		}
	}
}
