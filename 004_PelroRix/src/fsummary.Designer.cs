namespace PelroRix
{
    partial class fsummary
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // treeView1
            //
            this.treeView1.LineColor = System.Drawing.Color.Black;
            this.treeView1.Size = new System.Drawing.Size(494, 500);
            //
            // fsummary
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(615, 600);
            this.Name = "fsummary";
            this.ResumeLayout(false);
        }
    }
}
