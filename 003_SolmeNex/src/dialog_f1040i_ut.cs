/*
 * Form shell whose constructor builds all its controls through InitializeComponent, defined in
 * this partial class's other half.
 */
namespace SolmeNex
{
    using System.Windows.Forms;

	public partial class dialog_f1040i_ut : Form
	{
		public dialog_f1040i_ut ()
		{
			InitializeComponent();
		}
	}
	
}
