/*
 * Matches the first qualifying-child dialog control for control, using its own field names and a
 * child 2 heading.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_eicc2 : Form
	{
		private Label label1;
		private TextBox rFEIC_0080;
		private TextBox rFEIC_0081;
		private TextBox sFEIC_0077;
		private CheckBox rbFEIC_0100;
		private CheckBox rbFEIC_0105;
		private CheckBox rbFEIC_0110;
		private CheckBox rbFEIC_0115;
		private ComboBox sFEIC_0130;
		private ComboBox sFEIC_0140;

		public dialog_f1040i_eicc2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The client height of 390 leaves room for the last list, which sits at y 324 and is 21
		/// pixels high.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rFEIC_0080 = new TextBox();
			this.rFEIC_0081 = new TextBox();
			this.sFEIC_0077 = new TextBox();
			this.rbFEIC_0100 = new CheckBox();
			this.rbFEIC_0105 = new CheckBox();
			this.rbFEIC_0110 = new CheckBox();
			this.rbFEIC_0115 = new CheckBox();
			this.sFEIC_0130 = new ComboBox();
			this.sFEIC_0140 = new ComboBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Schedule EIC - Qualifying child 2";
			// rFEIC_0080
			this.rFEIC_0080.Location = new Point(24, 116);
			this.rFEIC_0080.Name = "rFEIC_0080";
			this.rFEIC_0080.Size = new Size(200, 18);
			this.rFEIC_0080.TabIndex = 1;
			this.rFEIC_0080.Text = "rFEIC_0080";
			// rFEIC_0081
			this.rFEIC_0081.Location = new Point(24, 142);
			this.rFEIC_0081.Name = "rFEIC_0081";
			this.rFEIC_0081.Size = new Size(200, 18);
			this.rFEIC_0081.TabIndex = 2;
			this.rFEIC_0081.Text = "rFEIC_0081";
			// sFEIC_0077
			this.sFEIC_0077.Location = new Point(24, 168);
			this.sFEIC_0077.Name = "sFEIC_0077";
			this.sFEIC_0077.Size = new Size(200, 18);
			this.sFEIC_0077.TabIndex = 3;
			this.sFEIC_0077.Text = "sFEIC_0077";
			// rbFEIC_0100
			this.rbFEIC_0100.AutoSize = true;
			this.rbFEIC_0100.Location = new Point(24, 194);
			this.rbFEIC_0100.Name = "rbFEIC_0100";
			this.rbFEIC_0100.TabIndex = 4;
			this.rbFEIC_0100.Text = "rbFEIC_0100";
			// rbFEIC_0105
			this.rbFEIC_0105.AutoSize = true;
			this.rbFEIC_0105.Location = new Point(24, 220);
			this.rbFEIC_0105.Name = "rbFEIC_0105";
			this.rbFEIC_0105.TabIndex = 5;
			this.rbFEIC_0105.Text = "rbFEIC_0105";
			// rbFEIC_0110
			this.rbFEIC_0110.AutoSize = true;
			this.rbFEIC_0110.Location = new Point(24, 246);
			this.rbFEIC_0110.Name = "rbFEIC_0110";
			this.rbFEIC_0110.TabIndex = 6;
			this.rbFEIC_0110.Text = "rbFEIC_0110";
			// rbFEIC_0115
			this.rbFEIC_0115.AutoSize = true;
			this.rbFEIC_0115.Location = new Point(24, 272);
			this.rbFEIC_0115.Name = "rbFEIC_0115";
			this.rbFEIC_0115.TabIndex = 7;
			this.rbFEIC_0115.Text = "rbFEIC_0115";
			// sFEIC_0130
			this.sFEIC_0130.Items.AddRange(new object[] {"sFEIC_0130", "", "CHILD", "SON", "DAUGHTER", "GRANDCHILD", "FOSTERCHILD", "SISTER", "BROTHER", "NIECE", "NEPHEW"});
			this.sFEIC_0130.Location = new Point(24, 298);
			this.sFEIC_0130.Name = "sFEIC_0130";
			this.sFEIC_0130.Size = new Size(300, 21);
			this.sFEIC_0130.TabIndex = 8;
			// sFEIC_0140
			this.sFEIC_0140.Items.AddRange(new object[] {"sFEIC_0140", "", "07", "08", "09", "10", "11", "12"});
			this.sFEIC_0140.Location = new Point(24, 324);
			this.sFEIC_0140.Name = "sFEIC_0140";
			this.sFEIC_0140.Size = new Size(300, 21);
			this.sFEIC_0140.TabIndex = 9;
			// dialog_f1040i_eicc2
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 390);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rFEIC_0080);
			this.Controls.Add(this.rFEIC_0081);
			this.Controls.Add(this.sFEIC_0077);
			this.Controls.Add(this.rbFEIC_0100);
			this.Controls.Add(this.rbFEIC_0105);
			this.Controls.Add(this.rbFEIC_0110);
			this.Controls.Add(this.rbFEIC_0115);
			this.Controls.Add(this.sFEIC_0130);
			this.Controls.Add(this.sFEIC_0140);
			this.Name = "f1040i_eicc2";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
