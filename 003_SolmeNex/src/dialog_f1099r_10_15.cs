/*
 * Lays out a fixed form for the first state and local rows of a 1099-R, boxes 10 through 15, with
 * each input placed on the same row as its numbered caption. All building happens in
 * InitializeComponent, called from the constructor. No handlers are attached, and the class never
 * reads its controls.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1099r_10_15 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox mF1099RI_0240;
		/// <summary>
		/// Pairs with the box 11 state caption. Its one starting item is the string of its own
		/// name, and no selection is set.
		/// </summary>
		private System.Windows.Forms.ComboBox stateF1099RI_0246;
		private System.Windows.Forms.TextBox sF1099RI_0250;
		private System.Windows.Forms.TextBox mF1099RI_0255;
		private System.Windows.Forms.TextBox mF1099RI_0260;
		private System.Windows.Forms.TextBox sF1099RI_0270;
		private System.Windows.Forms.TextBox mF1099RI_0275;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label62;
		/// <summary>
		/// Empty-text label placed near the bottom, below all the inputs.
		/// </summary>
		private System.Windows.Forms.Label label11;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public dialog_f1099r_10_15()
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
			this.mF1099RI_0240 = new System.Windows.Forms.TextBox();
			this.stateF1099RI_0246 = new System.Windows.Forms.ComboBox();
			this.sF1099RI_0250 = new System.Windows.Forms.TextBox();
			this.mF1099RI_0255 = new System.Windows.Forms.TextBox();
			this.mF1099RI_0260 = new System.Windows.Forms.TextBox();
			this.sF1099RI_0270 = new System.Windows.Forms.TextBox();
			this.mF1099RI_0275 = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mF1099RI_0240
			// 
			this.mF1099RI_0240.Location = new System.Drawing.Point(377, 165);
			this.mF1099RI_0240.Name = "mF1099RI_0240";
			this.mF1099RI_0240.Size = new System.Drawing.Size(100, 18);
			this.mF1099RI_0240.TabIndex = 0;
			this.mF1099RI_0240.Text = "mF1099RI_0240";
			// 
			// stateF1099RI_0246
			// 
			this.stateF1099RI_0246.FormattingEnabled = true;
			this.stateF1099RI_0246.Items.AddRange(new object[] {
															   "stateF1099RI_0246"});
			this.stateF1099RI_0246.Location = new System.Drawing.Point(107, 210);
			this.stateF1099RI_0246.Name = "stateF1099RI_0246";
			this.stateF1099RI_0246.Size = new System.Drawing.Size(100, 21);
			this.stateF1099RI_0246.TabIndex = 1;
			// 
			// sF1099RI_0250
			// 
			this.sF1099RI_0250.Location = new System.Drawing.Point(377, 213);
			this.sF1099RI_0250.Name = "sF1099RI_0250";
			this.sF1099RI_0250.Size = new System.Drawing.Size(100, 18);
			this.sF1099RI_0250.TabIndex = 2;
			this.sF1099RI_0250.Text = "sF1099RI_0250";
			// 
			// mF1099RI_0255
			// 
			this.mF1099RI_0255.Location = new System.Drawing.Point(377, 261);
			this.mF1099RI_0255.Name = "mF1099RI_0255";
			this.mF1099RI_0255.Size = new System.Drawing.Size(100, 18);
			this.mF1099RI_0255.TabIndex = 3;
			this.mF1099RI_0255.Text = "mF1099RI_0255";
			// 
			// mF1099RI_0260
			// 
			this.mF1099RI_0260.Location = new System.Drawing.Point(377, 309);
			this.mF1099RI_0260.Name = "mF1099RI_0260";
			this.mF1099RI_0260.Size = new System.Drawing.Size(100, 18);
			this.mF1099RI_0260.TabIndex = 4;
			this.mF1099RI_0260.Text = "mF1099RI_0260";
			// 
			// sF1099RI_0270
			// 
			this.sF1099RI_0270.Location = new System.Drawing.Point(377, 357);
			this.sF1099RI_0270.Name = "sF1099RI_0270";
			this.sF1099RI_0270.Size = new System.Drawing.Size(100, 18);
			this.sF1099RI_0270.TabIndex = 5;
			this.sF1099RI_0270.Text = "sF1099RI_0270";
			// 
			// mF1099RI_0275
			// 
			this.mF1099RI_0275.Location = new System.Drawing.Point(377, 408);
			this.mF1099RI_0275.Name = "mF1099RI_0275";
			this.mF1099RI_0275.Size = new System.Drawing.Size(100, 18);
			this.mF1099RI_0275.TabIndex = 6;
			this.mF1099RI_0275.Text = "mF1099RI_0275";
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(24, 165);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(323, 18);
			this.label30.TabIndex = 7;
			this.label30.Text = "10. State tax withheld (1)";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(24, 213);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(72, 18);
			this.label26.TabIndex = 8;
			this.label26.Text = "11. State (1)";
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(252, 216);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(115, 15);
			this.label35.TabIndex = 9;
			this.label35.Text = "Payer\'s state no. (1)";
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(24, 261);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(323, 18);
			this.label32.TabIndex = 10;
			this.label32.Text = "12. State distribution (1)";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(24, 309);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(323, 18);
			this.label27.TabIndex = 11;
			this.label27.Text = "13. Local tax withheld (1)";
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(24, 357);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(323, 18);
			this.label29.TabIndex = 12;
			this.label29.Text = "14. Name of locality (1)";
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(24, 405);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(323, 18);
			this.label38.TabIndex = 13;
			this.label38.Text = "15. Local distribution (1)";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(500, 18);
			this.label1.TabIndex = 14;
			this.label1.Text = "Form 1099-R, Distributions From Pensions, Annuities, Retirement or Profit-Sharing" +
				" ";
			// 
			// label62
			// 
			this.label62.Location = new System.Drawing.Point(24, 99);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(500, 18);
			this.label62.TabIndex = 15;
			this.label62.Text = "Plans, IRAs, Insurance Contracts, etc.";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(24, 492);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(323, 18);
			this.label11.TabIndex = 16;
			this.label11.Text = "";
			// 
			// f1099r_10_15
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.mF1099RI_0240,
																	  this.stateF1099RI_0246,
																	  this.sF1099RI_0250,
																	  this.mF1099RI_0255,
																	  this.mF1099RI_0260,
																	  this.sF1099RI_0270,
																	  this.mF1099RI_0275,
																	  this.label30,
																	  this.label26,
																	  this.label35,
																	  this.label32,
																	  this.label27,
																	  this.label29,
																	  this.label38,
																	  this.label1,
																	  this.label62,
																	  this.label11});
			this.Name = "f1099r_10_15";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
