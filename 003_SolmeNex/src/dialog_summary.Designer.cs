namespace SolmeNex
{
    partial class dialog_summary
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.Goto = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(42, 45);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(494, 350);
            this.treeView1.TabIndex = 0;
            // 
            // Goto
            // 
            this.Goto.Location = new System.Drawing.Point(42, 13);
            this.Goto.Name = "Goto";
            this.Goto.Size = new System.Drawing.Size(75, 23);
            this.Goto.TabIndex = 1;
            this.Goto.Text = "Goto";
            this.Goto.UseVisualStyleBackColor = true;
            // 
            // dialog_summary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 564);
            this.Controls.Add(this.Goto);
            this.Controls.Add(this.treeView1);
            this.Name = "dialog_summary";
            this.Text = "dialog_summary";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TreeView treeView1;
        public System.Windows.Forms.Button Goto;
    }
}
