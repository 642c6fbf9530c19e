/*
 * Displays a fixed-size form with two read-only text boxes for total income and total federal
 * withholding, under a heading and a note that these fields are calculated and cannot be changed.
 * The constructor builds every control through InitializeComponent, and nothing here fills the
 * boxes.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_totalw2 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Read-only box at y 216, level with the total income label; mFW2T_0002 sits at y 261,
		/// level with the withholding label.
		/// </summary>
		private System.Windows.Forms.TextBox mFW2T_0001;
		private System.Windows.Forms.TextBox mFW2T_0002;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label2;

		public dialog_f1040i_totalw2()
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
			// components is never assigned in this class, so it stays null and only the base class
			// releases the child controls.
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
			this.mFW2T_0001 = new System.Windows.Forms.TextBox();
			this.mFW2T_0002 = new System.Windows.Forms.TextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.mFW2T_0001.Location = new System.Drawing.Point(300, 216);
			this.mFW2T_0001.Name = "mFW2T_0001";
			this.mFW2T_0001.ReadOnly = true;
			this.mFW2T_0001.Size = new System.Drawing.Size(100, 18);
			this.mFW2T_0001.TabIndex = 0;
			this.mFW2T_0001.Text = "mFW2T_0001";
			this.mFW2T_0002.Location = new System.Drawing.Point(300, 261);
			this.mFW2T_0002.Name = "mFW2T_0002";
			this.mFW2T_0002.ReadOnly = true;
			this.mFW2T_0002.Size = new System.Drawing.Size(100, 18);
			this.mFW2T_0002.TabIndex = 1;
			this.mFW2T_0002.Text = "mFW2T_0002";
			this.label44.Location = new System.Drawing.Point(24, 149);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(500, 18);
			this.label44.TabIndex = 2;
			this.label44.Text = "The fields below are calculated based on your previous answers and cannot be change" +
    "d.";
			this.label1.Location = new System.Drawing.Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(350, 18);
			this.label1.TabIndex = 3;
			this.label1.Text = "Form W-2 - Wage and Tax Statement";
			this.label32.Location = new System.Drawing.Point(24, 216);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(204, 13);
			this.label32.TabIndex = 4;
			this.label32.Text = "Total income";
			this.label35.Location = new System.Drawing.Point(24, 261);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(168, 18);
			this.label35.TabIndex = 5;
			this.label35.Text = "Total federal withholding";
			this.label2.Location = new System.Drawing.Point(24, 324);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(500, 18);
			this.label2.TabIndex = 6;
			this.label2.Text = "";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 443);
			this.Controls.Add(this.mFW2T_0001);
			this.Controls.Add(this.mFW2T_0002);
			this.Controls.Add(this.label44);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label32);
			this.Controls.Add(this.label35);
			this.Controls.Add(this.label2);
			this.Name = "f1040i_totalw2";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
