/*
 * Builds the filing-status screen, with five radio buttons at x=420, 49 pixels apart. Each button
 * sits beside a numbered caption, from "1. Single" to "5. Qualifying widow(er)".
 * InitializeComponent creates and places the controls and gives the buttons tab order 0–4. It then
 * adds everything to the form in one AddRange call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolmeNex
{
	/// <summary>
	/// Filing status selection screen.
	/// </summary>
	public class dialog_f1040i_fs : System.Windows.Forms.Form
	{
		/// <summary>
		/// All five radio buttons are added straight to the form, so they form one group: checking
		/// one clears the others, and none starts checked.
		/// </summary>
		private System.Windows.Forms.RadioButton rbF1040_FS1;
		private System.Windows.Forms.RadioButton rbF1040_FS2;
		private System.Windows.Forms.RadioButton rbF1040_FS3;
		private System.Windows.Forms.RadioButton rbF1040_FS4;
		private System.Windows.Forms.RadioButton rbF1040_FS5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label4;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public dialog_f1040i_fs()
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
            // The container is released only on an explicit dispose, not from the finalizer, but
            // base.Dispose runs in both cases.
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
			this.rbF1040_FS1 = new System.Windows.Forms.RadioButton();
			this.rbF1040_FS2 = new System.Windows.Forms.RadioButton();
			this.rbF1040_FS3 = new System.Windows.Forms.RadioButton();
			this.rbF1040_FS4 = new System.Windows.Forms.RadioButton();
			this.rbF1040_FS5 = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// rbF1040_FS1
			// 
			this.rbF1040_FS1.Location = new System.Drawing.Point(420, 213);
			this.rbF1040_FS1.Name = "rbF1040_FS1";
			this.rbF1040_FS1.Size = new System.Drawing.Size(18, 18);
			this.rbF1040_FS1.TabIndex = 0;
			this.rbF1040_FS1.Text = "rbF1040_FS1";
			// 
			// rbF1040_FS2
			// 
			this.rbF1040_FS2.Location = new System.Drawing.Point(420, 262);
			this.rbF1040_FS2.Name = "rbF1040_FS2";
			this.rbF1040_FS2.Size = new System.Drawing.Size(18, 18);
			this.rbF1040_FS2.TabIndex = 1;
			this.rbF1040_FS2.Text = "rbF1040_FS2";
			// 
			// rbF1040_FS3
			// 
			this.rbF1040_FS3.Location = new System.Drawing.Point(420, 311);
			this.rbF1040_FS3.Name = "rbF1040_FS3";
			this.rbF1040_FS3.Size = new System.Drawing.Size(18, 18);
			this.rbF1040_FS3.TabIndex = 2;
			this.rbF1040_FS3.Text = "rbF1040_FS3";
			// 
			// rbF1040_FS4
			// 
			this.rbF1040_FS4.Location = new System.Drawing.Point(420, 360);
			this.rbF1040_FS4.Name = "rbF1040_FS4";
			this.rbF1040_FS4.Size = new System.Drawing.Size(18, 18);
			this.rbF1040_FS4.TabIndex = 3;
			this.rbF1040_FS4.Text = "rbF1040_FS4";
			// 
			// rbF1040_FS5
			// 
			this.rbF1040_FS5.Location = new System.Drawing.Point(420, 409);
			this.rbF1040_FS5.Name = "rbF1040_FS5";
			this.rbF1040_FS5.Size = new System.Drawing.Size(18, 18);
			this.rbF1040_FS5.TabIndex = 4;
			this.rbF1040_FS5.Text = "rbF1040_FS5";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 108);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(336, 18);
			this.label2.TabIndex = 5;
			this.label2.Text = "Filing Status";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(336, 18);
			this.label1.TabIndex = 6;
			this.label1.Text = "Form 1040 - U.S. Individual Income Tax Return";
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(24, 213);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(350, 18);
			this.label47.TabIndex = 7;
			this.label47.Text = "1. Single";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(24, 409);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(350, 18);
			this.label23.TabIndex = 8;
			this.label23.Text = "5. Qualifying widow(er) with dependent child";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(24, 168);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(400, 15);
			this.label26.TabIndex = 9;
			this.label26.Text = "Check only one box.";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(24, 492);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(400, 15);
			this.label27.TabIndex = 10;
			this.label27.Text = "";
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(24, 360);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(350, 18);
			this.label52.TabIndex = 11;
			this.label52.Text = "4. Head of household (with qualifying person).";
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(24, 262);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(350, 18);
			this.label53.TabIndex = 12;
			this.label53.Text = "2. Married filing jointly (even if only one had income)";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 311);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(350, 18);
			this.label4.TabIndex = 13;
			this.label4.Text = "3. Married filing separately.  ";
			// 
			// dialog_f1040i_fs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 617);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.rbF1040_FS1,
																		  this.rbF1040_FS2,
																		  this.rbF1040_FS3,
																		  this.rbF1040_FS4,
																		  this.rbF1040_FS5,
																		  this.label2,
																		  this.label1,
																		  this.label47,
																		  this.label23,
																		  this.label26,
																		  this.label27,
																		  this.label52,
																		  this.label53,
																		  this.label4});
			this.Name = "f1040i_fs";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
