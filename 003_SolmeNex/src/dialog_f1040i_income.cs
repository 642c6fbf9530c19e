/*
 * Lays out a fixed-size Windows Forms dialog of five amount text boxes, each placed at the same
 * height as its caption label on the left.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_income : Form
	{
		private void InitializeComponent()
		{
			mFWL10_0010 = new TextBox();
			mF1040_0430 = new TextBox();
			mF1040_0552 = new TextBox();
			mF1040_0553 = new TextBox();
			mF1040_1160L19 = new TextBox();
			label1 = new Label();
			label82 = new Label();
			label2 = new Label();
			label26 = new Label();
			label39 = new Label();
			label3 = new Label();
			label4 = new Label();
			label23 = new Label();
			label9 = new Label();
			label105 = new Label();
			base.SuspendLayout();
			mFWL10_0010.Location = new Point(452, 194);
			mFWL10_0010.Name = "mFWL10_0010";
			mFWL10_0010.Size = new Size(100, 18);
			mFWL10_0010.TabIndex = 0;
			mFWL10_0010.Text = "mFWL10_0010";
			mF1040_0430.Location = new Point(452, 248);
			mF1040_0430.Name = "mF1040_0430";
			mF1040_0430.Size = new Size(100, 18);
			mF1040_0430.TabIndex = 1;
			mF1040_0430.Text = "mF1040_0430";
			mF1040_0552.Location = new Point(452, 297);
			mF1040_0552.Name = "mF1040_0552";
			mF1040_0552.Size = new Size(100, 18);
			mF1040_0552.TabIndex = 2;
			mF1040_0552.Text = "mF1040_0552";
			mF1040_0553.Location = new Point(452, 348);
			mF1040_0553.Name = "mF1040_0553";
			mF1040_0553.Size = new Size(100, 18);
			mF1040_0553.TabIndex = 3;
			mF1040_0553.Text = "mF1040_0553";
			mF1040_1160L19.Location = new Point(452, 407);
			mF1040_1160L19.Name = "mF1040_1160L19";
			mF1040_1160L19.Size = new Size(100, 18);
			mF1040_1160L19.TabIndex = 4;
			mF1040_1160L19.Text = "mF1040_1160L19";
			label1.Location = new Point(24, 84);
			label1.Name = "label1";
			label1.Size = new Size(336, 18);
			label1.TabIndex = 5;
			label1.Text = "Form 1040 - U.S. Individual Income Tax Return";
			label82.Location = new Point(24, 120);
			label82.Name = "label82";
			label82.Size = new Size(336, 18);
			label82.TabIndex = 6;
			label82.Text = "Income";
			label2.Location = new Point(24, 494);
			label2.Name = "label2";
			label2.Size = new Size(300, 18);
			label2.TabIndex = 7;
			label2.Text = "";
			label26.Location = new Point(24, 297);
			label26.Name = "label26";
			label26.Size = new Size(400, 13);
			label26.TabIndex = 8;
			label26.Text = "19. Unemployment Compensation";
			label39.Location = new Point(24, 348);
			label39.Name = "label39";
			label39.Size = new Size(400, 18);
			label39.TabIndex = 9;
			label39.Text = "20a. Social security benetifs";
			label3.Location = new Point(24, 179);
			label3.Name = "label3";
			label3.Size = new Size(400, 18);
			label3.TabIndex = 10;
			label3.Text = "But do not enter more than the amount on your prior year Schedule A ";
			label4.Location = new Point(24, 164);
			label4.Name = "label4";
			label4.Size = new Size(400, 18);
			label4.TabIndex = 11;
			label4.Text = "Enter the income tax refund from Form(s) 1099-G (or similar statement). ";
			label23.Location = new Point(24, 194);
			label23.Name = "label23";
			label23.Size = new Size(400, 18);
			label23.TabIndex = 12;
			label23.Text = "(Form 1040).  If you do have a prior year Sch. A, enter the entire amount.";
			label9.Location = new Point(24, 248);
			label9.Name = "label9";
			label9.Size = new Size(400, 13);
			label9.TabIndex = 13;
			label9.Text = "11. Alimony received";
			label105.Location = new Point(24, 407);
			label105.Name = "label105";
			label105.Size = new Size(400, 18);
			label105.TabIndex = 14;
			label105.Text = "Federal tax withheld on Form 1099G or Form 1099-SSA";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(615, 600);
			base.Controls.Add(mFWL10_0010);
			base.Controls.Add(mF1040_0430);
			base.Controls.Add(mF1040_0552);
			base.Controls.Add(mF1040_0553);
			base.Controls.Add(mF1040_1160L19);
			base.Controls.Add(label1);
			base.Controls.Add(label82);
			base.Controls.Add(label2);
			base.Controls.Add(label26);
			base.Controls.Add(label39);
			base.Controls.Add(label3);
			base.Controls.Add(label4);
			base.Controls.Add(label23);
			base.Controls.Add(label9);
			base.Controls.Add(label105);
			base.Name = "f1040i_income";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			base.ResumeLayout(false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Construction only builds the layout; no event handlers or data binding are attached
		/// here.
		/// </summary>
		public dialog_f1040i_income()
		{
			this.InitializeComponent();
		}

		private IContainer components;
		private TextBox mFWL10_0010;
		private TextBox mF1040_0430;
		private TextBox mF1040_0552;
		private TextBox mF1040_0553;
		private TextBox mF1040_1160L19;
		private Label label1;
		private Label label82;
		private Label label2;
		private Label label26;
		private Label label39;
		private Label label3;
		private Label label4;
		private Label label23;
		private Label label9;
		private Label label105;
	}
}
