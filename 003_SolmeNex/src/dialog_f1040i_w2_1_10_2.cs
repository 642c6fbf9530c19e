/*
 * Builds a fixed-layout window for W-2 items 1 through 10. It has a read-only box on the title row
 * and ten text boxes at x 300, spaced 36 apart from y 132 to 456. Tab order runs 0 to 10 from top
 * to bottom.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
  public class dialog_f1040i_w2_1_10_2 : Form
  {
    /// <summary>
    /// Nothing here assigns components, so Dispose skips it. base.Dispose still disposes the added
    /// controls.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private TextBox rFW2_0050_2;

    private TextBox mFW2_0120_2;

    private TextBox mFW2_0130_2;

    private TextBox mFW2_0140A_2;

    private TextBox mFW2_0150A_2;

    private TextBox mFW2_0160A_2;

    private TextBox mFW2_0170A_2;

    private TextBox mFW2_0180_2;

    private TextBox mFW2_0190_2;

    private TextBox mFW2_0200_2;

    private TextBox mFW2_0210_2;

    private Label label1;

    private Label label30;

    private Label label2;

    private Label label35;

    private Label label37;

    private Label label12;

    private Label label34;

    private Label label39;

    private Label label33;

    private Label label32;

    private Label label38;

    private Label label31;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Defined before the constructor. Member order does not matter because the constructor calls
    /// it by name.
    /// </summary>
    private void InitializeComponent()
    {
      rFW2_0050_2 = new TextBox();
      mFW2_0120_2 = new TextBox();
      mFW2_0130_2 = new TextBox();
      mFW2_0140A_2 = new TextBox();
      mFW2_0150A_2 = new TextBox();
      mFW2_0160A_2 = new TextBox();
      mFW2_0170A_2 = new TextBox();
      mFW2_0180_2 = new TextBox();
      mFW2_0190_2 = new TextBox();
      mFW2_0200_2 = new TextBox();
      mFW2_0210_2 = new TextBox();
      label1 = new Label();
      label30 = new Label();
      label2 = new Label();
      label35 = new Label();
      label37 = new Label();
      label12 = new Label();
      label34 = new Label();
      label39 = new Label();
      label33 = new Label();
      label32 = new Label();
      label38 = new Label();
      label31 = new Label();
      SuspendLayout();
      rFW2_0050_2.Location = new Point(300, 84);
      rFW2_0050_2.Name = "rFW2_0050_2";
      rFW2_0050_2.Size = new Size(276, 18);
      rFW2_0050_2.TabIndex = 0;
      rFW2_0050_2.ReadOnly = true;
      rFW2_0050_2.Text = "rFW2_0050_2";
      mFW2_0120_2.Location = new Point(300, 132);
      mFW2_0120_2.Name = "mFW2_0120_2";
      mFW2_0120_2.Size = new Size(100, 18);
      mFW2_0120_2.TabIndex = 1;
      mFW2_0120_2.Text = "mFW2_0120_2";
      mFW2_0130_2.Location = new Point(300, 168);
      mFW2_0130_2.Name = "mFW2_0130_2";
      mFW2_0130_2.Size = new Size(100, 18);
      mFW2_0130_2.TabIndex = 2;
      mFW2_0130_2.Text = "mFW2_0130_2";
      mFW2_0140A_2.Location = new Point(300, 204);
      mFW2_0140A_2.Name = "mFW2_0140A_2";
      mFW2_0140A_2.Size = new Size(100, 18);
      mFW2_0140A_2.TabIndex = 3;
      mFW2_0140A_2.Text = "mFW2_0140A_2";
      mFW2_0150A_2.Location = new Point(300, 240);
      mFW2_0150A_2.Name = "mFW2_0150A_2";
      mFW2_0150A_2.Size = new Size(100, 18);
      mFW2_0150A_2.TabIndex = 4;
      mFW2_0150A_2.Text = "mFW2_0150A_2";
      mFW2_0160A_2.Location = new Point(300, 276);
      mFW2_0160A_2.Name = "mFW2_0160A_2";
      mFW2_0160A_2.Size = new Size(100, 18);
      mFW2_0160A_2.TabIndex = 5;
      mFW2_0160A_2.Text = "mFW2_0160A_2";
      mFW2_0170A_2.Location = new Point(300, 312);
      mFW2_0170A_2.Name = "mFW2_0170A_2";
      mFW2_0170A_2.Size = new Size(100, 18);
      mFW2_0170A_2.TabIndex = 6;
      mFW2_0170A_2.Text = "mFW2_0170A_2";
      mFW2_0180_2.Location = new Point(300, 348);
      mFW2_0180_2.Name = "mFW2_0180_2";
      mFW2_0180_2.Size = new Size(100, 18);
      mFW2_0180_2.TabIndex = 7;
      mFW2_0180_2.Text = "mFW2_0180_2";
      mFW2_0190_2.Location = new Point(300, 384);
      mFW2_0190_2.Name = "mFW2_0190_2";
      mFW2_0190_2.Size = new Size(100, 18);
      mFW2_0190_2.TabIndex = 8;
      mFW2_0190_2.Text = "mFW2_0190_2";
      mFW2_0200_2.Location = new Point(300, 420);
      mFW2_0200_2.Name = "mFW2_0200_2";
      mFW2_0200_2.Size = new Size(100, 18);
      mFW2_0200_2.TabIndex = 9;
      mFW2_0200_2.Text = "mFW2_0200_2";
      mFW2_0210_2.Location = new Point(300, 456);
      mFW2_0210_2.Name = "mFW2_0210_2";
      mFW2_0210_2.Size = new Size(100, 18);
      mFW2_0210_2.TabIndex = 10;
      mFW2_0210_2.Text = "mFW2_0210_2";
      label1.Location = new Point(24, 84);
      label1.Name = "label1";
      label1.Size = new Size(250, 18);
      label1.TabIndex = 11;
      label1.Text = "Form W-2 - Wage and Tax Statement 3";
      label30.Location = new Point(24, 312);
      label30.Name = "label30";
      label30.Size = new Size(168, 18);
      label30.TabIndex = 12;
      label30.Text = "6. Medicare tax withheld";
      label2.Location = new Point(24, 516);
      label2.Name = "label2";
      label2.Size = new Size(350, 18);
      label2.TabIndex = 13;
      label2.Text = "";
      label35.Location = new Point(24, 204);
      label35.Name = "label35";
      label35.Size = new Size(168, 18);
      label35.TabIndex = 14;
      label35.Text = "3. Social security wags";
      label37.Location = new Point(24, 348);
      label37.Name = "label37";
      label37.Size = new Size(204, 18);
      label37.TabIndex = 15;
      label37.Text = "7. Social security tips";
      label12.Location = new Point(24, 240);
      label12.Name = "label12";
      label12.Size = new Size(230, 18);
      label12.TabIndex = 16;
      label12.Text = "4. Social security tax withheld";
      label34.Location = new Point(24, 132);
      label34.Name = "label34";
      label34.Size = new Size(204, 18);
      label34.TabIndex = 17;
      label34.Text = "1. Wages, tips, other compensation";
      label39.Location = new Point(24, 384);
      label39.Name = "label39";
      label39.Size = new Size(168, 18);
      label39.TabIndex = 18;
      label39.Text = "8. Allocated tips";
      label33.Location = new Point(24, 276);
      label33.Name = "label33";
      label33.Size = new Size(168, 18);
      label33.TabIndex = 19;
      label33.Text = "5. Medicare wages and tips";
      label32.Location = new Point(24, 168);
      label32.Name = "label32";
      label32.Size = new Size(204, 18);
      label32.TabIndex = 20;
      label32.Text = "2. Federal income tax withheld";
      label38.Location = new Point(24, 456);
      label38.Name = "label38";
      label38.Size = new Size(168, 18);
      label38.TabIndex = 21;
      label38.Text = "10. Dependent care benefits";
      label31.Location = new Point(24, 420);
      label31.Name = "label31";
      label31.Size = new Size(230, 18);
      label31.TabIndex = 22;
      label31.Text = "9. Advance EIC payments";
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(615, 600);
      Controls.Add(rFW2_0050_2);
      Controls.Add(mFW2_0120_2);
      Controls.Add(mFW2_0130_2);
      Controls.Add(mFW2_0140A_2);
      Controls.Add(mFW2_0150A_2);
      Controls.Add(mFW2_0160A_2);
      Controls.Add(mFW2_0170A_2);
      Controls.Add(mFW2_0180_2);
      Controls.Add(mFW2_0190_2);
      Controls.Add(mFW2_0200_2);
      Controls.Add(mFW2_0210_2);
      Controls.Add(label1);
      Controls.Add(label30);
      Controls.Add(label2);
      Controls.Add(label35);
      Controls.Add(label37);
      Controls.Add(label12);
      Controls.Add(label34);
      Controls.Add(label39);
      Controls.Add(label33);
      Controls.Add(label32);
      Controls.Add(label38);
      Controls.Add(label31);
      Text = "Dormezo.com Individual Income Tax Client Organizer";
      Name = "f1040i_w2_1_10_2";
      ResumeLayout(false);
    }

    public dialog_f1040i_w2_1_10_2()
    {
      InitializeComponent();
    }
  }
}
