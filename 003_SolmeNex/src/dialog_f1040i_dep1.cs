/*
 * Lays out a fixed-size Windows Forms dialog for one dependent's details: text boxes for names,
 * number and birth year, a relationship drop-down and a check box, each beside its caption label.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_dep1 : Form
	{
		public dialog_f1040i_dep1()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// Base disposal runs on both the disposing and finalizer paths, after any owned
			// components are released.
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			rF1040_0170_0 = new TextBox();
			sF1040_0171_0 = new TextBox();
			ssnF1040_0175_0 = new TextBox();
			sF1040_0177_0 = new ComboBox();
			yF1040_9080_0 = new TextBox();
			rbF1040_DEP2 = new CheckBox();
			label1 = new Label();
			label2 = new Label();
			label7 = new Label();
			label4 = new Label();
			label6 = new Label();
			label46 = new Label();
			label41 = new Label();
			label18 = new Label();
			label9 = new Label();
			base.SuspendLayout();
			rF1040_0170_0.Location = new Point(300, 180);
			rF1040_0170_0.Name = "rF1040_0170_0";
			rF1040_0170_0.Size = new Size(276, 18);
			rF1040_0170_0.TabIndex = 0;
			rF1040_0170_0.Text = "rF1040_0170_0";
			sF1040_0171_0.Location = new Point(300, 228);
			sF1040_0171_0.Name = "sF1040_0171_0";
			sF1040_0171_0.Size = new Size(276, 18);
			sF1040_0171_0.TabIndex = 1;
			sF1040_0171_0.Text = "sF1040_0171_0";
			ssnF1040_0175_0.Location = new Point(300, 276);
			ssnF1040_0175_0.Name = "ssnF1040_0175_0";
			ssnF1040_0175_0.Size = new Size(100, 18);
			ssnF1040_0175_0.TabIndex = 2;
			ssnF1040_0175_0.Text = "ssnF1040_0175_0";
			sF1040_0177_0.FormattingEnabled = true;
			sF1040_0177_0.Items.AddRange(new object[]
			{
				"sF1040_0177_0",
				"",
				"CHILD",
				"FOSTERCHILD",
				"GRANDCHILD",
				"GRANDPARENT",
				"PARENT",
				"BROTHER",
				"SISTER",
				"AUNT",
				"UNCLE",
				"NEPHEW",
				"NIECE",
				"NONE",
				"SON",
				"DAUGHTER",
				"OTHER"
			});
			sF1040_0177_0.Location = new Point(300, 318);
			sF1040_0177_0.Name = "sF1040_0177_0";
			sF1040_0177_0.Size = new Size(125, 21);
			sF1040_0177_0.TabIndex = 3;
			yF1040_9080_0.Location = new Point(300, 372);
			yF1040_9080_0.Name = "yF1040_9080_0";
			yF1040_9080_0.Size = new Size(100, 18);
			yF1040_9080_0.TabIndex = 4;
			yF1040_9080_0.Text = "yF1040_9080_0";
			rbF1040_DEP2.AutoSize = true;
			rbF1040_DEP2.Location = new Point(300, 432);
			rbF1040_DEP2.Name = "rbF1040_DEP2";
			rbF1040_DEP2.Size = new Size(18, 18);
			rbF1040_DEP2.TabIndex = 5;
			rbF1040_DEP2.Text = "rbF1040_DEP2";
			label1.Location = new Point(24, 84);
			label1.Name = "label1";
			label1.Size = new Size(336, 18);
			label1.TabIndex = 6;
			label1.Text = "Form 1040 - U.S. Individual Income Tax Return";
			label2.Location = new Point(24, 120);
			label2.Name = "label2";
			label2.Size = new Size(336, 18);
			label2.TabIndex = 7;
			label2.Text = "Dependent 1";
			label7.Location = new Point(24, 492);
			label7.Name = "label7";
			label7.Size = new Size(168, 13);
			label7.TabIndex = 8;
			label7.Text = "";
			label4.Location = new Point(24, 180);
			label4.Name = "label4";
			label4.Size = new Size(168, 13);
			label4.TabIndex = 9;
			label4.Text = "(1) First name";
			label6.Location = new Point(24, 377);
			label6.Name = "label6";
			label6.Size = new Size(204, 13);
			label6.TabIndex = 10;
			label6.Text = "Child's year of birth";
			label46.Location = new Point(24, 281);
			label46.Name = "label46";
			label46.Size = new Size(204, 13);
			label46.TabIndex = 11;
			label46.Text = "(2) Social security number";
			label41.Location = new Point(24, 321);
			label41.Name = "label41";
			label41.Size = new Size(230, 18);
			label41.TabIndex = 12;
			label41.Text = "(3) Dependent's relationship to you";
			label18.Location = new Point(24, 228);
			label18.Name = "label18";
			label18.Size = new Size(204, 13);
			label18.TabIndex = 13;
			label18.Text = "Last name";
			label9.Location = new Point(24, 432);
			label9.Name = "label9";
			label9.Size = new Size(230, 18);
			label9.TabIndex = 14;
			label9.Text = "Check if you have another dependent";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(615, 585);
			base.Controls.Add(rF1040_0170_0);
			base.Controls.Add(sF1040_0171_0);
			base.Controls.Add(ssnF1040_0175_0);
			base.Controls.Add(sF1040_0177_0);
			base.Controls.Add(yF1040_9080_0);
			base.Controls.Add(rbF1040_DEP2);
			base.Controls.Add(label1);
			base.Controls.Add(label2);
			base.Controls.Add(label7);
			base.Controls.Add(label4);
			base.Controls.Add(label6);
			base.Controls.Add(label46);
			base.Controls.Add(label41);
			base.Controls.Add(label18);
			base.Controls.Add(label9);
			base.Name = "f1040i_dep1";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			base.ResumeLayout(false);
		}

		private IContainer components;
		private TextBox rF1040_0170_0;
		private TextBox sF1040_0171_0;
		private TextBox ssnF1040_0175_0;
		private ComboBox sF1040_0177_0;
		private TextBox yF1040_9080_0;
		private CheckBox rbF1040_DEP2;
		private Label label1;
		private Label label2;
		private Label label7;
		private Label label4;
		private Label label6;
		private Label label46;
		private Label label41;
		private Label label18;
		private Label label9;
	}
}
