/*
 * Builds a fixed dialog for W-2 items 15 through 20, with a read-only header and state fields,
 * local fields and an indicator selector. InitializeComponent creates each control, places it by
 * absolute coordinates and adds it to Controls inside one layout suspension. The constructor runs
 * it once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex 
{
	public class dialog_f1040i_w2_15_20_0 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox   rFW2_0050_0;
		/// <summary>
		/// The first item is the control's own name, followed by two empty strings. No item is
		/// preselected.
		/// </summary>
		private System.Windows.Forms.ComboBox  stateFW2_0370_0;
		private System.Windows.Forms.TextBox   sFW2_0380_0;
		/// <summary>
		/// Like the header box, this field is read-only, so the user cannot type into it.
		/// </summary>
		private System.Windows.Forms.TextBox   mFW2_0390_0;
		private System.Windows.Forms.TextBox   mFW2_0400_0;
		private System.Windows.Forms.TextBox   mFW2_0405_0;
		private System.Windows.Forms.TextBox   mFW2_0407_0;
		private System.Windows.Forms.TextBox   sFW2_0410_0;
		/// <summary>
		/// The item list is the control's name and then the S and N choices. The default DropDown
		/// style still allows free text.
		/// </summary>
		private System.Windows.Forms.ComboBox  chFW2_0590_0;
		private System.Windows.Forms.Label     label53;
		private System.Windows.Forms.Label     label62;
		private System.Windows.Forms.Label     label66;
		private System.Windows.Forms.Label     label67;
		private System.Windows.Forms.Label     label68;
		private System.Windows.Forms.Label     label69;
		private System.Windows.Forms.Label     label70;
		private System.Windows.Forms.Label     label78;
		private System.Windows.Forms.Label     label89;
		private System.Windows.Forms.Label     label11;
		private System.Windows.Forms.Label     label20;
		private System.Windows.Forms.Label     label25;
		private System.Windows.Forms.Label     label29;
		private System.Windows.Forms.Label     label40;
		private System.Windows.Forms.Label     label1;
		
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}


		private void InitializeComponent()
		{
			this.rFW2_0050_0 = new System.Windows.Forms.TextBox();
			this.stateFW2_0370_0 = new System.Windows.Forms.ComboBox();
			this.sFW2_0380_0 = new System.Windows.Forms.TextBox();
			this.mFW2_0390_0 = new System.Windows.Forms.TextBox();
			this.mFW2_0400_0 = new System.Windows.Forms.TextBox();
			this.mFW2_0405_0 = new System.Windows.Forms.TextBox();
			this.mFW2_0407_0 = new System.Windows.Forms.TextBox();
			this.sFW2_0410_0 = new System.Windows.Forms.TextBox();
			this.chFW2_0590_0 = new System.Windows.Forms.ComboBox();
			this.label53 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.label67 = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.label69 = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this.label78 = new System.Windows.Forms.Label();
			this.label89 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			
			this.SuspendLayout();
			// 
			// rFW2_0050_0
			// 
			this.rFW2_0050_0.Location = new System.Drawing.Point(300, 84);
			this.rFW2_0050_0.Name = "rFW2_0050_0";
			this.rFW2_0050_0.Size = new System.Drawing.Size(276, 18);
			this.rFW2_0050_0.TabIndex = 0;
			this.rFW2_0050_0.ReadOnly = true;
			this.rFW2_0050_0.Text = "rFW2_0050_0";
			// 
			// stateFW2_0370_0
			// 
			this.stateFW2_0370_0.FormattingEnabled = true;
			this.stateFW2_0370_0.Items.AddRange(new object[] {"stateFW2_0370_0","",""});
			this.stateFW2_0370_0.Location = new System.Drawing.Point(24, 180);
			this.stateFW2_0370_0.Name = "stateFW2_0370_0";
			this.stateFW2_0370_0.Size = new System.Drawing.Size(200, 21);
			this.stateFW2_0370_0.TabIndex = 1;
			// 
			// sFW2_0380_0
			// 
			this.sFW2_0380_0.Location = new System.Drawing.Point(300, 180);
			this.sFW2_0380_0.Name = "sFW2_0380_0";
			this.sFW2_0380_0.Size = new System.Drawing.Size(100, 18);
			this.sFW2_0380_0.TabIndex = 2;
			this.sFW2_0380_0.Text = "sFW2_0380_0";
			// 
			// mFW2_0390_0
			// 
			this.mFW2_0390_0.Location = new System.Drawing.Point(24, 276);
			this.mFW2_0390_0.Name = "mFW2_0390_0";
			this.mFW2_0390_0.Size = new System.Drawing.Size(100, 18);
			this.mFW2_0390_0.TabIndex = 3;
			this.mFW2_0390_0.ReadOnly = true;
			this.mFW2_0390_0.Text = "mFW2_0390_0";
			// 
			// mFW2_0400_0
			// 
			this.mFW2_0400_0.Location = new System.Drawing.Point(156, 276);
			this.mFW2_0400_0.Name = "mFW2_0400_0";
			this.mFW2_0400_0.Size = new System.Drawing.Size(100, 18);
			this.mFW2_0400_0.TabIndex = 4;
			this.mFW2_0400_0.Text = "mFW2_0400_0";
			// 
			// mFW2_0405_0
			// 
			this.mFW2_0405_0.Location = new System.Drawing.Point(300, 276);
			this.mFW2_0405_0.Name = "mFW2_0405_0";
			this.mFW2_0405_0.Size = new System.Drawing.Size(100, 18);
			this.mFW2_0405_0.TabIndex = 5;
			this.mFW2_0405_0.Text = "mFW2_0405_0";
			// 
			// mFW2_0407_0
			// 
			this.mFW2_0407_0.Location = new System.Drawing.Point(24, 372);
			this.mFW2_0407_0.Name = "mFW2_0407_0";
			this.mFW2_0407_0.Size = new System.Drawing.Size(100, 18);
			this.mFW2_0407_0.TabIndex = 6;
			this.mFW2_0407_0.Text = "mFW2_0407_0";
			// 
			// sFW2_0410_0
			// 
			this.sFW2_0410_0.Location = new System.Drawing.Point(156, 372);
			this.sFW2_0410_0.Name = "sFW2_0410_0";
			this.sFW2_0410_0.Size = new System.Drawing.Size(100, 18);
			this.sFW2_0410_0.TabIndex = 7;
			this.sFW2_0410_0.Text = "sFW2_0410_0";
			// 
			// chFW2_0590_0
			// 
			this.chFW2_0590_0.FormattingEnabled = true;
			this.chFW2_0590_0.Items.AddRange(new object[] {"chFW2_0590_0","S standard W-2","N non-standard (altered, typed, or handwritten forms)"});
			this.chFW2_0590_0.Location = new System.Drawing.Point(300, 432);
			this.chFW2_0590_0.Name = "chFW2_0590_0";
			this.chFW2_0590_0.Size = new System.Drawing.Size(100, 21);
			this.chFW2_0590_0.TabIndex = 8;
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(300, 144);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(100, 18);
			this.label53.TabIndex = 9;
			this.label53.Text = "Employer's State ";
			// 
			// label62
			// 
			this.label62.Location = new System.Drawing.Point(24, 144);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(100, 18);
			this.label62.TabIndex = 10;
			this.label62.Text = "15. State name ";
			// 
			// label66
			// 
			this.label66.Location = new System.Drawing.Point(24, 336);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(100, 18);
			this.label66.TabIndex = 11;
			this.label66.Text = "19. Local Income ";
			// 
			// label67
			// 
			this.label67.Location = new System.Drawing.Point(156, 240);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(100, 18);
			this.label67.TabIndex = 12;
			this.label67.Text = "17. State Income ";
			// 
			// label68
			// 
			this.label68.Location = new System.Drawing.Point(156, 336);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(100, 18);
			this.label68.TabIndex = 13;
			this.label68.Text = "20. Name of ";
			// 
			// label69
			// 
			this.label69.Location = new System.Drawing.Point(24, 240);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(100, 18);
			this.label69.TabIndex = 14;
			this.label69.Text = "16. State Wages ";
			// 
			// label70
			// 
			this.label70.Location = new System.Drawing.Point(300, 240);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(100, 18);
			this.label70.TabIndex = 15;
			this.label70.Text = "18. Local wages,";
			// 
			// label78
			// 
			this.label78.Location = new System.Drawing.Point(24, 432);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(168, 18);
			this.label78.TabIndex = 16;
			this.label78.Text = "W-2 Indicator";
			// 
			// label89
			// 
			this.label89.Location = new System.Drawing.Point(24, 488);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(323, 18);
			this.label89.TabIndex = 17;
			this.label89.Text = "";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(156, 255);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(100, 18);
			this.label11.TabIndex = 18;
			this.label11.Text = "Tax";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(300, 255);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(100, 18);
			this.label20.TabIndex = 19;
			this.label20.Text = "tips, etc.";
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(24, 351);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(100, 18);
			this.label25.TabIndex = 20;
			this.label25.Text = "Tax ";
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(156, 351);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(100, 18);
			this.label29.TabIndex = 21;
			this.label29.Text = "Locality ";
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(300, 159);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(100, 18);
			this.label40.TabIndex = 22;
			this.label40.Text = "ID number ";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(250, 18);
			this.label1.TabIndex = 23;
			this.label1.Text = "Form W-2 - Wage and Tax Statement 1";
			// 
			// dialog_f1040i_w2_15_20_0
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			this.Controls.Add(this.rFW2_0050_0);
			this.Controls.Add(this.stateFW2_0370_0);
			this.Controls.Add(this.sFW2_0380_0);
			this.Controls.Add(this.mFW2_0390_0);
			this.Controls.Add(this.mFW2_0400_0);
			this.Controls.Add(this.mFW2_0405_0);
			this.Controls.Add(this.mFW2_0407_0);
			this.Controls.Add(this.sFW2_0410_0);
			this.Controls.Add(this.chFW2_0590_0);
			this.Controls.Add(this.label53);
			this.Controls.Add(this.label62);
			this.Controls.Add(this.label66);
			this.Controls.Add(this.label67);
			this.Controls.Add(this.label68);
			this.Controls.Add(this.label69);
			this.Controls.Add(this.label70);
			this.Controls.Add(this.label78);
			this.Controls.Add(this.label89);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.label40);
			this.Controls.Add(this.label1);
			this.Name = "f1040i_w2_15_20_0";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
		}

		public dialog_f1040i_w2_15_20_0()
		{
			InitializeComponent();
		}
	}
}
