/*
 * Lays out a fixed window of captions and three read-only text boxes that, per the on-screen note,
 * show figures calculated from earlier answers; the class only builds the controls and never fills
 * them.
 */
namespace SolmeNex
{
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    public class dialog_f1040i_totalrefund : Form
    {
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mF1040_1260;
        private System.Windows.Forms.TextBox mF1040_1270;
        private System.Windows.Forms.TextBox mF1040_1280;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// label3 and label5 sit at y 288 and 300, so together they form one two-line caption
        /// around mF1040_1280 at y 294.
        /// </summary>
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;

        public dialog_f1040i_totalrefund() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mF1040_1260 = new System.Windows.Forms.TextBox();
            this.mF1040_1270 = new System.Windows.Forms.TextBox();
            this.mF1040_1280 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // label1
            this.label1.Location = new System.Drawing.Point(24, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(336, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Form 1040 - U.S. Individual Income Tax Return";

            // label44
            this.label44.Location = new System.Drawing.Point(24, 149);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(500, 18);
            this.label44.TabIndex = 1;
            this.label44.Text = "The fields below are calculated based on your previous answers and cannot be changed.";

            // label2
            this.label2.Location = new System.Drawing.Point(24, 372);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(500, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "";

            // mF1040_1260
            this.mF1040_1260.Location = new System.Drawing.Point(300, 204);
            this.mF1040_1260.ReadOnly = true;
            this.mF1040_1260.Name = "mF1040_1260";
            this.mF1040_1260.Size = new System.Drawing.Size(100, 18);
            this.mF1040_1260.TabIndex = 3;
            this.mF1040_1260.Text = "mF1040_1260";

            // mF1040_1270
            this.mF1040_1270.Location = new System.Drawing.Point(300, 249);
            this.mF1040_1270.ReadOnly = true;
            this.mF1040_1270.Name = "mF1040_1270";
            this.mF1040_1270.Size = new System.Drawing.Size(100, 18);
            this.mF1040_1270.TabIndex = 4;
            this.mF1040_1270.Text = "mF1040_1270";

            // mF1040_1280
            this.mF1040_1280.Location = new System.Drawing.Point(300, 294);
            this.mF1040_1280.ReadOnly = true;
            this.mF1040_1280.Name = "mF1040_1280";
            this.mF1040_1280.Size = new System.Drawing.Size(100, 18);
            this.mF1040_1280.TabIndex = 5;
            this.mF1040_1280.Text = "mF1040_1280";

            // label4
            this.label4.Location = new System.Drawing.Point(24, 252);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(230, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Amount to be refunded";

            // label10
            this.label10.Location = new System.Drawing.Point(24, 209);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(230, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "Amount overpaid";

            // label3
            this.label3.Location = new System.Drawing.Point(24, 288);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(250, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Amount overpaid that you want to be";

            // label5
            this.label5.Location = new System.Drawing.Point(24, 300);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(250, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "applied to your next year's estimated tax";

            // dialog_f1040i_totalrefund
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 483);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mF1040_1260);
            this.Controls.Add(this.mF1040_1270);
            this.Controls.Add(this.mF1040_1280);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Name = "f1040i_totalrefund";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            this.ResumeLayout(false);
        }
    }
}
