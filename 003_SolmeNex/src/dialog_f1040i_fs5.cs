namespace SolmeNex
{
	/// <summary>
	/// f1040i_fs5 stands on the design of f1040i_eics1q2, with its own title.
	/// </summary>
	public class dialog_f1040i_fs5 : dialog_f1040i_eics1q2
	{
		public dialog_f1040i_fs5()
		{
			DialogCopy.Retitle(this, "f1040i_fs5", "Form 1040 - Qualifying widow(er) with dependent child");
		}
	}
}
