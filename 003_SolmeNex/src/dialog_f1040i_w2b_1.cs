/*
 * Lays out an entry form for one W-2: check boxes for a corrected or voided form, and inputs for
 * control number, employer identification number, two employer name lines, address, city, state
 * and zip code. InitializeComponent creates each control, places it and adds it to Controls. Tab
 * order runs from 0 to 9 over the inputs, top row first, and the labels take indexes 10 to 21. The
 * class has no event handlers or data code.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_w2b_1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The corrected check box sits at x 240 on that label's row, and rbFW2_0030_1 is the
		/// voided check box at x 558.
		/// </summary>
		private System.Windows.Forms.CheckBox rbFW2_0010_1;
		private System.Windows.Forms.CheckBox rbFW2_0030_1;
		private System.Windows.Forms.TextBox sFW2_0085_1;
		private System.Windows.Forms.TextBox einFW2_0040_1;
		private System.Windows.Forms.TextBox rFW2_0050_1;
		private System.Windows.Forms.TextBox sFW2_0055_1;
		private System.Windows.Forms.TextBox rFW2_0060_1;
		private System.Windows.Forms.TextBox rFW2_0070_1;
		/// <summary>
		/// The state picker starts with three fixed items, the first being its own name, and no
		/// item is selected.
		/// </summary>
		private System.Windows.Forms.ComboBox stateFW2_0073_1;
		private System.Windows.Forms.TextBox zipFW2_0073_1;
		/// <summary>
		/// This label starts without text at y 528, below every input row.
		/// </summary>
		private System.Windows.Forms.Label lblSPOUSE;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label28;

		public dialog_f1040i_w2b_1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.rbFW2_0010_1 = new System.Windows.Forms.CheckBox();
			this.rbFW2_0030_1 = new System.Windows.Forms.CheckBox();
			this.sFW2_0085_1 = new System.Windows.Forms.TextBox();
			this.einFW2_0040_1 = new System.Windows.Forms.TextBox();
			this.rFW2_0050_1 = new System.Windows.Forms.TextBox();
			this.sFW2_0055_1 = new System.Windows.Forms.TextBox();
			this.rFW2_0060_1 = new System.Windows.Forms.TextBox();
			this.rFW2_0070_1 = new System.Windows.Forms.TextBox();
			this.stateFW2_0073_1 = new System.Windows.Forms.ComboBox();
			this.zipFW2_0073_1 = new System.Windows.Forms.TextBox();
			this.lblSPOUSE = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.SuspendLayout();
            this.rbFW2_0010_1.AutoSize = true;
			this.rbFW2_0010_1.Location = new System.Drawing.Point(240, 127);
			this.rbFW2_0010_1.Name = "rbFW2_0010_1";
			this.rbFW2_0010_1.Size = new System.Drawing.Size(18, 18);
			this.rbFW2_0010_1.TabIndex = 0;
			this.rbFW2_0010_1.Text = "rbFW2_0010_1";
            this.rbFW2_0030_1.AutoSize = true;
			this.rbFW2_0030_1.Location = new System.Drawing.Point(558, 132);
			this.rbFW2_0030_1.Name = "rbFW2_0030_1";
			this.rbFW2_0030_1.Size = new System.Drawing.Size(18, 18);
			this.rbFW2_0030_1.TabIndex = 1;
			this.rbFW2_0030_1.Text = "rbFW2_0030_1";
			this.sFW2_0085_1.Location = new System.Drawing.Point(300, 171);
			this.sFW2_0085_1.Name = "sFW2_0085_1";
			this.sFW2_0085_1.Size = new System.Drawing.Size(100, 18);
			this.sFW2_0085_1.TabIndex = 2;
			this.sFW2_0085_1.Text = "sFW2_0085_1";
			this.einFW2_0040_1.Location = new System.Drawing.Point(300, 219);
			this.einFW2_0040_1.Name = "einFW2_0040_1";
			this.einFW2_0040_1.Size = new System.Drawing.Size(100, 18);
			this.einFW2_0040_1.TabIndex = 3;
			this.einFW2_0040_1.Text = "einFW2_0040_1";
			this.rFW2_0050_1.Location = new System.Drawing.Point(300, 261);
			this.rFW2_0050_1.Name = "rFW2_0050_1";
			this.rFW2_0050_1.Size = new System.Drawing.Size(276, 18);
			this.rFW2_0050_1.TabIndex = 4;
			this.rFW2_0050_1.Text = "rFW2_0050_1";
			this.sFW2_0055_1.Location = new System.Drawing.Point(300, 312);
			this.sFW2_0055_1.Name = "sFW2_0055_1";
			this.sFW2_0055_1.Size = new System.Drawing.Size(276, 18);
			this.sFW2_0055_1.TabIndex = 5;
			this.sFW2_0055_1.Text = "sFW2_0055_1";
			this.rFW2_0060_1.Location = new System.Drawing.Point(300, 360);
			this.rFW2_0060_1.Name = "rFW2_0060_1";
			this.rFW2_0060_1.Size = new System.Drawing.Size(276, 18);
			this.rFW2_0060_1.TabIndex = 6;
			this.rFW2_0060_1.Text = "rFW2_0060_1";
			this.rFW2_0070_1.Location = new System.Drawing.Point(300, 411);
			this.rFW2_0070_1.Name = "rFW2_0070_1";
			this.rFW2_0070_1.Size = new System.Drawing.Size(276, 18);
			this.rFW2_0070_1.TabIndex = 7;
			this.rFW2_0070_1.Text = "rFW2_0070_1";
			this.stateFW2_0073_1.FormattingEnabled = true;
			this.stateFW2_0073_1.Items.AddRange(new object[] {
            "stateFW2_0073_1",
            "",
            ""});
			this.stateFW2_0073_1.Location = new System.Drawing.Point(120, 462);
			this.stateFW2_0073_1.Name = "stateFW2_0073_1";
			this.stateFW2_0073_1.Size = new System.Drawing.Size(100, 21);
			this.stateFW2_0073_1.TabIndex = 8;
			this.zipFW2_0073_1.Location = new System.Drawing.Point(476, 462);
			this.zipFW2_0073_1.Name = "zipFW2_0073_1";
			this.zipFW2_0073_1.Size = new System.Drawing.Size(100, 18);
			this.zipFW2_0073_1.TabIndex = 9;
			this.zipFW2_0073_1.Text = "zipFW2_0073_1";
			this.lblSPOUSE.Location = new System.Drawing.Point(24, 528);
			this.lblSPOUSE.Name = "lblSPOUSE";
			this.lblSPOUSE.Size = new System.Drawing.Size(400, 15);
			this.lblSPOUSE.TabIndex = 10;
			this.lblSPOUSE.Text = "";
			this.label19.Location = new System.Drawing.Point(24, 312);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(230, 18);
			this.label19.TabIndex = 11;
			this.label19.Text = "c. Employer Name line 2";
			this.label4.Location = new System.Drawing.Point(24, 171);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 18);
			this.label4.TabIndex = 12;
			this.label4.Text = "a. Control Number";
			this.label43.Location = new System.Drawing.Point(24, 411);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(168, 18);
			this.label43.TabIndex = 13;
			this.label43.Text = "c. City";
			this.label45.Location = new System.Drawing.Point(360, 462);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(100, 18);
			this.label45.TabIndex = 14;
			this.label45.Text = "c. Zip code";
			this.label18.Location = new System.Drawing.Point(360, 132);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(190, 13);
			this.label18.TabIndex = 15;
			this.label18.Text = "Check if this is a voided W-2";
			this.label42.Location = new System.Drawing.Point(24, 360);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(168, 18);
			this.label42.TabIndex = 16;
			this.label42.Text = "c. Employer address";
			this.label50.Location = new System.Drawing.Point(24, 219);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(190, 18);
			this.label50.TabIndex = 17;
			this.label50.Text = "b. Employer Identification Number";
			this.label1.Location = new System.Drawing.Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(400, 18);
			this.label1.TabIndex = 18;
			this.label1.Text = "Form W-2 - Wage and Tax Statement 2";
			this.label44.Location = new System.Drawing.Point(24, 462);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(100, 18);
			this.label44.TabIndex = 19;
			this.label44.Text = "c. State";
			this.label41.Location = new System.Drawing.Point(24, 261);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(168, 18);
			this.label41.TabIndex = 20;
			this.label41.Text = "c. Employer Name";
			this.label28.Location = new System.Drawing.Point(24, 132);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(204, 13);
			this.label28.TabIndex = 21;
			this.label28.Text = "Check if this is a corrected W-2";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 600);
			this.Controls.Add(this.rbFW2_0010_1);
			this.Controls.Add(this.rbFW2_0030_1);
			this.Controls.Add(this.sFW2_0085_1);
			this.Controls.Add(this.einFW2_0040_1);
			this.Controls.Add(this.rFW2_0050_1);
			this.Controls.Add(this.sFW2_0055_1);
			this.Controls.Add(this.rFW2_0060_1);
			this.Controls.Add(this.rFW2_0070_1);
			this.Controls.Add(this.stateFW2_0073_1);
			this.Controls.Add(this.zipFW2_0073_1);
			this.Controls.Add(this.lblSPOUSE);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label43);
			this.Controls.Add(this.label45);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label42);
			this.Controls.Add(this.label50);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label44);
			this.Controls.Add(this.label41);
			this.Controls.Add(this.label28);
			this.Name = "f1040i_w2b_1";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
