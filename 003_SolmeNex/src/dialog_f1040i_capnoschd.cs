/*
 * Shows a dialog with a heading, a label holding only spaces, and one text box at x 444 for
 * mutual-fund capital gains distributions.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolmeNex
{
    public class dialog_f1040i_capnoschd : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox mF1040_0450A;

        /// <summary>
        /// Disposes the container only on an explicit dispose when one exists, then lets the base
        /// form release the rest.
        /// </summary>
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
            this.label20 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mF1040_0450A = new System.Windows.Forms.TextBox();

            this.SuspendLayout();

            // label1
            this.label1.Location = new System.Drawing.Point(24, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(339, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Form 1040 - Schedule D - Capital Gains and Losses";

            // label20
            this.label20.Location = new System.Drawing.Point(24, 204);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(350, 18);
            this.label20.TabIndex = 1;
            this.label20.Text = "   ";

            // label11
            this.label11.Location = new System.Drawing.Point(24, 146);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(400, 18);
            this.label11.TabIndex = 2;
            this.label11.Text = "Enter amount of capital gains distributions from mutual funds";

            // mF1040_0450A
            this.mF1040_0450A.Location = new System.Drawing.Point(444, 146);
            this.mF1040_0450A.Name = "mF1040_0450A";
            this.mF1040_0450A.Size = new System.Drawing.Size(100, 18);
            this.mF1040_0450A.TabIndex = 3;
            this.mF1040_0450A.Text = "mF1040_0450A";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 290);

            this.Controls.Add(this.label1);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mF1040_0450A);

            this.Name = "f1040i_capnoschd";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";

            this.ResumeLayout(false);
        }

        public dialog_f1040i_capnoschd()
        {
            InitializeComponent();
        }
    }
}
