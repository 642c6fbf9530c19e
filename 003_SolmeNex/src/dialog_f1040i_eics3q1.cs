namespace SolmeNex
{
	/// <summary>
	/// f1040i_eics3q1 stands on the design of f1040i_eics1q2, with its own title.
	/// </summary>
	public class dialog_f1040i_eics3q1 : dialog_f1040i_eics1q2
	{
		public dialog_f1040i_eics3q1()
		{
			DialogCopy.Retitle(this, "f1040i_eics3q1", "Earned Income Credit - Step 3, question 1");
		}
	}
}
