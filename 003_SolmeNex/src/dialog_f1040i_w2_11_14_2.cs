/*
 * Builds a fixed-layout window for W-2 items 11 through 14 from text boxes, three check boxes and
 * labels. The constructor runs InitializeComponent, which creates every control, sets its
 * position, size and tab order, then adds it to Controls. Each input starts out showing its own
 * name as its text. No handlers read or write values here.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
  public class dialog_f1040i_w2_11_14_2 : Form
  {
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Only text box set read-only; it is 276 wide on the title row at y 84.
    /// </summary>
    private TextBox rFW2_0050_2;

    private TextBox mFW2_0220_2;

    private TextBox sFW2_0242_2;

    private TextBox mFW2_0246_2;

    private TextBox sFW2_0244_2;

    private TextBox sFW2_0252_2;

    private TextBox mFW2_0256_2;

    private TextBox sFW2_0254_2;

    /// <summary>
    /// The three check boxes stack at x 192 beside the labels at x 24. AutoSize is on, so the 18x18
    /// size can be replaced by a size that fits the text.
    /// </summary>
    private CheckBox rbFW2_0265_2;

    private CheckBox rbFW2_0267_2;

    private CheckBox rbFW2_0269_2;

    private TextBox sFW2_0270_2;

    private TextBox mFW2_0272_2;

    private TextBox sFW2_0280_2;

    private TextBox mFW2_0282_2;

    private Label label23;

    private Label label26;

    private Label label47;

    private Label label24;

    private Label label5;

    private Label label22;

    private Label label6;

    private Label label21;

    private Label label27;

    private Label label36;

    private Label label52;

    private Label label54;

    private Label label65;

    private Label label97;

    private Label label1;

    /// <summary>
    /// Has empty text at y 516, below every input.
    /// </summary>
    private Label label2;

    public dialog_f1040i_w2_11_14_2()
    {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// SuspendLayout and ResumeLayout(false) bracket all the property changes so layout is not
    /// recalculated after each one.
    /// </summary>
    private void InitializeComponent()
    {
      rFW2_0050_2 = new TextBox();
      mFW2_0220_2 = new TextBox();
      sFW2_0242_2 = new TextBox();
      mFW2_0246_2 = new TextBox();
      sFW2_0244_2 = new TextBox();
      sFW2_0252_2 = new TextBox();
      mFW2_0256_2 = new TextBox();
      sFW2_0254_2 = new TextBox();
      rbFW2_0265_2 = new CheckBox();
      rbFW2_0267_2 = new CheckBox();
      rbFW2_0269_2 = new CheckBox();
      sFW2_0270_2 = new TextBox();
      mFW2_0272_2 = new TextBox();
      sFW2_0280_2 = new TextBox();
      mFW2_0282_2 = new TextBox();
      label23 = new Label();
      label26 = new Label();
      label47 = new Label();
      label24 = new Label();
      label5 = new Label();
      label22 = new Label();
      label6 = new Label();
      label21 = new Label();
      label27 = new Label();
      label36 = new Label();
      label52 = new Label();
      label54 = new Label();
      label65 = new Label();
      label97 = new Label();
      label1 = new Label();
      label2 = new Label();
      SuspendLayout();
      rFW2_0050_2.Location = new Point(300, 84);
      rFW2_0050_2.Name = "rFW2_0050_2";
      rFW2_0050_2.Size = new Size(276, 18);
      rFW2_0050_2.TabIndex = 0;
      rFW2_0050_2.ReadOnly = true;
      rFW2_0050_2.Text = "rFW2_0050_2";
      mFW2_0220_2.Location = new Point(300, 135);
      mFW2_0220_2.Name = "mFW2_0220_2";
      mFW2_0220_2.Size = new Size(100, 18);
      mFW2_0220_2.TabIndex = 1;
      mFW2_0220_2.Text = "mFW2_0220_2";
      sFW2_0242_2.Location = new Point(24, 240);
      sFW2_0242_2.Name = "sFW2_0242_2";
      sFW2_0242_2.Size = new Size(100, 18);
      sFW2_0242_2.TabIndex = 2;
      sFW2_0242_2.Text = "sFW2_0242_2";
      mFW2_0246_2.Location = new Point(168, 240);
      mFW2_0246_2.Name = "mFW2_0246_2";
      mFW2_0246_2.Size = new Size(100, 18);
      mFW2_0246_2.TabIndex = 3;
      mFW2_0246_2.Text = "mFW2_0246_2";
      sFW2_0244_2.Location = new Point(300, 240);
      sFW2_0244_2.Name = "sFW2_0244_2";
      sFW2_0244_2.Size = new Size(100, 18);
      sFW2_0244_2.TabIndex = 4;
      sFW2_0244_2.Text = "sFW2_0244_2";
      sFW2_0252_2.Location = new Point(24, 288);
      sFW2_0252_2.Name = "sFW2_0252_2";
      sFW2_0252_2.Size = new Size(100, 18);
      sFW2_0252_2.TabIndex = 5;
      sFW2_0252_2.Text = "sFW2_0252_2";
      mFW2_0256_2.Location = new Point(168, 288);
      mFW2_0256_2.Name = "mFW2_0256_2";
      mFW2_0256_2.Size = new Size(100, 18);
      mFW2_0256_2.TabIndex = 6;
      mFW2_0256_2.Text = "mFW2_0256_2";
      sFW2_0254_2.Location = new Point(300, 288);
      sFW2_0254_2.Name = "sFW2_0254_2";
      sFW2_0254_2.Size = new Size(100, 18);
      sFW2_0254_2.TabIndex = 7;
      sFW2_0254_2.Text = "sFW2_0254_2";
      rbFW2_0265_2.AutoSize = true;
      rbFW2_0265_2.Location = new Point(192, 369);
      rbFW2_0265_2.Name = "rbFW2_0265_2";
      rbFW2_0265_2.Size = new Size(18, 18);
      rbFW2_0265_2.TabIndex = 8;
      rbFW2_0265_2.Text = "rbFW2_0265_2";
      rbFW2_0267_2.AutoSize = true;
      rbFW2_0267_2.Location = new Point(192, 403);
      rbFW2_0267_2.Name = "rbFW2_0267_2";
      rbFW2_0267_2.Size = new Size(18, 18);
      rbFW2_0267_2.TabIndex = 9;
      rbFW2_0267_2.Text = "rbFW2_0267_2";
      rbFW2_0269_2.AutoSize = true;
      rbFW2_0269_2.Location = new Point(192, 440);
      rbFW2_0269_2.Name = "rbFW2_0269_2";
      rbFW2_0269_2.Size = new Size(18, 18);
      rbFW2_0269_2.TabIndex = 10;
      rbFW2_0269_2.Text = "rbFW2_0269_2";
      sFW2_0270_2.Location = new Point(300, 408);
      sFW2_0270_2.Name = "sFW2_0270_2";
      sFW2_0270_2.Size = new Size(100, 18);
      sFW2_0270_2.TabIndex = 11;
      sFW2_0270_2.Text = "sFW2_0270_2";
      mFW2_0272_2.Location = new Point(432, 408);
      mFW2_0272_2.Name = "mFW2_0272_2";
      mFW2_0272_2.Size = new Size(100, 18);
      mFW2_0272_2.TabIndex = 12;
      mFW2_0272_2.Text = "mFW2_0272_2";
      sFW2_0280_2.Location = new Point(300, 456);
      sFW2_0280_2.Name = "sFW2_0280_2";
      sFW2_0280_2.Size = new Size(100, 18);
      sFW2_0280_2.TabIndex = 13;
      sFW2_0280_2.Text = "sFW2_0280_2";
      mFW2_0282_2.Location = new Point(432, 456);
      mFW2_0282_2.Name = "mFW2_0282_2";
      mFW2_0282_2.Size = new Size(100, 18);
      mFW2_0282_2.TabIndex = 14;
      mFW2_0282_2.Text = "mFW2_0282_2";
      label23.Location = new Point(300, 219);
      label23.Name = "label23";
      label23.Size = new Size(120, 18);
      label23.TabIndex = 15;
      label23.Text = "USERRA contribution)";
      label26.Location = new Point(24, 372);
      label26.Name = "label26";
      label26.Size = new Size(150, 15);
      label26.TabIndex = 16;
      label26.Text = "Statutory employee";
      label47.Location = new Point(24, 440);
      label47.Name = "label47";
      label47.Size = new Size(150, 18);
      label47.TabIndex = 17;
      label47.Text = "Third-party sick pay";
      label24.Location = new Point(300, 204);
      label24.Name = "label24";
      label24.Size = new Size(120, 18);
      label24.TabIndex = 18;
      label24.Text = "Year  (for prior year ";
      label5.Location = new Point(24, 180);
      label5.Name = "label5";
      label5.Size = new Size(204, 13);
      label5.TabIndex = 19;
      label5.Text = "12.  Please fill in the blanks below:";
      label22.Location = new Point(24, 204);
      label22.Name = "label22";
      label22.Size = new Size(120, 18);
      label22.TabIndex = 20;
      label22.Text = "Employer's use code ";
      label6.Location = new Point(24, 336);
      label6.Name = "label6";
      label6.Size = new Size(150, 15);
      label6.TabIndex = 21;
      label6.Text = "13. Please check below:";
      label21.Location = new Point(168, 204);
      label21.Name = "label21";
      label21.Size = new Size(120, 18);
      label21.TabIndex = 22;
      label21.Text = "Employer's use ";
      label27.Location = new Point(24, 406);
      label27.Name = "label27";
      label27.Size = new Size(150, 15);
      label27.TabIndex = 23;
      label27.Text = "Retirement plan";
      label36.Location = new Point(24, 135);
      label36.Name = "label36";
      label36.Size = new Size(168, 18);
      label36.TabIndex = 24;
      label36.Text = "11. Nonqualified plans";
      label52.Location = new Point(432, 372);
      label52.Name = "label52";
      label52.Size = new Size(100, 18);
      label52.TabIndex = 25;
      label52.Text = "Benefits amount ";
      label54.Location = new Point(300, 372);
      label54.Name = "label54";
      label54.Size = new Size(100, 18);
      label54.TabIndex = 26;
      label54.Text = "Benefits type ";
      label65.Location = new Point(300, 336);
      label65.Name = "label65";
      label65.Size = new Size(230, 18);
      label65.TabIndex = 27;
      label65.Text = "14. Other";
      label97.Location = new Point(168, 219);
      label97.Name = "label97";
      label97.Size = new Size(120, 18);
      label97.TabIndex = 28;
      label97.Text = "amount ";
      label1.Location = new Point(24, 84);
      label1.Name = "label1";
      label1.Size = new Size(250, 18);
      label1.TabIndex = 29;
      label1.Text = "Form W-2 - Wage and Tax Statement 3";
      label2.Location = new Point(24, 516);
      label2.Name = "label2";
      label2.Size = new Size(350, 13);
      label2.TabIndex = 30;
      label2.Text = "";
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(615, 600);
      Controls.Add(rFW2_0050_2);
      Controls.Add(mFW2_0220_2);
      Controls.Add(sFW2_0242_2);
      Controls.Add(mFW2_0246_2);
      Controls.Add(sFW2_0244_2);
      Controls.Add(sFW2_0252_2);
      Controls.Add(mFW2_0256_2);
      Controls.Add(sFW2_0254_2);
      Controls.Add(rbFW2_0265_2);
      Controls.Add(rbFW2_0267_2);
      Controls.Add(rbFW2_0269_2);
      Controls.Add(sFW2_0270_2);
      Controls.Add(mFW2_0272_2);
      Controls.Add(sFW2_0280_2);
      Controls.Add(mFW2_0282_2);
      Controls.Add(label23);
      Controls.Add(label26);
      Controls.Add(label47);
      Controls.Add(label24);
      Controls.Add(label5);
      Controls.Add(label22);
      Controls.Add(label6);
      Controls.Add(label21);
      Controls.Add(label27);
      Controls.Add(label36);
      Controls.Add(label52);
      Controls.Add(label54);
      Controls.Add(label65);
      Controls.Add(label97);
      Controls.Add(label1);
      Controls.Add(label2);
      Name = "f1040i_w2_11_14_2";
      Text = "Dormezo.com Individual Income Tax Client Organizer";
      ResumeLayout(false);
    }
  }
}
