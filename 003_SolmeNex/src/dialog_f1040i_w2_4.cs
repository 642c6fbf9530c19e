/*
 * Shows one prompt asking whether another W-2 is to be entered, with a checkbox on the same row at
 * x=408.
 */
namespace SolmeNex
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class dialog_f1040i_w2_4 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Label label1;
		private Label label89;
		private CheckBox rbFW24;

		public dialog_f1040i_w2_4()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// AutoSize lets the checkbox resize itself to fit its text.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label89 = new System.Windows.Forms.Label();
			this.rbFW24 = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(350, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Check here if you have another form W-2 to enter.";
			// 
			// label89
			// 
			this.label89.Location = new System.Drawing.Point(24, 164);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(323, 16);
			this.label89.TabIndex = 1;
			this.label89.Text = "";
			// 
			// rbFW24
			// 
			this.rbFW24.AutoSize = true;
			this.rbFW24.Location = new System.Drawing.Point(408, 84);
			this.rbFW24.Name = "rbFW24";
			this.rbFW24.Size = new System.Drawing.Size(18, 18);
			this.rbFW24.TabIndex = 2;
			this.rbFW24.Text = "rbFW24";
			// 
			// dialog_f1040i_w2_4
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label89);
			this.Controls.Add(this.rbFW24);
			this.Name = "f1040i_w2_4";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);

		}
	}
}
