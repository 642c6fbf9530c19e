namespace SolmeNex
{
	/// <summary>
	/// f1040i_ga stands on the design of f1040i_al, with its own title.
	/// </summary>
	public class dialog_f1040i_ga : dialog_f1040i_al
	{
		public dialog_f1040i_ga()
		{
			DialogCopy.Retitle(this, "f1040i_ga", "Georgia State Return - Check for direct deposit of your refund or direct payment of the amount you owe");
		}
	}
}
