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
            this.treeView1.Location = new System.Drawing.Point(42, 100);
            this.treeView1.Size = new System.Drawing.Size(494, 500);
            //
            // Goto
            //
            this.Goto.Location = new System.Drawing.Point(42, 70);
            //
            // fsummary
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(615, 620);
            this.Name = "fsummary";
            this.ResumeLayout(false);
        }
    }
}
