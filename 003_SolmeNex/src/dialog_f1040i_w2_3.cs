/*
 * Shows one prompt asking whether another W-2 follows, answered by a single check box; the class
 * only builds the controls and reads nothing back.
 */
namespace SolmeNex
{
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    public class dialog_f1040i_w2_3 : Form
    {
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label89;
        /// <summary>
        /// Placed at x 408 on label1's row, y 84, so it answers that prompt.
        /// </summary>
        private System.Windows.Forms.CheckBox rbFW23;

        public dialog_f1040i_w2_3() {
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
            this.label89 = new System.Windows.Forms.Label();
            this.rbFW23 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();

            // label1
            this.label1.Location = new System.Drawing.Point(24, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(350, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Check here if you have another form W-2 to enter.";

            // label89
            this.label89.Location = new System.Drawing.Point(24, 164);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(323, 16);
            this.label89.TabIndex = 1;
            this.label89.Text = "";

            // rbFW23
            this.rbFW23.AutoSize = true;
            this.rbFW23.Location = new System.Drawing.Point(408, 84);
            this.rbFW23.Name = "rbFW23";
            this.rbFW23.Size = new System.Drawing.Size(18, 18);
            this.rbFW23.TabIndex = 2;
            this.rbFW23.Text = "rbFW23";

            // dialog_f1040i_w2_3
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 265);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label89);
            this.Controls.Add(this.rbFW23);
            this.Name = "f1040i_w2_3";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            this.ResumeLayout(false);
        }
    }
}
