/*
 * Lays out a Form 1040 bank payment dialog with a read-only amount owed above editable routing
 * number, account number, account type and requested payment date fields. The constructor builds
 * every control through InitializeComponent.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SolmeNex {
	public class dialog_f1040i_paybank : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox mF1040_1290;
		private System.Windows.Forms.TextBox sFPAY_0030;
		private System.Windows.Forms.TextBox sFPAY_0040;
		/// <summary>
		/// Lists checking and savings after a first item that matches its own name, and none is
		/// selected at start.
		/// </summary>
		private System.Windows.Forms.ComboBox sFPAY_0050;
		private System.Windows.Forms.TextBox dFPAY_0080;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label15;
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			this.mF1040_1290 = new System.Windows.Forms.TextBox();
			this.sFPAY_0030 = new System.Windows.Forms.TextBox();
			this.sFPAY_0040 = new System.Windows.Forms.TextBox();
			this.sFPAY_0050 = new System.Windows.Forms.ComboBox();
			this.dFPAY_0080 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mF1040_1290
			// 
			this.mF1040_1290.Location = new System.Drawing.Point(300, 144);
			this.mF1040_1290.Name = "mF1040_1290";
			this.mF1040_1290.ReadOnly = true;
			this.mF1040_1290.Size = new System.Drawing.Size(100, 18);
			this.mF1040_1290.TabIndex = 0;
			this.mF1040_1290.Text = "mF1040_1290";
			// 
			// sFPAY_0030
			// 
			this.sFPAY_0030.Location = new System.Drawing.Point(300, 180);
			this.sFPAY_0030.Name = "sFPAY_0030";
			this.sFPAY_0030.Size = new System.Drawing.Size(276, 18);
			this.sFPAY_0030.TabIndex = 1;
			this.sFPAY_0030.Text = "sFPAY_0030";
			// 
			// sFPAY_0040
			// 
			this.sFPAY_0040.Location = new System.Drawing.Point(300, 214);
			this.sFPAY_0040.Name = "sFPAY_0040";
			this.sFPAY_0040.Size = new System.Drawing.Size(276, 18);
			this.sFPAY_0040.TabIndex = 2;
			this.sFPAY_0040.Text = "sFPAY_0040";
			// 
			// sFPAY_0050
			// 
			this.sFPAY_0050.FormattingEnabled = true;
			this.sFPAY_0050.Items.AddRange(new object[] {
				"sFPAY_0050",
				"1 Checking",
				"2 Savings"});
			this.sFPAY_0050.Location = new System.Drawing.Point(300, 248);
			this.sFPAY_0050.Name = "sFPAY_0050";
			this.sFPAY_0050.Size = new System.Drawing.Size(150, 21);
			this.sFPAY_0050.TabIndex = 3;
			// 
			// dFPAY_0080
			// 
			this.dFPAY_0080.Location = new System.Drawing.Point(300, 284);
			this.dFPAY_0080.Name = "dFPAY_0080";
			this.dFPAY_0080.Size = new System.Drawing.Size(100, 18);
			this.dFPAY_0080.TabIndex = 4;
			this.dFPAY_0080.Text = "dFPAY_0080";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(336, 18);
			this.label1.TabIndex = 5;
			this.label1.Text = "Form 1040 - U.S. Individual Income Tax Return";
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(24, 213);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(168, 18);
			this.label41.TabIndex = 6;
			this.label41.Text = "Bank Account number";
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(24, 336);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(269, 15);
			this.label29.TabIndex = 7;
			this.label29.Text = "";
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(24, 252);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(204, 13);
			this.label46.TabIndex = 8;
			this.label46.Text = "Select type of account";
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(24, 180);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(204, 13);
			this.label50.TabIndex = 9;
			this.label50.Text = "Routing transit number";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(24, 285);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(230, 13);
			this.label5.TabIndex = 10;
			this.label5.Text = "Requested Payment Date";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(24, 144);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(230, 18);
			this.label15.TabIndex = 11;
			this.label15.Text = "Amount owed";
			// 
			// f1040i_paybank
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 420);
			this.Controls.Add(this.mF1040_1290);
			this.Controls.Add(this.sFPAY_0030);
			this.Controls.Add(this.sFPAY_0040);
			this.Controls.Add(this.sFPAY_0050);
			this.Controls.Add(this.dFPAY_0080);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label41);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.label46);
			this.Controls.Add(this.label50);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label15);
			this.Name = "f1040i_paybank";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);

		}
		public dialog_f1040i_paybank() {
			InitializeComponent();
		}
	}
}
