/*
 * Builds seven drop-down lists stacked under a caption. Each one lists its own name, an empty
 * entry, then the same six choices.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_fschdt : Form
	{
		private Label label1;
		private ComboBox sFSCHD_8050_0;
		private ComboBox sFSCHD_8050_1;
		private ComboBox sFSCHD_8050_2;
		private ComboBox sFSCHD_8050_3;
		private ComboBox sFSCHD_8050_4;
		private ComboBox sFSCHD_8050_5;
		private ComboBox sFSCHD_8050_6;

		public dialog_fschdt()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.sFSCHD_8050_0 = new ComboBox();
			this.sFSCHD_8050_1 = new ComboBox();
			this.sFSCHD_8050_2 = new ComboBox();
			this.sFSCHD_8050_3 = new ComboBox();
			this.sFSCHD_8050_4 = new ComboBox();
			this.sFSCHD_8050_5 = new ComboBox();
			this.sFSCHD_8050_6 = new ComboBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Schedule D - Capital Gains and Losses - Type of each transaction";
			// sFSCHD_8050_0
			this.sFSCHD_8050_0.Items.AddRange(new object[] {"sFSCHD_8050_0", "", "Short", "Long", "28%", "Post", "Pre", "Capital"});
			this.sFSCHD_8050_0.Location = new Point(24, 116);
			this.sFSCHD_8050_0.Name = "sFSCHD_8050_0";
			this.sFSCHD_8050_0.Size = new Size(300, 21);
			this.sFSCHD_8050_0.TabIndex = 1;
			// sFSCHD_8050_1
			this.sFSCHD_8050_1.Items.AddRange(new object[] {"sFSCHD_8050_1", "", "Short", "Long", "28%", "Post", "Pre", "Capital"});
			this.sFSCHD_8050_1.Location = new Point(24, 142);
			this.sFSCHD_8050_1.Name = "sFSCHD_8050_1";
			this.sFSCHD_8050_1.Size = new Size(300, 21);
			this.sFSCHD_8050_1.TabIndex = 2;
			// sFSCHD_8050_2
			this.sFSCHD_8050_2.Items.AddRange(new object[] {"sFSCHD_8050_2", "", "Short", "Long", "28%", "Post", "Pre", "Capital"});
			this.sFSCHD_8050_2.Location = new Point(24, 168);
			this.sFSCHD_8050_2.Name = "sFSCHD_8050_2";
			this.sFSCHD_8050_2.Size = new Size(300, 21);
			this.sFSCHD_8050_2.TabIndex = 3;
			// sFSCHD_8050_3
			this.sFSCHD_8050_3.Items.AddRange(new object[] {"sFSCHD_8050_3", "", "Short", "Long", "28%", "Post", "Pre", "Capital"});
			this.sFSCHD_8050_3.Location = new Point(24, 194);
			this.sFSCHD_8050_3.Name = "sFSCHD_8050_3";
			this.sFSCHD_8050_3.Size = new Size(300, 21);
			this.sFSCHD_8050_3.TabIndex = 4;
			// sFSCHD_8050_4
			this.sFSCHD_8050_4.Items.AddRange(new object[] {"sFSCHD_8050_4", "", "Short", "Long", "28%", "Post", "Pre", "Capital"});
			this.sFSCHD_8050_4.Location = new Point(24, 220);
			this.sFSCHD_8050_4.Name = "sFSCHD_8050_4";
			this.sFSCHD_8050_4.Size = new Size(300, 21);
			this.sFSCHD_8050_4.TabIndex = 5;
			// sFSCHD_8050_5
			this.sFSCHD_8050_5.Items.AddRange(new object[] {"sFSCHD_8050_5", "", "Short", "Long", "28%", "Post", "Pre", "Capital"});
			this.sFSCHD_8050_5.Location = new Point(24, 246);
			this.sFSCHD_8050_5.Name = "sFSCHD_8050_5";
			this.sFSCHD_8050_5.Size = new Size(300, 21);
			this.sFSCHD_8050_5.TabIndex = 6;
			// sFSCHD_8050_6
			this.sFSCHD_8050_6.Items.AddRange(new object[] {"sFSCHD_8050_6", "", "Short", "Long", "28%", "Post", "Pre", "Capital"});
			this.sFSCHD_8050_6.Location = new Point(24, 272);
			this.sFSCHD_8050_6.Name = "sFSCHD_8050_6";
			this.sFSCHD_8050_6.Size = new Size(300, 21);
			this.sFSCHD_8050_6.TabIndex = 7;
			// dialog_fschdt
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 338);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.sFSCHD_8050_0);
			this.Controls.Add(this.sFSCHD_8050_1);
			this.Controls.Add(this.sFSCHD_8050_2);
			this.Controls.Add(this.sFSCHD_8050_3);
			this.Controls.Add(this.sFSCHD_8050_4);
			this.Controls.Add(this.sFSCHD_8050_5);
			this.Controls.Add(this.sFSCHD_8050_6);
			this.Name = "fschdt";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
