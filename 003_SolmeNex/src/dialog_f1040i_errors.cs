namespace SolmeNex
{
	/// <summary>
	/// f1040i_errors stands on the design of f1040i_eics1q2, with its own title.
	/// </summary>
	public class dialog_f1040i_errors : dialog_f1040i_eics1q2
	{
		public dialog_f1040i_errors()
		{
			DialogCopy.Retitle(this, "f1040i_errors", "Form 1040 - Your return has errors. Use Review to see each one.");
		}
	}
}
