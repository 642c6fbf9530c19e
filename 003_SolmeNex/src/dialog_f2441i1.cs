/*
 * Builds a caption and seven entry controls in one column, top to bottom in tab order, each
 * starting out showing its own name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f2441i1 : Form
	{
		private Label label1;
		private TextBox rFSCH2_9010;
		private TextBox rFSCH2_9020;
		private TextBox rFSCH2_9030;
		private TextBox einssnFSCH2_9040;
		/// <summary>
		/// Holds its own name, an empty entry, then the two identifier kinds to pick from.
		/// </summary>
		private ComboBox chFSCH2_9045;
		private TextBox mFSCH2_9050;
		private CheckBox rbF2441_C2;

		public dialog_f2441i1()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rFSCH2_9010 = new TextBox();
			this.rFSCH2_9020 = new TextBox();
			this.rFSCH2_9030 = new TextBox();
			this.einssnFSCH2_9040 = new TextBox();
			this.chFSCH2_9045 = new ComboBox();
			this.mFSCH2_9050 = new TextBox();
			this.rbF2441_C2 = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 2441 - Care provider's name, address, identifying number and amount paid";
			// rFSCH2_9010
			this.rFSCH2_9010.Location = new Point(24, 116);
			this.rFSCH2_9010.Name = "rFSCH2_9010";
			this.rFSCH2_9010.Size = new Size(200, 18);
			this.rFSCH2_9010.TabIndex = 1;
			this.rFSCH2_9010.Text = "rFSCH2_9010";
			// rFSCH2_9020
			this.rFSCH2_9020.Location = new Point(24, 142);
			this.rFSCH2_9020.Name = "rFSCH2_9020";
			this.rFSCH2_9020.Size = new Size(200, 18);
			this.rFSCH2_9020.TabIndex = 2;
			this.rFSCH2_9020.Text = "rFSCH2_9020";
			// rFSCH2_9030
			this.rFSCH2_9030.Location = new Point(24, 168);
			this.rFSCH2_9030.Name = "rFSCH2_9030";
			this.rFSCH2_9030.Size = new Size(200, 18);
			this.rFSCH2_9030.TabIndex = 3;
			this.rFSCH2_9030.Text = "rFSCH2_9030";
			// einssnFSCH2_9040
			this.einssnFSCH2_9040.Location = new Point(24, 194);
			this.einssnFSCH2_9040.Name = "einssnFSCH2_9040";
			this.einssnFSCH2_9040.Size = new Size(200, 18);
			this.einssnFSCH2_9040.TabIndex = 4;
			this.einssnFSCH2_9040.Text = "einssnFSCH2_9040";
			// chFSCH2_9045
			this.chFSCH2_9045.Items.AddRange(new object[] {"chFSCH2_9045", "", "S = SSN or ITIN", "E = EIN"});
			this.chFSCH2_9045.Location = new Point(24, 220);
			this.chFSCH2_9045.Name = "chFSCH2_9045";
			this.chFSCH2_9045.Size = new Size(300, 21);
			this.chFSCH2_9045.TabIndex = 5;
			// mFSCH2_9050
			this.mFSCH2_9050.Location = new Point(24, 246);
			this.mFSCH2_9050.Name = "mFSCH2_9050";
			this.mFSCH2_9050.Size = new Size(200, 18);
			this.mFSCH2_9050.TabIndex = 6;
			this.mFSCH2_9050.Text = "mFSCH2_9050";
			// rbF2441_C2
			this.rbF2441_C2.AutoSize = true;
			this.rbF2441_C2.Location = new Point(24, 272);
			this.rbF2441_C2.Name = "rbF2441_C2";
			this.rbF2441_C2.TabIndex = 7;
			this.rbF2441_C2.Text = "rbF2441_C2";
			// dialog_f2441i1
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 338);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rFSCH2_9010);
			this.Controls.Add(this.rFSCH2_9020);
			this.Controls.Add(this.rFSCH2_9030);
			this.Controls.Add(this.einssnFSCH2_9040);
			this.Controls.Add(this.chFSCH2_9045);
			this.Controls.Add(this.mFSCH2_9050);
			this.Controls.Add(this.rbF2441_C2);
			this.Name = "f2441i1";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
