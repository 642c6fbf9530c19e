/*
 * Builds a fixed form with a heading, three text boxes, four check boxes and two drop-down lists,
 * each row 26 pixels below the last.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_eicc1 : Form
	{
		private Label label1;
		private TextBox rFEIC_0010;
		private TextBox rFEIC_0011;
		private TextBox sFEIC_0007;
		private CheckBox rbFEIC_0030;
		private CheckBox rbFEIC_0035;
		private CheckBox rbFEIC_0040;
		private CheckBox rbFEIC_0045;
		/// <summary>
		/// Each drop-down list starts with its own control name and then an empty entry, ahead of
		/// the values meant for selection.
		/// </summary>
		private ComboBox sFEIC_0060;
		private ComboBox sFEIC_0070;

		public dialog_f1040i_eicc1()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rFEIC_0010 = new TextBox();
			this.rFEIC_0011 = new TextBox();
			this.sFEIC_0007 = new TextBox();
			this.rbFEIC_0030 = new CheckBox();
			this.rbFEIC_0035 = new CheckBox();
			this.rbFEIC_0040 = new CheckBox();
			this.rbFEIC_0045 = new CheckBox();
			this.sFEIC_0060 = new ComboBox();
			this.sFEIC_0070 = new ComboBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Schedule EIC - Qualifying child 1";
			// rFEIC_0010
			this.rFEIC_0010.Location = new Point(24, 116);
			this.rFEIC_0010.Name = "rFEIC_0010";
			this.rFEIC_0010.Size = new Size(200, 18);
			this.rFEIC_0010.TabIndex = 1;
			this.rFEIC_0010.Text = "rFEIC_0010";
			// rFEIC_0011
			this.rFEIC_0011.Location = new Point(24, 142);
			this.rFEIC_0011.Name = "rFEIC_0011";
			this.rFEIC_0011.Size = new Size(200, 18);
			this.rFEIC_0011.TabIndex = 2;
			this.rFEIC_0011.Text = "rFEIC_0011";
			// sFEIC_0007
			this.sFEIC_0007.Location = new Point(24, 168);
			this.sFEIC_0007.Name = "sFEIC_0007";
			this.sFEIC_0007.Size = new Size(200, 18);
			this.sFEIC_0007.TabIndex = 3;
			this.sFEIC_0007.Text = "sFEIC_0007";
			// rbFEIC_0030
			this.rbFEIC_0030.AutoSize = true;
			this.rbFEIC_0030.Location = new Point(24, 194);
			this.rbFEIC_0030.Name = "rbFEIC_0030";
			this.rbFEIC_0030.TabIndex = 4;
			this.rbFEIC_0030.Text = "rbFEIC_0030";
			// rbFEIC_0035
			this.rbFEIC_0035.AutoSize = true;
			this.rbFEIC_0035.Location = new Point(24, 220);
			this.rbFEIC_0035.Name = "rbFEIC_0035";
			this.rbFEIC_0035.TabIndex = 5;
			this.rbFEIC_0035.Text = "rbFEIC_0035";
			// rbFEIC_0040
			this.rbFEIC_0040.AutoSize = true;
			this.rbFEIC_0040.Location = new Point(24, 246);
			this.rbFEIC_0040.Name = "rbFEIC_0040";
			this.rbFEIC_0040.TabIndex = 6;
			this.rbFEIC_0040.Text = "rbFEIC_0040";
			// rbFEIC_0045
			this.rbFEIC_0045.AutoSize = true;
			this.rbFEIC_0045.Location = new Point(24, 272);
			this.rbFEIC_0045.Name = "rbFEIC_0045";
			this.rbFEIC_0045.TabIndex = 7;
			this.rbFEIC_0045.Text = "rbFEIC_0045";
			// sFEIC_0060
			this.sFEIC_0060.Items.AddRange(new object[] {"sFEIC_0060", "", "CHILD", "SON", "DAUGHTER", "GRANDCHILD", "FOSTERCHILD", "SISTER", "BROTHER", "NIECE", "NEPHEW"});
			this.sFEIC_0060.Location = new Point(24, 298);
			this.sFEIC_0060.Name = "sFEIC_0060";
			this.sFEIC_0060.Size = new Size(300, 21);
			this.sFEIC_0060.TabIndex = 8;
			// sFEIC_0070
			this.sFEIC_0070.Items.AddRange(new object[] {"sFEIC_0070", "", "07", "08", "09", "10", "11", "12"});
			this.sFEIC_0070.Location = new Point(24, 324);
			this.sFEIC_0070.Name = "sFEIC_0070";
			this.sFEIC_0070.Size = new Size(300, 21);
			this.sFEIC_0070.TabIndex = 9;
			// dialog_f1040i_eicc1
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 390);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rFEIC_0010);
			this.Controls.Add(this.rFEIC_0011);
			this.Controls.Add(this.sFEIC_0007);
			this.Controls.Add(this.rbFEIC_0030);
			this.Controls.Add(this.rbFEIC_0035);
			this.Controls.Add(this.rbFEIC_0040);
			this.Controls.Add(this.rbFEIC_0045);
			this.Controls.Add(this.sFEIC_0060);
			this.Controls.Add(this.sFEIC_0070);
			this.Name = "f1040i_eicc1";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
