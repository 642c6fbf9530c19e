/*
 * Lays out a fixed Windows Forms page for the self-exemption question: one check box at x 480, y
 * 168, beside the box 6a label, with a two-line warning below it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace SolmeNex
{
    public class dialog_f1040i_taxpayerdependent : Form
    {
        private IContainer components;
        private Label label29;
        private Label label1;
        private CheckBox rbF1040_0160;
        private Label label47;
        private Label label26;
        private Label label53;
        private Label label2;

        public dialog_f1040i_taxpayerdependent()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The warning is split across label47 (y 201) and label53 (y 216), which read as one
        /// sentence.
        /// </summary>
        private void InitializeComponent()
        {
            label29 = new Label();
            label1 = new Label();
            rbF1040_0160 = new CheckBox();
            label47 = new Label();
            label26 = new Label();
            label53 = new Label();
            label2 = new Label();
            SuspendLayout();
            // 
            // label29
            // 
            label29.Location = new System.Drawing.Point(24, 288);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(269, 15);
            label29.TabIndex = 0;
            label29.Text = "";
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(24, 84);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(336, 18);
            label1.TabIndex = 1;
            label1.Text = "Form 1040 - U.S. Individual Income Tax Return";
            // 
            // rbF1040_0160
            // 
            rbF1040_0160.AutoSize = true;
            rbF1040_0160.Location = new System.Drawing.Point(480, 168);
            rbF1040_0160.Name = "rbF1040_0160";
            rbF1040_0160.Size = new System.Drawing.Size(18, 18);
            rbF1040_0160.TabIndex = 2;
            rbF1040_0160.Text = "rbF1040_0160";
            // 
            // label47
            // 
            label47.Location = new System.Drawing.Point(24, 201);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(350, 18);
            label47.TabIndex = 3;
            label47.Text = "If your parent (or someone else) can claim you as a ";
            // 
            // label26
            // 
            label26.Location = new System.Drawing.Point(24, 168);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(350, 15);
            label26.TabIndex = 4;
            label26.Text = "6a. Check this box to take an exemption for yourself";
            // 
            // label53
            // 
            label53.Location = new System.Drawing.Point(24, 216);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(350, 18);
            label53.TabIndex = 5;
            label53.Text = "dependent or his or her tax return, do not check box 6a.";
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(24, 120);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(336, 18);
            label2.TabIndex = 6;
            label2.Text = "Exemptions";
            // 
            // f1040i_taxpayerdependent
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(615, 387);
            Controls.Add(label29);
            Controls.Add(label1);
            Controls.Add(rbF1040_0160);
            Controls.Add(label47);
            Controls.Add(label26);
            Controls.Add(label53);
            Controls.Add(label2);
            Name = "f1040i_taxpayerdependent";
            Text = "Dormezo.com Individual Income Tax Client Organizer";
            ResumeLayout(false);
        }
    }
}
