/*
 * Builds a fixed-layout Windows Forms screen for the Connecticut resident return payments section.
 * It stacks six text boxes and two check boxes at x=468, rows 47 pixels apart, and each one shares
 * its y with a caption label at x=24. The constructor runs InitializeComponent, which creates
 * every control and sets its position, size, tab order and initial text. It then adds them all to
 * the form between SuspendLayout and ResumeLayout. No events or data binding are wired here.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolmeNex
{
	/// <summary>
	/// Connecticut resident state return payments screen.
	/// </summary>
	public class dialog_f1040i_fct : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox mFCT40_0535;
		private System.Windows.Forms.TextBox mFCT40_0540;
		/// <summary>
		/// This box is read-only, as are mFCT40_0590 and mFCT40_0595, so the user cannot type into
		/// the Overpayment, Refund and Tax Due rows.
		/// </summary>
		private System.Windows.Forms.TextBox mFCT40_0550;
		private System.Windows.Forms.TextBox mFCT40_0555;
		private System.Windows.Forms.TextBox mFCT40_0590;
		private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
		private System.Windows.Forms.TextBox mFCT40_0595;
		private System.Windows.Forms.CheckBox rbFSTATE_DPAY;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label34;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public dialog_f1040i_fct()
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
			this.mFCT40_0535 = new System.Windows.Forms.TextBox();
			this.mFCT40_0540 = new System.Windows.Forms.TextBox();
			this.mFCT40_0550 = new System.Windows.Forms.TextBox();
			this.mFCT40_0555 = new System.Windows.Forms.TextBox();
			this.mFCT40_0590 = new System.Windows.Forms.TextBox();
			this.rbFSTATE_DDEP = new System.Windows.Forms.CheckBox();
			this.mFCT40_0595 = new System.Windows.Forms.TextBox();
			this.rbFSTATE_DPAY = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mFCT40_0535
			// 
			this.mFCT40_0535.Location = new System.Drawing.Point(468, 136);
			this.mFCT40_0535.Name = "mFCT40_0535";
			this.mFCT40_0535.Size = new System.Drawing.Size(100, 18);
			this.mFCT40_0535.TabIndex = 0;
			this.mFCT40_0535.Text = "mFCT40_0535";
			// 
			// mFCT40_0540
			// 
			this.mFCT40_0540.Location = new System.Drawing.Point(468, 183);
			this.mFCT40_0540.Name = "mFCT40_0540";
			this.mFCT40_0540.Size = new System.Drawing.Size(100, 18);
			this.mFCT40_0540.TabIndex = 1;
			this.mFCT40_0540.Text = "mFCT40_0540";
			// 
			// mFCT40_0550
			// 
			this.mFCT40_0550.Location = new System.Drawing.Point(468, 230);
			this.mFCT40_0550.Name = "mFCT40_0550";
			this.mFCT40_0550.ReadOnly = true;
			this.mFCT40_0550.Size = new System.Drawing.Size(100, 18);
			this.mFCT40_0550.TabIndex = 2;
			this.mFCT40_0550.Text = "mFCT40_0550";
			// 
			// mFCT40_0555
			// 
			this.mFCT40_0555.Location = new System.Drawing.Point(468, 277);
			this.mFCT40_0555.Name = "mFCT40_0555";
			this.mFCT40_0555.Size = new System.Drawing.Size(100, 18);
			this.mFCT40_0555.TabIndex = 3;
			this.mFCT40_0555.Text = "mFCT40_0555";
			// 
			// mFCT40_0590
			// 
			this.mFCT40_0590.Location = new System.Drawing.Point(468, 324);
			this.mFCT40_0590.Name = "mFCT40_0590";
			this.mFCT40_0590.ReadOnly = true;
			this.mFCT40_0590.Size = new System.Drawing.Size(100, 18);
			this.mFCT40_0590.TabIndex = 4;
			this.mFCT40_0590.Text = "mFCT40_0590";
			// 
			// rbFSTATE_DDEP
			// 
			this.rbFSTATE_DDEP.AutoSize = true;
			this.rbFSTATE_DDEP.Location = new System.Drawing.Point(468, 371);
			this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
			this.rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
			this.rbFSTATE_DDEP.TabIndex = 5;
			this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
			// 
			// mFCT40_0595
			// 
			this.mFCT40_0595.Location = new System.Drawing.Point(468, 418);
			this.mFCT40_0595.Name = "mFCT40_0595";
			this.mFCT40_0595.ReadOnly = true;
			this.mFCT40_0595.Size = new System.Drawing.Size(100, 18);
			this.mFCT40_0595.TabIndex = 6;
			this.mFCT40_0595.Text = "mFCT40_0595";
			// 
			// rbFSTATE_DPAY
			// 
			this.rbFSTATE_DPAY.AutoSize = true;
			this.rbFSTATE_DPAY.Location = new System.Drawing.Point(468, 465);
			this.rbFSTATE_DPAY.Name = "rbFSTATE_DPAY";
			this.rbFSTATE_DPAY.Size = new System.Drawing.Size(18, 18);
			this.rbFSTATE_DPAY.TabIndex = 7;
			this.rbFSTATE_DPAY.Text = "rbFSTATE_DPAY";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 84);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(309, 18);
			this.label4.TabIndex = 8;
			this.label4.Text = "Connecticut Resident State Return";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(36, 512);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(250, 18);
			this.label9.TabIndex = 9;
			this.label9.Text = "";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(24, 136);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(440, 18);
			this.label26.TabIndex = 10;
			this.label26.Text = "Estimated tax payments made and any overpayments applied from a prior year";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(24, 183);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(440, 18);
			this.label28.TabIndex = 11;
			this.label28.Text = "Payments made with extension filed";
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(24, 230);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(440, 18);
			this.label32.TabIndex = 12;
			this.label32.Text = "Overpayment";
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(24, 277);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(440, 18);
			this.label36.TabIndex = 13;
			this.label36.Text = "Amount to be applied applied to your estimated tax";
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(24, 324);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(440, 18);
			this.label46.TabIndex = 14;
			this.label46.Text = "Refund";
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(24, 418);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(440, 18);
			this.label52.TabIndex = 15;
			this.label52.Text = "Tax Due";
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(24, 371);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(440, 18);
			this.label50.TabIndex = 16;
			this.label50.Text = "Check this box to have your refund deposited directly into your bank account.";
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(24, 465);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(440, 18);
			this.label34.TabIndex = 17;
			this.label34.Text = "Check this box, to pay your taxes electronically.";
			// 
			// dialog_f1040i_fct
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.mFCT40_0535,
																		  this.mFCT40_0540,
																		  this.mFCT40_0550,
																		  this.mFCT40_0555,
																		  this.mFCT40_0590,
																		  this.rbFSTATE_DDEP,
																		  this.mFCT40_0595,
																		  this.rbFSTATE_DPAY,
																		  this.label4,
																		  this.label9,
																		  this.label26,
																		  this.label28,
																		  this.label32,
																		  this.label36,
																		  this.label46,
																		  this.label52,
																		  this.label50,
																		  this.label34});
			this.Name = "f1040i_fct";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
