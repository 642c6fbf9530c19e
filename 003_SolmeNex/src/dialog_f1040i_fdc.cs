namespace SolmeNex
{
	/// <summary>
	/// f1040i_fdc stands on the design of f1040i_dc.
	/// </summary>
	public class dialog_f1040i_fdc : dialog_f1040i_dc
	{
		public dialog_f1040i_fdc()
		{
			this.Name = "f1040i_fdc";
		}
	}
}
