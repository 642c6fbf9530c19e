/*
 * Builds a summary window that can only be read: five read-only text boxes at x=420 each sit on
 * the same row as a caption label at x=24 (rows 208, 246, 291, 336 and 381). The constructor
 * builds this layout by calling InitializeComponent. Each box shows its own name as text until
 * other code writes a value into it.
 */
namespace SolmeNex
{
    public class dialog_f1040i_total8863 : System.Windows.Forms.Form
    {
        
        private System.ComponentModel.IContainer components = null;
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
        /// The boxes have TabIndex values 0, 1, 2, 9 and 10, and labels take no focus, so tabbing
        /// still moves through the boxes from top to bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.mF8863_0211_edittext = new System.Windows.Forms.TextBox();
	        this.mF8863_0248_edittext = new System.Windows.Forms.TextBox();
	        this.mF8863_0470_edittext = new System.Windows.Forms.TextBox();
	        this.mF8863_0540_edittext = new System.Windows.Forms.TextBox();
	        this.mF8863_0670_edittext = new System.Windows.Forms.TextBox();
	        this.SuspendLayout();
	        this.mF8863_0211_edittext.Location = new System.Drawing.Point(420,208);
	        this.mF8863_0211_edittext.Name = "mF8863_0211";
	        this.mF8863_0211_edittext.ReadOnly = true;
	        this.mF8863_0211_edittext.Size = new System.Drawing.Size(100, 18);
	        this.mF8863_0211_edittext.TabIndex = 0;
	        this.mF8863_0211_edittext.Text = "mF8863_0211";
	        this.mF8863_0248_edittext.Location = new System.Drawing.Point(420,246);
	        this.mF8863_0248_edittext.Name = "mF8863_0248";
	        this.mF8863_0248_edittext.ReadOnly = true;
	        this.mF8863_0248_edittext.Size = new System.Drawing.Size(100, 18);
	        this.mF8863_0248_edittext.TabIndex = 1;
	        this.mF8863_0248_edittext.Text = "mF8863_0248";
	        this.mF8863_0470_edittext.Location = new System.Drawing.Point(420,291);
	        this.mF8863_0470_edittext.Name = "mF8863_0470";
	        this.mF8863_0470_edittext.ReadOnly = true;
	        this.mF8863_0470_edittext.Size = new System.Drawing.Size(100, 18);
	        this.mF8863_0470_edittext.TabIndex = 2;
	        this.mF8863_0470_edittext.Text = "mF8863_0470";
	        this.mF8863_0540_edittext.Location = new System.Drawing.Point(420,336);
	        this.mF8863_0540_edittext.Name = "mF8863_0540";
	        this.mF8863_0540_edittext.ReadOnly = true;
	        this.mF8863_0540_edittext.Size = new System.Drawing.Size(100, 18);
	        this.mF8863_0540_edittext.TabIndex = 9;
	        this.mF8863_0540_edittext.Text = "mF8863_0540";
	        this.mF8863_0670_edittext.Location = new System.Drawing.Point(420,381);
	        this.mF8863_0670_edittext.Name = "mF8863_0670";
	        this.mF8863_0670_edittext.ReadOnly = true;
	        this.mF8863_0670_edittext.Size = new System.Drawing.Size(100, 18);
	        this.mF8863_0670_edittext.TabIndex = 10;
	        this.mF8863_0670_edittext.Text = "mF8863_0670";
	        this.label44 = new System.Windows.Forms.Label();
            this.label44.Location = new System.Drawing.Point(24,149);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(500,18);
            this.label44.TabIndex = 3;
            this.label44.Text = "The fields below are calculated based on your previous answers and cannot be changed.";
            this.label1 = new System.Windows.Forms.Label();
            this.label1.Location = new System.Drawing.Point(24,84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(540,18);
            this.label1.TabIndex = 4;
            this.label1.Text = "Form 8863 - Education Credits (American Oportunity, Hope, and Lifetime Learning C"+"redits)";
            this.label21 = new System.Windows.Forms.Label();
            this.label21.Location = new System.Drawing.Point(24,208);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(321,18);
            this.label21.TabIndex = 5;
            this.label21.Text = "American Opportunity Credit   ";
            this.label16 = new System.Windows.Forms.Label();
            this.label16.Location = new System.Drawing.Point(24,246);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(347,18);
            this.label16.TabIndex = 6;
            this.label16.Text = "Hope Credit ";
            this.label27 = new System.Windows.Forms.Label();
            this.label27.Location = new System.Drawing.Point(24,291);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(339,18);
            this.label27.TabIndex = 7;
            this.label27.Text = "Lifetime Learning Credit";
            this.label30 = new System.Windows.Forms.Label();
            this.label30.Location = new System.Drawing.Point(24,442);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(350,18);
            this.label30.TabIndex = 8;
            this.label30.Text = "   ";
            this.label2 = new System.Windows.Forms.Label();
            this.label2.Location = new System.Drawing.Point(24,336);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(347,18);
            this.label2.TabIndex = 11;
            this.label2.Text = "Refundable American Opportunity Credit";
            this.label3 = new System.Windows.Forms.Label();
            this.label3.Location = new System.Drawing.Point(24,381);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(339,18);
            this.label3.TabIndex = 12;
            this.label3.Text = "Nonrefundable Education Credits";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 500);
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
	        this.Controls.Add(this.mF8863_0211_edittext);
	        this.Controls.Add(this.mF8863_0248_edittext);
	        this.Controls.Add(this.mF8863_0470_edittext);
	        this.Controls.Add(this.label44);
	        this.Controls.Add(this.label1);
	        this.Controls.Add(this.label21);
	        this.Controls.Add(this.label16);
	        this.Controls.Add(this.label27);
	        this.Controls.Add(this.label30);
	        this.Controls.Add(this.mF8863_0540_edittext);
	        this.Controls.Add(this.mF8863_0670_edittext);
	        this.Controls.Add(this.label2);
	        this.Controls.Add(this.label3);
	        this.Name = "f1040i_total8863";
	        this.ResumeLayout(false);
	    }
	    private System.Windows.Forms.TextBox mF8863_0211_edittext;
	    private System.Windows.Forms.TextBox mF8863_0248_edittext;
	    private System.Windows.Forms.TextBox mF8863_0470_edittext;
	    private System.Windows.Forms.TextBox mF8863_0540_edittext;
	    private System.Windows.Forms.TextBox mF8863_0670_edittext;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        #endregion

        public dialog_f1040i_total8863()
        {
           InitializeComponent();
        }
    }
}
