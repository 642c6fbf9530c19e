/*
 * Dialog exposing its tree view and Goto button as public fields.
 */
using System.Windows.Forms;

namespace SolmeNex
{
    public partial class dialog_summary : Form
    {
        public dialog_summary()
        {
            // Creates both public controls, so callers may use them afterward.
            InitializeComponent();
        }
    }
}
