/*
 * Lays out a fixed Windows Forms page with text boxes beside the taxable interest and ordinary
 * dividends labels, under a title and an Income heading.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace SolmeNex
{
    public class dialog_f1040i_intdivnob : Form
    {
        private IContainer components;
        private Label label5;
        private Label label6;
        /// <summary>
        /// This box shares y 231 with its dividends label and sits at x 348, just right of the
        /// 320-pixel-wide label.
        /// </summary>
        private TextBox mF1040_0394A;
        private TextBox mF1040_0380A;
        private Label label1;
        private Label label82;
        private Label label2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label5 = new Label();
            label6 = new Label();
            mF1040_0394A = new TextBox();
            mF1040_0380A = new TextBox();
            label1 = new Label();
            label82 = new Label();
            label2 = new Label();
            SuspendLayout();
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(24, 179);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(320, 18);
            label5.TabIndex = 0;
            label5.Text = "8a. Taxable interest.  ";
            // 
            // label6
            // 
            label6.Location = new System.Drawing.Point(24, 231);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(320, 18);
            label6.TabIndex = 1;
            label6.Text = "9a. Ordinary dividends. ";
            // 
            // mF1040_0394A
            // 
            mF1040_0394A.Location = new System.Drawing.Point(348, 231);
            mF1040_0394A.Name = "mF1040_0394A";
            mF1040_0394A.Size = new System.Drawing.Size(100, 18);
            mF1040_0394A.TabIndex = 2;
            mF1040_0394A.Text = "mF1040_0394A";
            // 
            // mF1040_0380A
            // 
            mF1040_0380A.Location = new System.Drawing.Point(348, 179);
            mF1040_0380A.Name = "mF1040_0380A";
            mF1040_0380A.Size = new System.Drawing.Size(100, 18);
            mF1040_0380A.TabIndex = 3;
            mF1040_0380A.Text = "mF1040_0380A";
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(24, 84);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(336, 18);
            label1.TabIndex = 4;
            label1.Text = "Form 1040 - U.S. Individual Income Tax Return";
            // 
            // label82
            // 
            label82.Location = new System.Drawing.Point(24, 120);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(336, 18);
            label82.TabIndex = 5;
            label82.Text = "Income";
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(24, 302);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(300, 18);
            label2.TabIndex = 6;
            label2.Text = "";
            // 
            // f1040i_intdivnob
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(615, 431);
            Controls.Add(label5);
            Controls.Add(label6);
            Controls.Add(mF1040_0394A);
            Controls.Add(mF1040_0380A);
            Controls.Add(label1);
            Controls.Add(label82);
            Controls.Add(label2);
            Name = "f1040i_intdivnob";
            Text = "Dormezo.com Individual Income Tax Client Organizer";
            ResumeLayout(false);
        }

        public dialog_f1040i_intdivnob()
        {
            InitializeComponent();
        }
    }
}
