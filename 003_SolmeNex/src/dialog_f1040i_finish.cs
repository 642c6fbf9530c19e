namespace SolmeNex
{
	/// <summary>
	/// f1040i_finish stands on the design of f1040i_eics1q2, with its own title.
	/// </summary>
	public class dialog_f1040i_finish : dialog_f1040i_eics1q2
	{
		public dialog_f1040i_finish()
		{
			DialogCopy.Retitle(this, "f1040i_finish", "Form 1040 - You have finished the interview. Use Print All to print your return.");
		}
	}
}
