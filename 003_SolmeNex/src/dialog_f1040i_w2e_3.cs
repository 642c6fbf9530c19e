/*
 * Form shell for a W-2 entry dialog; its constructor lays out every control through
 * InitializeComponent.
 */
namespace SolmeNex
{
    using System.Windows.Forms;

	public partial class dialog_f1040i_w2e_3 : Form
	{
		public dialog_f1040i_w2e_3 ()
		{
			InitializeComponent();
		}
	}
	
}
