/*
 * Builds a dialog with one combo box that lists its own Name, an empty entry, then two address
 * types.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_addresstype : Form
	{
		private Label label1;
		private ComboBox sF1040_0097;

		public dialog_f1040i_addresstype()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.sF1040_0097 = new ComboBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Type of address";
			// sF1040_0097
			this.sF1040_0097.Items.AddRange(new object[] {"sF1040_0097", "", "1 US address", "3 Non-US address for both principal and spouse"});
			this.sF1040_0097.Location = new Point(24, 116);
			this.sF1040_0097.Name = "sF1040_0097";
			this.sF1040_0097.Size = new Size(300, 21);
			this.sF1040_0097.TabIndex = 1;
			// dialog_f1040i_addresstype
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.sF1040_0097);
			this.Name = "f1040i_addresstype";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
