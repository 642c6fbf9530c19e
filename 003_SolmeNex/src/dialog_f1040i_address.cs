/*
 * Builds an address dialog of three text boxes and a state combo box, whose list starts with its
 * own Name and then an empty entry.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_address : Form
	{
		private Label label1;
		private TextBox sF1040_0080;
		private TextBox sF1040_0083;
		private ComboBox stateF1040_0087;
		private TextBox zipF1040_0087;

		public dialog_f1040i_address()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.sF1040_0080 = new TextBox();
			this.sF1040_0083 = new TextBox();
			this.stateF1040_0087 = new ComboBox();
			this.zipF1040_0087 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Home address, city, state and ZIP code";
			// sF1040_0080
			this.sF1040_0080.Location = new Point(24, 116);
			this.sF1040_0080.Name = "sF1040_0080";
			this.sF1040_0080.Size = new Size(200, 18);
			this.sF1040_0080.TabIndex = 1;
			this.sF1040_0080.Text = "sF1040_0080";
			// sF1040_0083
			this.sF1040_0083.Location = new Point(24, 142);
			this.sF1040_0083.Name = "sF1040_0083";
			this.sF1040_0083.Size = new Size(200, 18);
			this.sF1040_0083.TabIndex = 2;
			this.sF1040_0083.Text = "sF1040_0083";
			// stateF1040_0087
			this.stateF1040_0087.Items.AddRange(new object[] {"stateF1040_0087", ""});
			this.stateF1040_0087.Location = new Point(24, 168);
			this.stateF1040_0087.Name = "stateF1040_0087";
			this.stateF1040_0087.Size = new Size(120, 21);
			this.stateF1040_0087.TabIndex = 3;
			// zipF1040_0087
			this.zipF1040_0087.Location = new Point(24, 194);
			this.zipF1040_0087.Name = "zipF1040_0087";
			this.zipF1040_0087.Size = new Size(200, 18);
			this.zipF1040_0087.TabIndex = 4;
			this.zipF1040_0087.Text = "zipF1040_0087";
			// dialog_f1040i_address
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.sF1040_0080);
			this.Controls.Add(this.sF1040_0083);
			this.Controls.Add(this.stateF1040_0087);
			this.Controls.Add(this.zipF1040_0087);
			this.Name = "f1040i_address";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
