namespace SolmeNex
{
    using System.Drawing;
    using System.Windows.Forms;

	public partial class dialog_f1040i_w2e_3
	{  
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			rFW2_0050_3 = new TextBox();
			lblSPOUSE = new Label();
			rbFW2_T_3 = new RadioButton();
			rbFW2_S_3 = new RadioButton();
			ssnFW2_0035_3 = new TextBox();
			rFW2_0090_3 = new TextBox();
			rFW2_0100_3 = new TextBox();
			rFW2_0110_3 = new TextBox();
			stateFW2_0113_3 = new System.Windows.Forms.ComboBox();
			zipFW2_0113_3 = new TextBox();
			label9 = new System.Windows.Forms.Label();
			label14 = new System.Windows.Forms.Label();
			label15 = new System.Windows.Forms.Label();
			label17 = new System.Windows.Forms.Label();
			label34 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label44 = new System.Windows.Forms.Label();
			label45 = new System.Windows.Forms.Label();
			SuspendLayout();
			//
			// rFW2_0050_3
			//
			rFW2_0050_3.Location = new System.Drawing.Point(300, 84);
			rFW2_0050_3.Name = "rFW2_0050_3";
			rFW2_0050_3.Size = new System.Drawing.Size(276, 18);
			rFW2_0050_3.TabIndex = 0;
			rFW2_0050_3.ReadOnly = true;
			rFW2_0050_3.Text = "rFW2_0050_3";
			//
			// lblSPOUSE
			//
			lblSPOUSE.Location = new System.Drawing.Point(24, 132);
			lblSPOUSE.Name = "lblSPOUSE";
			lblSPOUSE.Size = new System.Drawing.Size(400, 15);
			lblSPOUSE.TabIndex = 1;
			lblSPOUSE.Text = "This form is for (please select one):";
			//
			// rbFW2_T_3
			//
			rbFW2_T_3.Location = new System.Drawing.Point(300, 151);
			rbFW2_T_3.Name = "rbFW2_T_3";
			rbFW2_T_3.Size = new System.Drawing.Size(18, 18);
			rbFW2_T_3.TabIndex = 2;
			rbFW2_T_3.Text = "rbFW2_T_3";
			//
			// rbFW2_S_3
			//
			rbFW2_S_3.Location = new System.Drawing.Point(300, 171);
			rbFW2_S_3.Name = "rbFW2_S_3";
			rbFW2_S_3.Size = new System.Drawing.Size(18, 18);
			rbFW2_S_3.TabIndex = 3;
			rbFW2_S_3.Text = "rbFW2_S_3";
			//
			// ssnFW2_0035_3
			//
			ssnFW2_0035_3.Location = new System.Drawing.Point(300, 212);
			ssnFW2_0035_3.Name = "ssnFW2_0035_3";
			ssnFW2_0035_3.Size = new System.Drawing.Size(100, 18);
			ssnFW2_0035_3.TabIndex = 4;
			ssnFW2_0035_3.Text = "ssnFW2_0035_3";
			//
			// rFW2_0090_3
			//
			rFW2_0090_3.Location = new System.Drawing.Point(300, 261);
			rFW2_0090_3.Name = "rFW2_0090_3";
			rFW2_0090_3.Size = new System.Drawing.Size(276, 18);
			rFW2_0090_3.TabIndex = 5;
			rFW2_0090_3.Text = "rFW2_0090_3";
			//
			// rFW2_0100_3
			//
			rFW2_0100_3.Location = new System.Drawing.Point(300, 312);
			rFW2_0100_3.Name = "rFW2_0100_3";
			rFW2_0100_3.Size = new System.Drawing.Size(276, 18);
			rFW2_0100_3.TabIndex = 6;
			rFW2_0100_3.Text = "rFW2_0100_3";
			//
			// rFW2_0110_3
			//
			rFW2_0110_3.Location = new System.Drawing.Point(300, 363);
			rFW2_0110_3.Name = "rFW2_0110_3";
			rFW2_0110_3.Size = new System.Drawing.Size(276, 18);
			rFW2_0110_3.TabIndex = 7;
			rFW2_0110_3.Text = "rFW2_0110_3";
			//
			// stateFW2_0113_3
			//
			stateFW2_0113_3.FormattingEnabled = true;
			stateFW2_0113_3.Items.AddRange(new object[] {
										   "stateFW2_0113_3",
										   "",
										   ""});
			stateFW2_0113_3.Location = new System.Drawing.Point(144, 411);
			stateFW2_0113_3.Name = "stateFW2_0113_3";
			stateFW2_0113_3.Size = new System.Drawing.Size(100, 21);
			stateFW2_0113_3.TabIndex = 8;
			//
			// zipFW2_0113_3
			//
			zipFW2_0113_3.Location = new System.Drawing.Point(480, 414);
			zipFW2_0113_3.Name = "zipFW2_0113_3";
			zipFW2_0113_3.Size = new System.Drawing.Size(100, 18);
			zipFW2_0113_3.TabIndex = 9;
			zipFW2_0113_3.Text = "zipFW2_0113_3";
			//
			// label9
			//
			label9.Location = new System.Drawing.Point(24, 363);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(168, 18);
			label9.TabIndex = 10;
			label9.Text = "f. City";
			//
			// label14
			//
			label14.Location = new System.Drawing.Point(24, 312);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(168, 18);
			label14.TabIndex = 11;
			label14.Text = "f. Employee address";
			//
			// label15
			//
			label15.Location = new System.Drawing.Point(24, 212);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(250, 13);
			label15.TabIndex = 12;
			label15.Text = "d. Employee's Social Security Number";
			//
			// label17
			//
			label17.Location = new System.Drawing.Point(24, 261);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(168, 18);
			label17.TabIndex = 13;
			label17.Text = "e. Employee Name";
			//
			// label34
			//
			label34.Location = new System.Drawing.Point(24, 468);
			label34.Name = "label34";
			label34.Size = new System.Drawing.Size(204, 13);
			label34.TabIndex = 14;
			label34.Text = "";
			//
			// label8
			//
			label8.Location = new System.Drawing.Point(24, 171);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(168, 18);
			label8.TabIndex = 15;
			label8.Text = "Spouse";
			//
			// label7
			//
			label7.Location = new System.Drawing.Point(24, 151);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(168, 18);
			label7.TabIndex = 16;
			label7.Text = "Taxpayer";
			//
			// label1
			//
			label1.Location = new System.Drawing.Point(24, 84);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(250, 18);
			label1.TabIndex = 17;
			label1.Text = "Form W-2 - Wage and Tax Statement 4";
			//
			// label44
			//
			label44.Location = new System.Drawing.Point(24, 414);
			label44.Name = "label44";
			label44.Size = new System.Drawing.Size(100, 18);
			label44.TabIndex = 18;
			label44.Text = "f. State";
			//
			// label45
			//
			label45.Location = new System.Drawing.Point(360, 414);
			label45.Name = "label45";
			label45.Size = new System.Drawing.Size(100, 18);
			label45.TabIndex = 19;
			label45.Text = "f. Zip code";
			//
			// f1040i_w2e_3
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			Controls.Add(rFW2_0050_3);
			Controls.Add(lblSPOUSE);
			Controls.Add(rbFW2_T_3);
			Controls.Add(rbFW2_S_3);
			Controls.Add(ssnFW2_0035_3);
			Controls.Add(rFW2_0090_3);
			Controls.Add(rFW2_0100_3);
			Controls.Add(rFW2_0110_3);
			Controls.Add(stateFW2_0113_3);
			Controls.Add(zipFW2_0113_3);
			Controls.Add(label9);
			Controls.Add(label14);
			Controls.Add(label15);
			Controls.Add(label17);
			Controls.Add(label34);
			Controls.Add(label8);
			Controls.Add(label7);
			Controls.Add(label1);
			Controls.Add(label44);
			Controls.Add(label45);
			Name = "f1040i_w2e_3";
			Text = "Dormezo.com Individual Income Tax Client Organizer";
			ResumeLayout(false);
		}

		private System.Windows.Forms.TextBox rFW2_0050_3;
		private System.Windows.Forms.Label lblSPOUSE;
		private System.Windows.Forms.RadioButton rbFW2_T_3;
		private System.Windows.Forms.RadioButton rbFW2_S_3;
		private System.Windows.Forms.TextBox ssnFW2_0035_3;
		private System.Windows.Forms.TextBox rFW2_0090_3;
		private System.Windows.Forms.TextBox rFW2_0100_3;
		private System.Windows.Forms.TextBox rFW2_0110_3;
		private System.Windows.Forms.ComboBox stateFW2_0113_3;
		private System.Windows.Forms.TextBox zipFW2_0113_3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
    }
}
