/*
 * Shows a heading above three text boxes spaced 26 pixels apart, starting at y 116, with tab
 * indices 1 to 3.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_foreignaddress : Form
	{
		private Label label1;
		private TextBox sF1040_0062;
		private TextBox sF1040_0064;
		private TextBox sF1040_0066;

		public dialog_f1040i_foreignaddress()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.sF1040_0062 = new TextBox();
			this.sF1040_0064 = new TextBox();
			this.sF1040_0066 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Foreign address";
			// sF1040_0062
			this.sF1040_0062.Location = new Point(24, 116);
			this.sF1040_0062.Name = "sF1040_0062";
			this.sF1040_0062.Size = new Size(200, 18);
			this.sF1040_0062.TabIndex = 1;
			this.sF1040_0062.Text = "sF1040_0062";
			// sF1040_0064
			this.sF1040_0064.Location = new Point(24, 142);
			this.sF1040_0064.Name = "sF1040_0064";
			this.sF1040_0064.Size = new Size(200, 18);
			this.sF1040_0064.TabIndex = 2;
			this.sF1040_0064.Text = "sF1040_0064";
			// sF1040_0066
			this.sF1040_0066.Location = new Point(24, 168);
			this.sF1040_0066.Name = "sF1040_0066";
			this.sF1040_0066.Size = new Size(200, 18);
			this.sF1040_0066.TabIndex = 3;
			this.sF1040_0066.Text = "sF1040_0066";
			// dialog_f1040i_foreignaddress
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.sF1040_0062);
			this.Controls.Add(this.sF1040_0064);
			this.Controls.Add(this.sF1040_0066);
			this.Name = "f1040i_foreignaddress";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
