/*
 * Windows Forms dialog holding designer-built W-2 state and local entry fields.
 */
using System.Windows.Forms;

namespace SolmeNex
{
    public partial class dialog_f1040i_w2_15_20_1 : Form
    {
        public dialog_f1040i_w2_15_20_1()
        {
            // Builds every control field declared in the designer half.
            InitializeComponent();
        }
    }
}
