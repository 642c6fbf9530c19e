namespace SolmeNex
{
	/// <summary>
	/// f1040i_eics1q5 stands on the design of f1040i_eics1q2, with its own title.
	/// </summary>
	public class dialog_f1040i_eics1q5 : dialog_f1040i_eics1q2
	{
		public dialog_f1040i_eics1q5()
		{
			DialogCopy.Retitle(this, "f1040i_eics1q5", "Earned Income Credit - Step 1, question 5");
		}
	}
}
