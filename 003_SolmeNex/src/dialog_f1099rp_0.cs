/*
 * Lays out a fixed form for a 1099-R payer: federal identification number, name and second name
 * line, street, city, state combo box and zip, then a choice of taxpayer or spouse. The
 * constructor calls InitializeComponent, which builds every control and adds each one straight to
 * the form. No handlers are attached, and nothing here reads what is entered.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1099rp_0 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox einF1099RI_0050;
		private System.Windows.Forms.TextBox rF1099RI_0020;
		private System.Windows.Forms.TextBox sF1099RI_0025;
		private System.Windows.Forms.TextBox rF1099RI_0030;
		private System.Windows.Forms.TextBox rF1099RI_0040;
		private System.Windows.Forms.ComboBox stateF1099RI_0042;
		private System.Windows.Forms.TextBox zipF1099RI_0042;
		/// <summary>
		/// Both radio buttons sit directly on the form, so WinForms treats them as one group:
		/// checking one clears the other, and neither starts checked.
		/// </summary>
		private System.Windows.Forms.RadioButton rbF1099RI_T;
		private System.Windows.Forms.RadioButton rbF1099RI_S;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label62;
		/// <summary>
		/// Empty-text label near the bottom of the form.
		/// </summary>
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public dialog_f1099rp_0()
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
			this.einF1099RI_0050 = new System.Windows.Forms.TextBox();
			this.rF1099RI_0020 = new System.Windows.Forms.TextBox();
			this.sF1099RI_0025 = new System.Windows.Forms.TextBox();
			this.rF1099RI_0030 = new System.Windows.Forms.TextBox();
			this.rF1099RI_0040 = new System.Windows.Forms.TextBox();
			this.stateF1099RI_0042 = new System.Windows.Forms.ComboBox();
			this.zipF1099RI_0042 = new System.Windows.Forms.TextBox();
			this.rbF1099RI_T = new System.Windows.Forms.RadioButton();
			this.rbF1099RI_S = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// einF1099RI_0050
			// 
			this.einF1099RI_0050.Location = new System.Drawing.Point(323, 156);
			this.einF1099RI_0050.Name = "einF1099RI_0050";
			this.einF1099RI_0050.Size = new System.Drawing.Size(154, 18);
			this.einF1099RI_0050.TabIndex = 0;
			this.einF1099RI_0050.Text = "einF1099RI_0050";
			// 
			// rF1099RI_0020
			// 
			this.rF1099RI_0020.Location = new System.Drawing.Point(204, 198);
			this.rF1099RI_0020.Name = "rF1099RI_0020";
			this.rF1099RI_0020.Size = new System.Drawing.Size(273, 18);
			this.rF1099RI_0020.TabIndex = 1;
			this.rF1099RI_0020.Text = "rF1099RI_0020";
			// 
			// sF1099RI_0025
			// 
			this.sF1099RI_0025.Location = new System.Drawing.Point(204, 236);
			this.sF1099RI_0025.Name = "sF1099RI_0025";
			this.sF1099RI_0025.Size = new System.Drawing.Size(273, 18);
			this.sF1099RI_0025.TabIndex = 2;
			this.sF1099RI_0025.Text = "sF1099RI_0025";
			// 
			// rF1099RI_0030
			// 
			this.rF1099RI_0030.Location = new System.Drawing.Point(204, 275);
			this.rF1099RI_0030.Name = "rF1099RI_0030";
			this.rF1099RI_0030.Size = new System.Drawing.Size(273, 18);
			this.rF1099RI_0030.TabIndex = 3;
			this.rF1099RI_0030.Text = "rF1099RI_0030";
			// 
			// rF1099RI_0040
			// 
			this.rF1099RI_0040.Location = new System.Drawing.Point(204, 318);
			this.rF1099RI_0040.Name = "rF1099RI_0040";
			this.rF1099RI_0040.Size = new System.Drawing.Size(273, 18);
			this.rF1099RI_0040.TabIndex = 4;
			this.rF1099RI_0040.Text = "rF1099RI_0040";
			// 
			// stateF1099RI_0042
			// 
			this.stateF1099RI_0042.FormattingEnabled = true;
			this.stateF1099RI_0042.Items.AddRange(new object[] {
															   "stateF1099RI_0042"});
			this.stateF1099RI_0042.Location = new System.Drawing.Point(110, 354);
			this.stateF1099RI_0042.Name = "stateF1099RI_0042";
			this.stateF1099RI_0042.Size = new System.Drawing.Size(108, 21);
			this.stateF1099RI_0042.TabIndex = 5;
			// 
			// zipF1099RI_0042
			// 
			this.zipF1099RI_0042.Location = new System.Drawing.Point(377, 357);
			this.zipF1099RI_0042.Name = "zipF1099RI_0042";
			this.zipF1099RI_0042.Size = new System.Drawing.Size(100, 18);
			this.zipF1099RI_0042.TabIndex = 6;
			this.zipF1099RI_0042.Text = "zipF1099RI_0042";
			// 
			// rbF1099RI_T
			// 
			this.rbF1099RI_T.Location = new System.Drawing.Point(144, 436);
			this.rbF1099RI_T.Name = "rbF1099RI_T";
			this.rbF1099RI_T.Size = new System.Drawing.Size(18, 18);
			this.rbF1099RI_T.TabIndex = 7;
			this.rbF1099RI_T.Text = "rbF1099RI_T";
			// 
			// rbF1099RI_S
			// 
			this.rbF1099RI_S.Location = new System.Drawing.Point(444, 436);
			this.rbF1099RI_S.Name = "rbF1099RI_S";
			this.rbF1099RI_S.Size = new System.Drawing.Size(18, 18);
			this.rbF1099RI_S.TabIndex = 8;
			this.rbF1099RI_S.Text = "rbF1099RI_S";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(500, 18);
			this.label1.TabIndex = 9;
			this.label1.Text = "Form 1099-R, Distributions From Pensions, Annuities, Retirement or Profit-Sharing" +
				" ";
			// 
			// label62
			// 
			this.label62.Location = new System.Drawing.Point(24, 99);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(500, 18);
			this.label62.TabIndex = 10;
			this.label62.Text = "Plans, IRAs, Insurance Contracts, etc.";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(24, 516);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(323, 18);
			this.label11.TabIndex = 11;
			this.label11.Text = "";
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(24, 159);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(223, 15);
			this.label31.TabIndex = 12;
			this.label31.Text = "Payer\'s Federal identification number";
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(24, 240);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(175, 14);
			this.label34.TabIndex = 13;
			this.label34.Text = "Payer\'s name line 2";
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(24, 201);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(118, 15);
			this.label36.TabIndex = 14;
			this.label36.Text = "Payer\'s name";
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(24, 278);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(118, 15);
			this.label37.TabIndex = 15;
			this.label37.Text = "Street address ";
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(24, 317);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(22, 19);
			this.label40.TabIndex = 16;
			this.label40.Text = "City";
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(24, 360);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(30, 15);
			this.label41.TabIndex = 17;
			this.label41.Text = "State";
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(274, 359);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(55, 16);
			this.label45.TabIndex = 18;
			this.label45.Text = "Zip Code";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 436);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 18);
			this.label6.TabIndex = 19;
			this.label6.Text = "Taxpayer";
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(324, 436);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(80, 18);
			this.label46.TabIndex = 20;
			this.label46.Text = "Spouse";
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(24, 408);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(350, 18);
			this.label47.TabIndex = 21;
			this.label47.Text = "Please select one.  This 1099-R is for the:";
			// 
			// f1099rp_0
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.einF1099RI_0050,
																	  this.rF1099RI_0020,
																	  this.sF1099RI_0025,
																	  this.rF1099RI_0030,
																	  this.rF1099RI_0040,
																	  this.stateF1099RI_0042,
																	  this.zipF1099RI_0042,
																	  this.rbF1099RI_T,
																	  this.rbF1099RI_S,
																	  this.label1,
																	  this.label62,
																	  this.label11,
																	  this.label31,
																	  this.label34,
																	  this.label36,
																	  this.label37,
																	  this.label40,
																	  this.label41,
																	  this.label45,
																	  this.label6,
																	  this.label46,
																	  this.label47});
			this.Name = "f1099rp_0";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
