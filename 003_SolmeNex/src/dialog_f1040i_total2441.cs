/*
 * Shows a Form 2441 dialog with two read-only boxes, for the child and dependent care credit and
 * for taxable benefits, which a label says come from earlier answers.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SolmeNex {
	public class dialog_f1040i_total2441 : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox mFSCH2_0339;
		private System.Windows.Forms.TextBox mFSCH2_0570;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label1;
		public dialog_f1040i_total2441() {
			InitializeComponent();
		}
		/// <summary>
		/// Releases the component container only on explicit disposal, then lets the base form
		/// dispose its controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			this.mFSCH2_0339 = new System.Windows.Forms.TextBox();
			this.mFSCH2_0570 = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mFSCH2_0339
			// 
			this.mFSCH2_0339.Location = new System.Drawing.Point(420, 200);
			this.mFSCH2_0339.Name = "mFSCH2_0339";
			this.mFSCH2_0339.ReadOnly = true;
			this.mFSCH2_0339.Size = new System.Drawing.Size(100, 18);
			this.mFSCH2_0339.TabIndex = 0;
			this.mFSCH2_0339.Text = "mFSCH2_0339";
			// 
			// mFSCH2_0570
			// 
			this.mFSCH2_0570.Location = new System.Drawing.Point(420, 254);
			this.mFSCH2_0570.Name = "mFSCH2_0570";
			this.mFSCH2_0570.ReadOnly = true;
			this.mFSCH2_0570.Size = new System.Drawing.Size(100, 18);
			this.mFSCH2_0570.TabIndex = 1;
			this.mFSCH2_0570.Text = "mFSCH2_0570";
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(24, 254);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(334, 18);
			this.label39.TabIndex = 2;
			this.label39.Text = "Taxable benefits.  ";
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(24, 149);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(500, 18);
			this.label44.TabIndex = 3;
			this.label44.Text = "The fields below are calculated based on your previous answers and cannot be chan" +
    "ged.";
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(24, 332);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(334, 18);
			this.label45.TabIndex = 4;
			this.label45.Text = "";
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(24, 200);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(338, 18);
			this.label36.TabIndex = 5;
			this.label36.Text = "Credit for child and dependent care expenses. ";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(322, 18);
			this.label1.TabIndex = 6;
			this.label1.Text = "Form 2441 - Child and Dependent Care Expenses";
			// 
			// f1040i_total2441
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 418);
			this.Controls.Add(this.mFSCH2_0339);
			this.Controls.Add(this.mFSCH2_0570);
			this.Controls.Add(this.label39);
			this.Controls.Add(this.label44);
			this.Controls.Add(this.label45);
			this.Controls.Add(this.label36);
			this.Controls.Add(this.label1);
			this.Name = "f1040i_total2441";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
		}
	}
}
