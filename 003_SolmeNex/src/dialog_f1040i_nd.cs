namespace SolmeNex
{
	/// <summary>
	/// f1040i_nd stands on the design of f1040i_al, with its own title.
	/// </summary>
	public class dialog_f1040i_nd : dialog_f1040i_al
	{
		public dialog_f1040i_nd()
		{
			DialogCopy.Retitle(this, "f1040i_nd", "North Dakota State Return - Check for direct deposit of your refund or direct payment of the amount you owe");
		}
	}
}
