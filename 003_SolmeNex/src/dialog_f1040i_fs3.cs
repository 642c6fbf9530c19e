/*
 * Builds the married-filing-separately screen. Three text boxes take the spouse's full name, name
 * control and SSN. Three independent check boxes cover living with the spouse, the spouse
 * exemption, and a spouse who itemizes or a dual-status alien. InitializeComponent creates and
 * places each control, then adds them all in one AddRange call between SuspendLayout and
 * ResumeLayout, so layout runs once.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolmeNex
{
	/// <summary>
	/// Married filing separately information screen.
	/// </summary>
	public class dialog_f1040i_fs3 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox sF1040_0140;
		/// <summary>
		/// The name-control box is at y=216, sharing its row with the SSN box at x=480. Its caption
		/// is split over two labels, at y=204 and y=219.
		/// </summary>
		private System.Windows.Forms.TextBox sF1040_0055A;
		private System.Windows.Forms.TextBox ssnF1040_0030;
		/// <summary>
		/// Unlike the filing-status radio buttons, these check boxes toggle independently of one
		/// another, and each starts unchecked.
		/// </summary>
		private System.Windows.Forms.CheckBox rbF1040_FS3L;
		private System.Windows.Forms.CheckBox rbF1040_0163;
		private System.Windows.Forms.CheckBox rbF1040_0786;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label12;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public dialog_f1040i_fs3()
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
			this.sF1040_0140 = new System.Windows.Forms.TextBox();
			this.sF1040_0055A = new System.Windows.Forms.TextBox();
			this.ssnF1040_0030 = new System.Windows.Forms.TextBox();
			this.rbF1040_FS3L = new System.Windows.Forms.CheckBox();
			this.rbF1040_0163 = new System.Windows.Forms.CheckBox();
			this.rbF1040_0786 = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// sF1040_0140
			// 
			this.sF1040_0140.Location = new System.Drawing.Point(276, 170);
			this.sF1040_0140.Name = "sF1040_0140";
			this.sF1040_0140.Size = new System.Drawing.Size(300, 18);
			this.sF1040_0140.TabIndex = 0;
			this.sF1040_0140.Text = "sF1040_0140";
			// 
			// sF1040_0055A
			// 
			this.sF1040_0055A.Location = new System.Drawing.Point(216, 216);
			this.sF1040_0055A.Name = "sF1040_0055A";
			this.sF1040_0055A.Size = new System.Drawing.Size(100, 18);
			this.sF1040_0055A.TabIndex = 1;
			this.sF1040_0055A.Text = "sF1040_0055A";
			// 
			// ssnF1040_0030
			// 
			this.ssnF1040_0030.Location = new System.Drawing.Point(480, 216);
			this.ssnF1040_0030.Name = "ssnF1040_0030";
			this.ssnF1040_0030.Size = new System.Drawing.Size(100, 18);
			this.ssnF1040_0030.TabIndex = 2;
			this.ssnF1040_0030.Text = "ssnF1040_0030";
			// 
			// rbF1040_FS3L
			// 
			this.rbF1040_FS3L.AutoSize = true;
			this.rbF1040_FS3L.Location = new System.Drawing.Point(480, 257);
			this.rbF1040_FS3L.Name = "rbF1040_FS3L";
			this.rbF1040_FS3L.Size = new System.Drawing.Size(18, 18);
			this.rbF1040_FS3L.TabIndex = 3;
			this.rbF1040_FS3L.Text = "rbF1040_FS3L";
			// 
			// rbF1040_0163
			// 
			this.rbF1040_0163.AutoSize = true;
			this.rbF1040_0163.Location = new System.Drawing.Point(480, 336);
			this.rbF1040_0163.Name = "rbF1040_0163";
			this.rbF1040_0163.Size = new System.Drawing.Size(18, 18);
			this.rbF1040_0163.TabIndex = 4;
			this.rbF1040_0163.Text = "rbF1040_0163";
			// 
			// rbF1040_0786
			// 
			this.rbF1040_0786.AutoSize = true;
			this.rbF1040_0786.Location = new System.Drawing.Point(480, 459);
			this.rbF1040_0786.Name = "rbF1040_0786";
			this.rbF1040_0786.Size = new System.Drawing.Size(18, 18);
			this.rbF1040_0786.TabIndex = 5;
			this.rbF1040_0786.Text = "rbF1040_0786";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 120);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(336, 18);
			this.label2.TabIndex = 6;
			this.label2.Text = "Married Filing Separately Information";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(336, 18);
			this.label1.TabIndex = 7;
			this.label1.Text = "Form 1040 - U.S. Individual Income Tax Return";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(24, 516);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(400, 15);
			this.label27.TabIndex = 8;
			this.label27.Text = "";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(24, 170);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(230, 18);
			this.label5.TabIndex = 9;
			this.label5.Text = "Enter spouse\'s full name here";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(372, 221);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(100, 13);
			this.label18.TabIndex = 10;
			this.label18.Text = "Spouse\'s SSN";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(24, 257);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(400, 18);
			this.label15.TabIndex = 11;
			this.label15.Text = "Check if you lived with your spouse any time during the year";
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(24, 204);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(180, 18);
			this.label29.TabIndex = 12;
			this.label29.Text = "Enter spouse\'s name control";
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(24, 219);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(180, 18);
			this.label50.TabIndex = 13;
			this.label50.Text = "(First 4 letters of last name)";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(24, 300);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(336, 18);
			this.label3.TabIndex = 14;
			this.label3.Text = "Exemptions";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 336);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(400, 18);
			this.label4.TabIndex = 15;
			this.label4.Text = "Check this box to take an exemption for your spouse";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(24, 360);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(450, 18);
			this.label7.TabIndex = 16;
			this.label7.Text = "Check the box above only if you were married at the end of the year, and both of ";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(24, 375);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(450, 18);
			this.label8.TabIndex = 17;
			this.label8.Text = "the following apply.";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(24, 411);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(450, 18);
			this.label9.TabIndex = 18;
			this.label9.Text = "b.Your spouse cannot be claimed as a dependent on another person\'s return.";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(24, 396);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(450, 18);
			this.label10.TabIndex = 19;
			this.label10.Text = "a.Your spouse had no income and is not filing a return.";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(24, 459);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(450, 18);
			this.label12.TabIndex = 20;
			this.label12.Text = "Check here if your spouse itemizes deductions, or you were a dual-status alien.";
			// 
			// dialog_f1040i_fs3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.sF1040_0140,
																		  this.sF1040_0055A,
																		  this.ssnF1040_0030,
																		  this.rbF1040_FS3L,
																		  this.rbF1040_0163,
																		  this.rbF1040_0786,
																		  this.label2,
																		  this.label1,
																		  this.label27,
																		  this.label5,
																		  this.label18,
																		  this.label15,
																		  this.label29,
																		  this.label50,
																		  this.label3,
																		  this.label4,
																		  this.label7,
																		  this.label8,
																		  this.label9,
																		  this.label10,
																		  this.label12});
			this.Name = "f1040i_fs3";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
