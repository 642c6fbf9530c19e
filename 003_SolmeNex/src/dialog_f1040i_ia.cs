/*
 * Form whose constructor builds the Iowa resident return controls declared in the designer
 * partial.
 */
using System.Windows.Forms;

namespace SolmeNex
{
    public partial class dialog_f1040i_ia : Form
    {
        public dialog_f1040i_ia()
        {
            // Creates, places and adds every control before the form can be shown.
            InitializeComponent();
        }
    }
}
