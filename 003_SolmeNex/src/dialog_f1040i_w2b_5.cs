/*
 * Builds a fixed form of W-2 employer fields. It holds corrected and voided checkboxes, text boxes
 * for control number, identification number, name lines, address and city, and a state combo box
 * and zip box, each lined up on the row of its caption label. The constructor only calls
 * InitializeComponent. No event handlers are attached, and nothing in the class reads or writes
 * the controls' values.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_w2b_5 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sits on the row of label28, the corrected W-2 caption.
		/// </summary>
		private System.Windows.Forms.CheckBox rbFW2_0010_5;
		/// <summary>
		/// Sits on the row of label18, the voided W-2 caption.
		/// </summary>
		private System.Windows.Forms.CheckBox rbFW2_0030_5;
		private System.Windows.Forms.TextBox sFW2_0085_5;
		private System.Windows.Forms.TextBox einFW2_0040_5;
		private System.Windows.Forms.TextBox rFW2_0050_5;
		private System.Windows.Forms.TextBox sFW2_0055_5;
		private System.Windows.Forms.TextBox rFW2_0060_5;
		private System.Windows.Forms.TextBox rFW2_0070_5;
		private System.Windows.Forms.ComboBox stateFW2_0073_5;
		private System.Windows.Forms.TextBox zipFW2_0073_5;
		/// <summary>
		/// Starts with empty text, so it shows nothing until something sets it.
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
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
			this.rbFW2_0010_5 = new System.Windows.Forms.CheckBox();
			this.rbFW2_0030_5 = new System.Windows.Forms.CheckBox();
			this.sFW2_0085_5 = new System.Windows.Forms.TextBox();
			this.einFW2_0040_5 = new System.Windows.Forms.TextBox();
			this.rFW2_0050_5 = new System.Windows.Forms.TextBox();
			this.sFW2_0055_5 = new System.Windows.Forms.TextBox();
			this.rFW2_0060_5 = new System.Windows.Forms.TextBox();
			this.rFW2_0070_5 = new System.Windows.Forms.TextBox();
			this.stateFW2_0073_5 = new System.Windows.Forms.ComboBox();
			this.zipFW2_0073_5 = new System.Windows.Forms.TextBox();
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
			// 
			// rbFW2_0010_5
			// 
			this.rbFW2_0010_5.AutoSize = true;
			this.rbFW2_0010_5.Location = new System.Drawing.Point(240, 127);
			this.rbFW2_0010_5.Name = "rbFW2_0010_5";
			this.rbFW2_0010_5.Size = new System.Drawing.Size(18, 18);
			this.rbFW2_0010_5.TabIndex = 0;
			this.rbFW2_0010_5.Text = "rbFW2_0010_5";
			// 
			// rbFW2_0030_5
			// 
			this.rbFW2_0030_5.AutoSize = true;
			this.rbFW2_0030_5.Location = new System.Drawing.Point(558, 132);
			this.rbFW2_0030_5.Name = "rbFW2_0030_5";
			this.rbFW2_0030_5.Size = new System.Drawing.Size(18, 18);
			this.rbFW2_0030_5.TabIndex = 1;
			this.rbFW2_0030_5.Text = "rbFW2_0030_5";
			// 
			// sFW2_0085_5
			// 
			this.sFW2_0085_5.Location = new System.Drawing.Point(300, 171);
			this.sFW2_0085_5.Name = "sFW2_0085_5";
			this.sFW2_0085_5.Size = new System.Drawing.Size(100, 18);
			this.sFW2_0085_5.TabIndex = 2;
			this.sFW2_0085_5.Text = "sFW2_0085_5";
			// 
			// einFW2_0040_5
			// 
			this.einFW2_0040_5.Location = new System.Drawing.Point(300, 219);
			this.einFW2_0040_5.Name = "einFW2_0040_5";
			this.einFW2_0040_5.Size = new System.Drawing.Size(100, 18);
			this.einFW2_0040_5.TabIndex = 3;
			this.einFW2_0040_5.Text = "einFW2_0040_5";
			// 
			// rFW2_0050_5
			// 
			this.rFW2_0050_5.Location = new System.Drawing.Point(300, 273);
			this.rFW2_0050_5.Name = "rFW2_0050_5";
			this.rFW2_0050_5.Size = new System.Drawing.Size(276, 18);
			this.rFW2_0050_5.TabIndex = 4;
			this.rFW2_0050_5.Text = "rFW2_0050_5";
			// 
			// sFW2_0055_5
			// 
			this.sFW2_0055_5.Location = new System.Drawing.Point(300, 324);
			this.sFW2_0055_5.Name = "sFW2_0055_5";
			this.sFW2_0055_5.Size = new System.Drawing.Size(276, 18);
			this.sFW2_0055_5.TabIndex = 5;
			this.sFW2_0055_5.Text = "sFW2_0055_5";
			// 
			// rFW2_0060_5
			// 
			this.rFW2_0060_5.Location = new System.Drawing.Point(300, 372);
			this.rFW2_0060_5.Name = "rFW2_0060_5";
			this.rFW2_0060_5.Size = new System.Drawing.Size(276, 18);
			this.rFW2_0060_5.TabIndex = 6;
			this.rFW2_0060_5.Text = "rFW2_0060_5";
			// 
			// rFW2_0070_5
			// 
			this.rFW2_0070_5.Location = new System.Drawing.Point(300, 423);
			this.rFW2_0070_5.Name = "rFW2_0070_5";
			this.rFW2_0070_5.Size = new System.Drawing.Size(276, 18);
			this.rFW2_0070_5.TabIndex = 7;
			this.rFW2_0070_5.Text = "rFW2_0070_5";
			// 
			// stateFW2_0073_5
			// 
			this.stateFW2_0073_5.FormattingEnabled = true;
			this.stateFW2_0073_5.Items.AddRange(new object[] {
															 "stateFW2_0073_5",
															 "",
															 ""});
			this.stateFW2_0073_5.Location = new System.Drawing.Point(120, 474);
			this.stateFW2_0073_5.Name = "stateFW2_0073_5";
			this.stateFW2_0073_5.Size = new System.Drawing.Size(100, 21);
			this.stateFW2_0073_5.TabIndex = 8;
			// 
			// zipFW2_0073_5
			// 
			this.zipFW2_0073_5.Location = new System.Drawing.Point(476, 474);
			this.zipFW2_0073_5.Name = "zipFW2_0073_5";
			this.zipFW2_0073_5.Size = new System.Drawing.Size(100, 18);
			this.zipFW2_0073_5.TabIndex = 9;
			this.zipFW2_0073_5.Text = "zipFW2_0073_5";
			// 
			// lblSPOUSE
			// 
			this.lblSPOUSE.Location = new System.Drawing.Point(24, 540);
			this.lblSPOUSE.Name = "lblSPOUSE";
			this.lblSPOUSE.Size = new System.Drawing.Size(400, 15);
			this.lblSPOUSE.TabIndex = 10;
			this.lblSPOUSE.Text = "";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(24, 324);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(230, 18);
			this.label19.TabIndex = 11;
			this.label19.Text = "c. Employer Name line 2";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 171);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 18);
			this.label4.TabIndex = 12;
			this.label4.Text = "a. Control Number";
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(24, 423);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(168, 18);
			this.label43.TabIndex = 13;
			this.label43.Text = "c. City";
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(360, 474);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(100, 18);
			this.label45.TabIndex = 14;
			this.label45.Text = "c. Zip code";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(360, 132);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(190, 13);
			this.label18.TabIndex = 15;
			this.label18.Text = "Check if this is a voided W-2";
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(24, 372);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(168, 18);
			this.label42.TabIndex = 16;
			this.label42.Text = "c. Employer address";
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(24, 219);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(190, 18);
			this.label50.TabIndex = 17;
			this.label50.Text = "b. Employer Identification Number";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(400, 18);
			this.label1.TabIndex = 18;
			this.label1.Text = "Form W-2 - Wage and Tax Statement 6";
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(24, 474);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(100, 18);
			this.label44.TabIndex = 19;
			this.label44.Text = "c. State";
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(24, 273);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(168, 18);
			this.label41.TabIndex = 20;
			this.label41.Text = "c. Employer Name";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(24, 132);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(204, 13);
			this.label28.TabIndex = 21;
			this.label28.Text = "Check if this is a corrected W-2";
			// 
			// f1040i_w2b_5
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.rbFW2_0010_5,
																	  this.rbFW2_0030_5,
																	  this.sFW2_0085_5,
																	  this.einFW2_0040_5,
																	  this.rFW2_0050_5,
																	  this.sFW2_0055_5,
																	  this.rFW2_0060_5,
																	  this.rFW2_0070_5,
																	  this.stateFW2_0073_5,
																	  this.zipFW2_0073_5,
																	  this.lblSPOUSE,
																	  this.label19,
																	  this.label4,
																	  this.label43,
																	  this.label45,
																	  this.label18,
																	  this.label42,
																	  this.label50,
																	  this.label1,
																	  this.label44,
																	  this.label41,
																	  this.label28});
			this.Name = "f1040i_w2b_5";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
		}
		#endregion

		public dialog_f1040i_w2b_5()
		{
			InitializeComponent();
		}
	}
}
