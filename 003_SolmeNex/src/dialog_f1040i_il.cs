namespace SolmeNex
{
	/// <summary>
	/// f1040i_il stands on the design of f1040i_al, with its own title.
	/// </summary>
	public class dialog_f1040i_il : dialog_f1040i_al
	{
		public dialog_f1040i_il()
		{
			DialogCopy.Retitle(this, "f1040i_il", "Illinois State Return - Check for direct deposit of your refund or direct payment of the amount you owe");
		}
	}
}
