/*
 * Lays out an earned income credit dialog as a four-row grid under column headers at y 192. Each
 * row has a read-only first-name box at x 24, a read-only last-name box at x 228 and a checkbox at
 * x 492. Rows sit 48 pixels apart from y 240 to y 384, and tab order runs across each row before
 * moving down.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolmeNex
{
    public class dialog_f1040i_eiccs : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox sF1040I_DEP1;
        private System.Windows.Forms.TextBox sF1040_0171_0;
        /// <summary>
        /// Each checkbox is independent; the two-child limit in label7 and label8 is shown as text
        /// only, and nothing in this class counts checked boxes.
        /// </summary>
        private System.Windows.Forms.CheckBox rbF1040_EICTRAN_0;
        private System.Windows.Forms.TextBox sF1040I_DEP2;
        private System.Windows.Forms.TextBox sF1040_0171_1;
        private System.Windows.Forms.CheckBox rbF1040_EICTRAN_1;
        private System.Windows.Forms.TextBox sF1040I_DEP3;
        private System.Windows.Forms.TextBox sF1040_0171_2;
        private System.Windows.Forms.CheckBox rbF1040_EICTRAN_2;
        private System.Windows.Forms.TextBox sF1040I_DEP4;
        private System.Windows.Forms.TextBox sF1040_0171_3;
        private System.Windows.Forms.CheckBox rbF1040_EICTRAN_3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// label5 and label6 stack at y 192 and y 207 to form a two-line header over the checkbox
        /// column.
        /// </summary>
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.sF1040I_DEP1 = new System.Windows.Forms.TextBox();
            this.sF1040_0171_0 = new System.Windows.Forms.TextBox();
            this.rbF1040_EICTRAN_0 = new System.Windows.Forms.CheckBox();
            this.sF1040I_DEP2 = new System.Windows.Forms.TextBox();
            this.sF1040_0171_1 = new System.Windows.Forms.TextBox();
            this.rbF1040_EICTRAN_1 = new System.Windows.Forms.CheckBox();
            this.sF1040I_DEP3 = new System.Windows.Forms.TextBox();
            this.sF1040_0171_2 = new System.Windows.Forms.TextBox();
            this.rbF1040_EICTRAN_2 = new System.Windows.Forms.CheckBox();
            this.sF1040I_DEP4 = new System.Windows.Forms.TextBox();
            this.sF1040_0171_3 = new System.Windows.Forms.TextBox();
            this.rbF1040_EICTRAN_3 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();

            this.SuspendLayout();

            // label1
            this.label1.Location = new System.Drawing.Point(24, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Form 1040 - Schedule EIC - Earned Income Credit";

            // label2
            this.label2.Location = new System.Drawing.Point(24, 468);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(400, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "";

            // sF1040I_DEP1
            this.sF1040I_DEP1.Location = new System.Drawing.Point(24, 240);
            this.sF1040I_DEP1.Name = "sF1040I_DEP1";
            this.sF1040I_DEP1.Size = new System.Drawing.Size(200, 18);
            this.sF1040I_DEP1.TabIndex = 2;
            this.sF1040I_DEP1.ReadOnly = true;
            this.sF1040I_DEP1.Text = "sF1040I_DEP1";

            // sF1040_0171_0
            this.sF1040_0171_0.Location = new System.Drawing.Point(228, 240);
            this.sF1040_0171_0.Name = "sF1040_0171_0";
            this.sF1040_0171_0.Size = new System.Drawing.Size(200, 18);
            this.sF1040_0171_0.TabIndex = 3;
            this.sF1040_0171_0.ReadOnly = true;
            this.sF1040_0171_0.Text = "sF1040_0171_0";

            // rbF1040_EICTRAN_0
            this.rbF1040_EICTRAN_0.AutoSize = true;
            this.rbF1040_EICTRAN_0.Location = new System.Drawing.Point(492, 240);
            this.rbF1040_EICTRAN_0.Name = "rbF1040_EICTRAN_0";
            this.rbF1040_EICTRAN_0.Size = new System.Drawing.Size(18, 18);
            this.rbF1040_EICTRAN_0.TabIndex = 4;
            this.rbF1040_EICTRAN_0.Text = "rbF1040_EICTRAN_0";

            // sF1040I_DEP2
            this.sF1040I_DEP2.Location = new System.Drawing.Point(24, 288);
            this.sF1040I_DEP2.Name = "sF1040I_DEP2";
            this.sF1040I_DEP2.Size = new System.Drawing.Size(200, 18);
            this.sF1040I_DEP2.TabIndex = 5;
            this.sF1040I_DEP2.ReadOnly = true;
            this.sF1040I_DEP2.Text = "sF1040I_DEP2";

            // sF1040_0171_1
            this.sF1040_0171_1.Location = new System.Drawing.Point(228, 288);
            this.sF1040_0171_1.Name = "sF1040_0171_1";
            this.sF1040_0171_1.Size = new System.Drawing.Size(200, 18);
            this.sF1040_0171_1.TabIndex = 6;
            this.sF1040_0171_1.ReadOnly = true;
            this.sF1040_0171_1.Text = "sF1040_0171_1";

            // rbF1040_EICTRAN_1
            this.rbF1040_EICTRAN_1.AutoSize = true;
            this.rbF1040_EICTRAN_1.Location = new System.Drawing.Point(492, 288);
            this.rbF1040_EICTRAN_1.Name = "rbF1040_EICTRAN_1";
            this.rbF1040_EICTRAN_1.Size = new System.Drawing.Size(18, 18);
            this.rbF1040_EICTRAN_1.TabIndex = 7;
            this.rbF1040_EICTRAN_1.Text = "rbF1040_EICTRAN_1";

            // sF1040I_DEP3
            this.sF1040I_DEP3.Location = new System.Drawing.Point(24, 336);
            this.sF1040I_DEP3.Name = "sF1040I_DEP3";
            this.sF1040I_DEP3.Size = new System.Drawing.Size(200, 18);
            this.sF1040I_DEP3.TabIndex = 8;
            this.sF1040I_DEP3.ReadOnly = true;
            this.sF1040I_DEP3.Text = "sF1040I_DEP3";

            // sF1040_0171_2
            this.sF1040_0171_2.Location = new System.Drawing.Point(228, 336);
            this.sF1040_0171_2.Name = "sF1040_0171_2";
            this.sF1040_0171_2.Size = new System.Drawing.Size(200, 18);
            this.sF1040_0171_2.TabIndex = 9;
            this.sF1040_0171_2.ReadOnly = true;
            this.sF1040_0171_2.Text = "sF1040_0171_2";

            // rbF1040_EICTRAN_2
            this.rbF1040_EICTRAN_2.AutoSize = true;
            this.rbF1040_EICTRAN_2.Location = new System.Drawing.Point(492, 336);
            this.rbF1040_EICTRAN_2.Name = "rbF1040_EICTRAN_2";
            this.rbF1040_EICTRAN_2.Size = new System.Drawing.Size(18, 18);
            this.rbF1040_EICTRAN_2.TabIndex = 10;
            this.rbF1040_EICTRAN_2.Text = "rbF1040_EICTRAN_2";

            // sF1040I_DEP4
            this.sF1040I_DEP4.Location = new System.Drawing.Point(24, 384);
            this.sF1040I_DEP4.Name = "sF1040I_DEP4";
            this.sF1040I_DEP4.Size = new System.Drawing.Size(200, 18);
            this.sF1040I_DEP4.TabIndex = 11;
            this.sF1040I_DEP4.ReadOnly = true;
            this.sF1040I_DEP4.Text = "sF1040I_DEP4";

            // sF1040_0171_3
            this.sF1040_0171_3.Location = new System.Drawing.Point(228, 384);
            this.sF1040_0171_3.Name = "sF1040_0171_3";
            this.sF1040_0171_3.Size = new System.Drawing.Size(200, 18);
            this.sF1040_0171_3.TabIndex = 12;
            this.sF1040_0171_3.ReadOnly = true;
            this.sF1040_0171_3.Text = "sF1040_0171_3";

            // rbF1040_EICTRAN_3
            this.rbF1040_EICTRAN_3.AutoSize = true;
            this.rbF1040_EICTRAN_3.Location = new System.Drawing.Point(492, 384);
            this.rbF1040_EICTRAN_3.Name = "rbF1040_EICTRAN_3";
            this.rbF1040_EICTRAN_3.Size = new System.Drawing.Size(18, 18);
            this.rbF1040_EICTRAN_3.TabIndex = 13;
            this.rbF1040_EICTRAN_3.Text = "rbF1040_EICTRAN_3";

            // label3
            this.label3.Location = new System.Drawing.Point(24, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 18);
            this.label3.TabIndex = 14;
            this.label3.Text = "Child's first name";

            // label4
            this.label4.Location = new System.Drawing.Point(228, 192);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 18);
            this.label4.TabIndex = 15;
            this.label4.Text = "Child's last name";

            // label5
            this.label5.Location = new System.Drawing.Point(444, 192);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 18);
            this.label5.TabIndex = 16;
            this.label5.Text = "Check here for ";

            // label6
            this.label6.Location = new System.Drawing.Point(444, 207);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 18);
            this.label6.TabIndex = 17;
            this.label6.Text = "EIC";

            // label7
            this.label7.Location = new System.Drawing.Point(24, 130);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(400, 18);
            this.label7.TabIndex = 18;
            this.label7.Text = "You can only take the EIC for two children.  If you have more than two ";

            // label8
            this.label8.Location = new System.Drawing.Point(24, 147);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(400, 18);
            this.label8.TabIndex = 19;
            this.label8.Text = "children, check the EIC box only for the two youngest ones.";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 553);

            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.sF1040I_DEP1);
            this.Controls.Add(this.sF1040_0171_0);
            this.Controls.Add(this.rbF1040_EICTRAN_0);
            this.Controls.Add(this.sF1040I_DEP2);
            this.Controls.Add(this.sF1040_0171_1);
            this.Controls.Add(this.rbF1040_EICTRAN_1);
            this.Controls.Add(this.sF1040I_DEP3);
            this.Controls.Add(this.sF1040_0171_2);
            this.Controls.Add(this.rbF1040_EICTRAN_2);
            this.Controls.Add(this.sF1040I_DEP4);
            this.Controls.Add(this.sF1040_0171_3);
            this.Controls.Add(this.rbF1040_EICTRAN_3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);

            this.Name = "f1040i_eiccs";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";

            this.ResumeLayout(false);
        }

        public dialog_f1040i_eiccs()
        {
            InitializeComponent();
        }
    }
}
