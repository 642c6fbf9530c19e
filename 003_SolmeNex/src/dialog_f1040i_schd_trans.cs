/*
 * Builds a Windows Forms dialog with a grid of text boxes, seven rows by five headed columns, for
 * capital gain and loss transactions. The constructor calls InitializeComponent, which creates,
 * places and adds every control between SuspendLayout and ResumeLayout.
 */
using System.Windows.Forms;

namespace SolmeNex
{
    public class dialog_f1040i_schd_trans : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The suffix _0 to _6 gives the row, and the five prefixes give the columns from left to
        /// right.
        /// </summary>
        private TextBox rFSCHD_8000_0;
        private TextBox dFSCHD_8010_0;
        private TextBox dFSCHD_8020_0;
        private TextBox mFSCHD_8030_0;
        private TextBox mFSCHD_8040_0;
        private Label label1;
        private Label label20;
        private Label label10;
        private Label label11;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox rFSCHD_8000_1;
        private TextBox dFSCHD_8010_1;
        private TextBox dFSCHD_8020_1;
        private TextBox mFSCHD_8030_1;
        private TextBox mFSCHD_8040_1;
        private TextBox rFSCHD_8000_2;
        private TextBox dFSCHD_8010_2;
        private TextBox dFSCHD_8020_2;
        private TextBox mFSCHD_8030_2;
        private TextBox mFSCHD_8040_2;
        private TextBox rFSCHD_8000_3;
        private TextBox dFSCHD_8010_3;
        private TextBox dFSCHD_8020_3;
        private TextBox mFSCHD_8030_3;
        private TextBox mFSCHD_8040_3;
        private TextBox rFSCHD_8000_4;
        private TextBox dFSCHD_8010_4;
        private TextBox dFSCHD_8020_4;
        private TextBox mFSCHD_8030_4;
        private TextBox mFSCHD_8040_4;
        private TextBox rFSCHD_8000_5;
        private TextBox dFSCHD_8010_5;
        private TextBox dFSCHD_8020_5;
        private TextBox mFSCHD_8030_5;
        private TextBox mFSCHD_8040_5;
        private TextBox rFSCHD_8000_6;
        private TextBox dFSCHD_8010_6;
        private TextBox dFSCHD_8020_6;
        private TextBox mFSCHD_8030_6;
        private TextBox mFSCHD_8040_6;

