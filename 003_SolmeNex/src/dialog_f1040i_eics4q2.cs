namespace SolmeNex
{
	/// <summary>
	/// f1040i_eics4q2 stands on the design of f1040i_eics1q2, with its own title.
	/// </summary>
	public class dialog_f1040i_eics4q2 : dialog_f1040i_eics1q2
	{
		public dialog_f1040i_eics4q2()
		{
			DialogCopy.Retitle(this, "f1040i_eics4q2", "Earned Income Credit - Step 4, question 2");
		}
	}
}