        public dialog_f1040i_schd_trans()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the components container only when disposing is true and it is non-null, then
        /// lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows are 48 pixels apart starting at y=168, so row 6 sits at 168+6*48=456. Columns are
        /// 117 apart starting at x=24. Each box starts with its own name as its text, and tab order
        /// covers row 0, then the labels, then rows 1 to 6.
        /// </summary>
        private void InitializeComponent()
        {
            this.rFSCHD_8000_0 = new TextBox();
            this.dFSCHD_8010_0 = new TextBox();
            this.dFSCHD_8020_0 = new TextBox();
            this.mFSCHD_8030_0 = new TextBox();
            this.mFSCHD_8040_0 = new TextBox();
            this.label1 = new Label();
            this.label20 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.rFSCHD_8000_1 = new TextBox();
            this.dFSCHD_8010_1 = new TextBox();
            this.dFSCHD_8020_1 = new TextBox();
            this.mFSCHD_8030_1 = new TextBox();
            this.mFSCHD_8040_1 = new TextBox();
            this.rFSCHD_8000_2 = new TextBox();
            this.dFSCHD_8010_2 = new TextBox();
            this.dFSCHD_8020_2 = new TextBox();
            this.mFSCHD_8030_2 = new TextBox();
            this.mFSCHD_8040_2 = new TextBox();
            this.rFSCHD_8000_3 = new TextBox();
            this.dFSCHD_8010_3 = new TextBox();
            this.dFSCHD_8020_3 = new TextBox();
            this.mFSCHD_8030_3 = new TextBox();
            this.mFSCHD_8040_3 = new TextBox();
            this.rFSCHD_8000_4 = new TextBox();
            this.dFSCHD_8010_4 = new TextBox();
            this.dFSCHD_8020_4 = new TextBox();
            this.mFSCHD_8030_4 = new TextBox();
            this.mFSCHD_8040_4 = new TextBox();
            this.rFSCHD_8000_5 = new TextBox();
            this.dFSCHD_8010_5 = new TextBox();
            this.dFSCHD_8020_5 = new TextBox();
            this.mFSCHD_8030_5 = new TextBox();
            this.mFSCHD_8040_5 = new TextBox();
            this.rFSCHD_8000_6 = new TextBox();
            this.dFSCHD_8010_6 = new TextBox();
            this.dFSCHD_8020_6 = new TextBox();
            this.mFSCHD_8030_6 = new TextBox();
            this.mFSCHD_8040_6 = new TextBox();
            this.SuspendLayout();
            // rFSCHD_8000_0
            this.rFSCHD_8000_0.Location = new System.Drawing.Point(24, 168);
            this.rFSCHD_8000_0.Name = "rFSCHD_8000_0";
            this.rFSCHD_8000_0.Size = new System.Drawing.Size(100, 18);
            this.rFSCHD_8000_0.TabIndex = 0;
            this.rFSCHD_8000_0.Text = "rFSCHD_8000_0";
            // dFSCHD_8010_0
            this.dFSCHD_8010_0.Location = new System.Drawing.Point(141, 168);
            this.dFSCHD_8010_0.Name = "dFSCHD_8010_0";
            this.dFSCHD_8010_0.Size = new System.Drawing.Size(100, 18);
            this.dFSCHD_8010_0.TabIndex = 1;
            this.dFSCHD_8010_0.Text = "dFSCHD_8010_0";
            // dFSCHD_8020_0
            this.dFSCHD_8020_0.Location = new System.Drawing.Point(258, 168);
            this.dFSCHD_8020_0.Name = "dFSCHD_8020_0";
            this.dFSCHD_8020_0.Size = new System.Drawing.Size(100, 18);
            this.dFSCHD_8020_0.TabIndex = 2;
            this.dFSCHD_8020_0.Text = "dFSCHD_8020_0";
            // mFSCHD_8030_0
            this.mFSCHD_8030_0.Location = new System.Drawing.Point(375, 168);
            this.mFSCHD_8030_0.Name = "mFSCHD_8030_0";
            this.mFSCHD_8030_0.Size = new System.Drawing.Size(100, 18);
            this.mFSCHD_8030_0.TabIndex = 3;
            this.mFSCHD_8030_0.Text = "mFSCHD_8030_0";
            // mFSCHD_8040_0
            this.mFSCHD_8040_0.Location = new System.Drawing.Point(492, 168);
            this.mFSCHD_8040_0.Name = "mFSCHD_8040_0";
            this.mFSCHD_8040_0.Size = new System.Drawing.Size(100, 18);
            this.mFSCHD_8040_0.TabIndex = 4;
            this.mFSCHD_8040_0.Text = "mFSCHD_8040_0";
            // label1
            this.label1.Location = new System.Drawing.Point(24, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(450, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "Form 1040 - Schedule D - Capital Gains and Losses - Transactions";
            // label20
            this.label20.Location = new System.Drawing.Point(24, 528);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(350, 18);
            this.label20.TabIndex = 6;
            this.label20.Text = "   ";
            // label10
            this.label10.Location = new System.Drawing.Point(24, 130);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 18);
            this.label10.TabIndex = 7;
            this.label10.Text = "(a) Description";
            // label11
            this.label11.Location = new System.Drawing.Point(141, 130);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 18);
            this.label11.TabIndex = 8;
            this.label11.Text = "(b) Date acquired";
            // label2
            this.label2.Location = new System.Drawing.Point(258, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 18);
            this.label2.TabIndex = 9;
            this.label2.Text = "(c) Date sold";
            // label3
            this.label3.Location = new System.Drawing.Point(375, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 18);
            this.label3.TabIndex = 10;
            this.label3.Text = "(d) Sales price";
            // label4
            this.label4.Location = new System.Drawing.Point(492, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 18);
            this.label4.TabIndex = 11;
            this.label4.Text = "(e) Cost";
            // rFSCHD_8000_1
            this.rFSCHD_8000_1.Location = new System.Drawing.Point(24, 216);
            this.rFSCHD_8000_1.Name = "rFSCHD_8000_1";
            this.rFSCHD_8000_1.Size = new System.Drawing.Size(100, 18);
            this.rFSCHD_8000_1.TabIndex = 12;
            this.rFSCHD_8000_1.Text = "rFSCHD_8000_1";
            // dFSCHD_8010_1
            this.dFSCHD_8010_1.Location = new System.Drawing.Point(141, 216);
            this.dFSCHD_8010_1.Name = "dFSCHD_8010_1";
            this.dFSCHD_8010_1.Size = new System.Drawing.Size(100, 18);
            this.dFSCHD_8010_1.TabIndex = 13;
            this.dFSCHD_8010_1.Text = "dFSCHD_8010_1";
            // dFSCHD_8020_1
            this.dFSCHD_8020_1.Location = new System.Drawing.Point(258, 216);
            this.dFSCHD_8020_1.Name = "dFSCHD_8020_1";
            this.dFSCHD_8020_1.Size = new System.Drawing.Size(100, 18);
            this.dFSCHD_8020_1.TabIndex = 14;
            this.dFSCHD_8020_1.Text = "dFSCHD_8020_1";
            // mFSCHD_8030_1
            this.mFSCHD_8030_1.Location = new System.Drawing.Point(375, 216);
            this.mFSCHD_8030_1.Name = "mFSCHD_8030_1";
            this.mFSCHD_8030_1.Size = new System.Drawing.Size(100, 18);
            this.mFSCHD_8030_1.TabIndex = 15;
            this.mFSCHD_8030_1.Text = "mFSCHD_8030_1";
            // mFSCHD_8040_1
            this.mFSCHD_8040_1.Location = new System.Drawing.Point(492, 216);
            this.mFSCHD_8040_1.Name = "mFSCHD_8040_1";
            this.mFSCHD_8040_1.Size = new System.Drawing.Size(100, 18);
            this.mFSCHD_8040_1.TabIndex = 16;
            this.mFSCHD_8040_1.Text = "mFSCHD_8040_1";
            // rFSCHD_8000_2
            this.rFSCHD_8000_2.Location = new System.Drawing.Point(24, 264);
            this.rFSCHD_8000_2.Name = "rFSCHD_8000_2";
            this.rFSCHD_8000_2.Size = new System.Drawing.Size(100, 18);
            this.rFSCHD_8000_2.TabIndex = 17;
            this.rFSCHD_8000_2.Text = "rFSCHD_8000_2";
            // dFSCHD_8010_2
            this.dFSCHD_8010_2.Location = new System.Drawing.Point(141, 264);
            this.dFSCHD_8010_2.Name = "dFSCHD_8010_2";
            this.dFSCHD_8010_2.Size = new System.Drawing.Size(100, 18);
            this.dFSCHD_8010_2.TabIndex = 18;
            this.dFSCHD_8010_2.Text = "dFSCHD_8010_2";
            // dFSCHD_8020_2
            this.dFSCHD_8020_2.Location = new System.Drawing.Point(258, 264);
            this.dFSCHD_8020_2.Name = "dFSCHD_8020_2";
            this.dFSCHD_8020_2.Size = new System.Drawing.Size(100, 18);
            this.dFSCHD_8020_2.TabIndex = 19;
            this.dFSCHD_8020_2.Text = "dFSCHD_8020_2";
            // mFSCHD_8030_2
            this.mFSCHD_8030_2.Location = new System.Drawing.Point(375, 264);
            this.mFSCHD_8030_2.Name = "mFSCHD_8030_2";
            this.mFSCHD_8030_2.Size = new System.Drawing.Size(100, 18);
            this.mFSCHD_8030_2.TabIndex = 20;
            this.mFSCHD_8030_2.Text = "mFSCHD_8030_2";
            // mFSCHD_8040_2
            this.mFSCHD_8040_2.Location = new System.Drawing.Point(492, 264);
            this.mFSCHD_8040_2.Name = "mFSCHD_8040_2";
            this.mFSCHD_8040_2.Size = new System.Drawing.Size(100, 18);
            this.mFSCHD_8040_2.TabIndex = 21;
            this.mFSCHD_8040_2.Text = "mFSCHD_8040_2";
            // rFSCHD_8000_3
            this.rFSCHD_8000_3.Location = new System.Drawing.Point(24, 312);
            this.rFSCHD_8000_3.Name = "rFSCHD_8000_3";
            this.rFSCHD_8000_3.Size = new System.Drawing.Size(100, 18);
            this.rFSCHD_8000_3.TabIndex = 22;
            this.rFSCHD_8000_3.Text = "rFSCHD_8000_3";
            // dFSCHD_8010_3
            this.dFSCHD_8010_3.Location = new System.Drawing.Point(141, 312);
            this.dFSCHD_8010_3.Name = "dFSCHD_8010_3";
            this.dFSCHD_8010_3.Size = new System.Drawing.Size(100, 18);
            this.dFSCHD_8010_3.TabIndex = 23;
            this.dFSCHD_8010_3.Text = "dFSCHD_8010_3";
            // dFSCHD_8020_3
            this.dFSCHD_8020_3.Location = new System.Drawing.Point(258, 312);
            this.dFSCHD_8020_3.Name = "dFSCHD_8020_3";
            this.dFSCHD_8020_3.Size = new System.Drawing.Size(100, 18);
            this.dFSCHD_8020_3.TabIndex = 24;
            this.dFSCHD_8020_3.Text = "dFSCHD_8020_3";
            // mFSCHD_8030_3
            this.mFSCHD_8030_3.Location = new System.Drawing.Point(375, 312);
            this.mFSCHD_8030_3.Name = "mFSCHD_8030_3";
            this.mFSCHD_8030_3.Size = new System.Drawing.Size(100, 18);
            this.mFSCHD_8030_3.TabIndex = 25;
            this.mFSCHD_8030_3.Text = "mFSCHD_8030_3";
            // mFSCHD_8040_3
            this.mFSCHD_8040_3.Location = new System.Drawing.Point(492, 312);
            this.mFSCHD_8040_3.Name = "mFSCHD_8040_3";
            this.mFSCHD_8040_3.Size = new System.Drawing.Size(100, 18);
            this.mFSCHD_8040_3.TabIndex = 26;
            this.mFSCHD_8040_3.Text = "mFSCHD_8040_3";
            // rFSCHD_8000_4
            this.rFSCHD_8000_4.Location = new System.Drawing.Point(24, 360);
            this.rFSCHD_8000_4.Name = "rFSCHD_8000_4";
            this.rFSCHD_8000_4.Size = new System.Drawing.Size(100, 18);
            this.rFSCHD_8000_4.TabIndex = 27;
            this.rFSCHD_8000_4.Text = "rFSCHD_8000_4";
            // dFSCHD_8010_4
            this.dFSCHD_8010_4.Location = new System.Drawing.Point(141, 360);
            this.dFSCHD_8010_4.Name = "dFSCHD_8010_4";
            this.dFSCHD_8010_4.Size = new System.Drawing.Size(100, 18);
            this.dFSCHD_8010_4.TabIndex = 28;
            this.dFSCHD_8010_4.Text = "dFSCHD_8010_4";
            // dFSCHD_8020_4
            this.dFSCHD_8020_4.Location = new System.Drawing.Point(258, 360);
            this.dFSCHD_8020_4.Name = "dFSCHD_8020_4";
            this.dFSCHD_8020_4.Size = new System.Drawing.Size(100, 18);
            this.dFSCHD_8020_4.TabIndex = 29;
            this.dFSCHD_8020_4.Text = "dFSCHD_8020_4";
            // mFSCHD_8030_4
            this.mFSCHD_8030_4.Location = new System.Drawing.Point(375, 360);
            this.mFSCHD_8030_4.Name = "mFSCHD_8030_4";
            this.mFSCHD_8030_4.Size = new System.Drawing.Size(100, 18);
            this.mFSCHD_8030_4.TabIndex = 30;
            this.mFSCHD_8030_4.Text = "mFSCHD_8030_4";
            // mFSCHD_8040_4
            this.mFSCHD_8040_4.Location = new System.Drawing.Point(492, 360);
            this.mFSCHD_8040_4.Name = "mFSCHD_8040_4";
            this.mFSCHD_8040_4.Size = new System.Drawing.Size(100, 18);
            this.mFSCHD_8040_4.TabIndex = 31;
            this.mFSCHD_8040_4.Text = "mFSCHD_8040_4";
            // rFSCHD_8000_5
            this.rFSCHD_8000_5.Location = new System.Drawing.Point(24, 408);
            this.rFSCHD_8000_5.Name = "rFSCHD_8000_5";
            this.rFSCHD_8000_5.Size = new System.Drawing.Size(100, 18);
            this.rFSCHD_8000_5.TabIndex = 32;
            this.rFSCHD_8000_5.Text = "rFSCHD_8000_5";
            // dFSCHD_8010_5
            this.dFSCHD_8010_5.Location = new System.Drawing.Point(141, 408);
            this.dFSCHD_8010_5.Name = "dFSCHD_8010_5";
            this.dFSCHD_8010_5.Size = new System.Drawing.Size(100, 18);
            this.dFSCHD_8010_5.TabIndex = 33;
            this.dFSCHD_8010_5.Text = "dFSCHD_8010_5";
            // dFSCHD_8020_5
            this.dFSCHD_8020_5.Location = new System.Drawing.Point(258, 408);
            this.dFSCHD_8020_5.Name = "dFSCHD_8020_5";
            this.dFSCHD_8020_5.Size = new System.Drawing.Size(100, 18);
            this.dFSCHD_8020_5.TabIndex = 34;
            this.dFSCHD_8020_5.Text = "dFSCHD_8020_5";
            // mFSCHD_8030_5
            this.mFSCHD_8030_5.Location = new System.Drawing.Point(375, 408);
            this.mFSCHD_8030_5.Name = "mFSCHD_8030_5";
            this.mFSCHD_8030_5.Size = new System.Drawing.Size(100, 18);
            this.mFSCHD_8030_5.TabIndex = 35;
            this.mFSCHD_8030_5.Text = "mFSCHD_8030_5";
            // mFSCHD_8040_5
            this.mFSCHD_8040_5.Location = new System.Drawing.Point(492, 408);
            this.mFSCHD_8040_5.Name = "mFSCHD_8040_5";
            this.mFSCHD_8040_5.Size = new System.Drawing.Size(100, 18);
            this.mFSCHD_8040_5.TabIndex = 36;
            this.mFSCHD_8040_5.Text = "mFSCHD_8040_5";
            // rFSCHD_8000_6
            this.rFSCHD_8000_6.Location = new System.Drawing.Point(24, 456);
            this.rFSCHD_8000_6.Name = "rFSCHD_8000_6";
            this.rFSCHD_8000_6.Size = new System.Drawing.Size(100, 18);
            this.rFSCHD_8000_6.TabIndex = 37;
            this.rFSCHD_8000_6.Text = "rFSCHD_8000_6";
            // dFSCHD_8010_6
            this.dFSCHD_8010_6.Location = new System.Drawing.Point(141, 456);
            this.dFSCHD_8010_6.Name = "dFSCHD_8010_6";
            this.dFSCHD_8010_6.Size = new System.Drawing.Size(100, 18);
            this.dFSCHD_8010_6.TabIndex = 38;
            this.dFSCHD_8010_6.Text = "dFSCHD_8010_6";
            // dFSCHD_8020_6
            this.dFSCHD_8020_6.Location = new System.Drawing.Point(258, 456);
            this.dFSCHD_8020_6.Name = "dFSCHD_8020_6";
            this.dFSCHD_8020_6.Size = new System.Drawing.Size(100, 18);
            this.dFSCHD_8020_6.TabIndex = 39;
            this.dFSCHD_8020_6.Text = "dFSCHD_8020_6";
            // mFSCHD_8030_6
            this.mFSCHD_8030_6.Location = new System.Drawing.Point(375, 456);
            this.mFSCHD_8030_6.Name = "mFSCHD_8030_6";
            this.mFSCHD_8030_6.Size = new System.Drawing.Size(100, 18);
            this.mFSCHD_8030_6.TabIndex = 40;
            this.mFSCHD_8030_6.Text = "mFSCHD_8030_6";
            // mFSCHD_8040_6
            this.mFSCHD_8040_6.Location = new System.Drawing.Point(492, 456);
            this.mFSCHD_8040_6.Name = "mFSCHD_8040_6";
            this.mFSCHD_8040_6.Size = new System.Drawing.Size(100, 18);
            this.mFSCHD_8040_6.TabIndex = 41;
            this.mFSCHD_8040_6.Text = "mFSCHD_8040_6";
            // dialog_f1040i_schd_trans
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 600);
            this.Controls.Add(this.rFSCHD_8000_0);
            this.Controls.Add(this.dFSCHD_8010_0);
            this.Controls.Add(this.dFSCHD_8020_0);
            this.Controls.Add(this.mFSCHD_8030_0);
            this.Controls.Add(this.mFSCHD_8040_0);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.rFSCHD_8000_1);
            this.Controls.Add(this.dFSCHD_8010_1);
            this.Controls.Add(this.dFSCHD_8020_1);
            this.Controls.Add(this.mFSCHD_8030_1);
            this.Controls.Add(this.mFSCHD_8040_1);
            this.Controls.Add(this.rFSCHD_8000_2);
            this.Controls.Add(this.dFSCHD_8010_2);
            this.Controls.Add(this.dFSCHD_8020_2);
            this.Controls.Add(this.mFSCHD_8030_2);
            this.Controls.Add(this.mFSCHD_8040_2);
            this.Controls.Add(this.rFSCHD_8000_3);
            this.Controls.Add(this.dFSCHD_8010_3);
            this.Controls.Add(this.dFSCHD_8020_3);
            this.Controls.Add(this.mFSCHD_8030_3);
            this.Controls.Add(this.mFSCHD_8040_3);
            this.Controls.Add(this.rFSCHD_8000_4);
            this.Controls.Add(this.dFSCHD_8010_4);
            this.Controls.Add(this.dFSCHD_8020_4);
            this.Controls.Add(this.mFSCHD_8030_4);
            this.Controls.Add(this.mFSCHD_8040_4);
            this.Controls.Add(this.rFSCHD_8000_5);
            this.Controls.Add(this.dFSCHD_8010_5);
            this.Controls.Add(this.dFSCHD_8020_5);
            this.Controls.Add(this.mFSCHD_8030_5);
            this.Controls.Add(this.mFSCHD_8040_5);
            this.Controls.Add(this.rFSCHD_8000_6);
            this.Controls.Add(this.dFSCHD_8010_6);
            this.Controls.Add(this.dFSCHD_8020_6);
            this.Controls.Add(this.mFSCHD_8030_6);
            this.Controls.Add(this.mFSCHD_8040_6);
            this.Name = "f1040i_schd_trans";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            this.ResumeLayout(false);
        }
    }
}
