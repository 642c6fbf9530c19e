namespace SolmeNex {
    public class dialog_f1040i_de : System.Windows.Forms.Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public dialog_f1040i_de() {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.mFDE20_0705 = new System.Windows.Forms.TextBox();
            this.mFDE20_0715 = new System.Windows.Forms.TextBox();
            this.mFDE20_0725 = new System.Windows.Forms.TextBox();
            this.mFDE20_0735 = new System.Windows.Forms.TextBox();
            this.mFDE20_0575 = new System.Windows.Forms.TextBox();
            this.mFDE20_0625 = new System.Windows.Forms.TextBox();
            this.mFDE20_0635 = new System.Windows.Forms.TextBox();
            this.mFDE20_0640 = new System.Windows.Forms.TextBox();
            this.rbFSTATE_DDEP = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mFDE20_0705
            // 
            this.mFDE20_0705.Location = new System.Drawing.Point(480, 127);
            this.mFDE20_0705.Name = "mFDE20_0705";
            this.mFDE20_0705.Size = new System.Drawing.Size(100, 18);
            this.mFDE20_0705.TabIndex = 0;
            this.mFDE20_0705.Text = "mFDE20_0705";
            // 
            // mFDE20_0715
            // 
            this.mFDE20_0715.Location = new System.Drawing.Point(480, 172);
            this.mFDE20_0715.Name = "mFDE20_0715";
            this.mFDE20_0715.Size = new System.Drawing.Size(100, 18);
            this.mFDE20_0715.TabIndex = 1;
            this.mFDE20_0715.Text = "mFDE20_0715";
            // 
            // mFDE20_0725
            // 
            this.mFDE20_0725.Location = new System.Drawing.Point(480, 217);
            this.mFDE20_0725.Name = "mFDE20_0725";
            this.mFDE20_0725.Size = new System.Drawing.Size(100, 18);
            this.mFDE20_0725.TabIndex = 2;
            this.mFDE20_0725.Text = "mFDE20_0725";
            // 
            // mFDE20_0735
            // 
            this.mFDE20_0735.Location = new System.Drawing.Point(480, 262);
            this.mFDE20_0735.Name = "mFDE20_0735";
            this.mFDE20_0735.Size = new System.Drawing.Size(100, 18);
            this.mFDE20_0735.TabIndex = 3;
            this.mFDE20_0735.Text = "mFDE20_0735";
            // 
            // mFDE20_0575
            // 
            this.mFDE20_0575.Location = new System.Drawing.Point(480, 307);
            this.mFDE20_0575.Name = "mFDE20_0575";
            this.mFDE20_0575.Size = new System.Drawing.Size(100, 18);
            this.mFDE20_0575.TabIndex = 4;
            this.mFDE20_0575.Text = "mFDE20_0575";
            // 
            // mFDE20_0625
            // 
            this.mFDE20_0625.Location = new System.Drawing.Point(480, 352);
            this.mFDE20_0625.Name = "mFDE20_0625";
            this.mFDE20_0625.Size = new System.Drawing.Size(100, 18);
            this.mFDE20_0625.TabIndex = 5;
            this.mFDE20_0625.Text = "mFDE20_0625";
            // 
            // mFDE20_0635
            // 
            this.mFDE20_0635.Location = new System.Drawing.Point(480, 397);
            this.mFDE20_0635.Name = "mFDE20_0635";
            this.mFDE20_0635.ReadOnly = true;
            this.mFDE20_0635.Size = new System.Drawing.Size(100, 18);
            this.mFDE20_0635.TabIndex = 6;
            this.mFDE20_0635.Text = "mFDE20_0635";
            // 
            // mFDE20_0640
            // 
            this.mFDE20_0640.Location = new System.Drawing.Point(480, 442);
            this.mFDE20_0640.Name = "mFDE20_0640";
            this.mFDE20_0640.ReadOnly = true;
            this.mFDE20_0640.Size = new System.Drawing.Size(100, 18);
            this.mFDE20_0640.TabIndex = 7;
            this.mFDE20_0640.Text = "mFDE20_0640";
            // 
            // rbFSTATE_DDEP
            // 
            this.rbFSTATE_DDEP.AutoSize = true;
            this.rbFSTATE_DDEP.Location = new System.Drawing.Point(480, 487);
            this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
            this.rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
            this.rbFSTATE_DDEP.TabIndex = 8;
            this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(24, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(450, 18);
            this.label4.TabIndex = 9;
            this.label4.Text = "Delaware Resident State Return";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(24, 542);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(250, 18);
            this.label9.TabIndex = 10;
            this.label9.Text = "";
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(24, 307);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(450, 18);
            this.label91.TabIndex = 11;
            this.label91.Text = "Amount overpaid.";
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(24, 352);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(450, 18);
            this.label105.TabIndex = 12;
            this.label105.Text = "Amount to be applied to estimated tax account";
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(24, 397);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(450, 18);
            this.label111.TabIndex = 13;
            this.label111.Text = "Amount you owe.";
            // 
            // label116
            // 
            this.label116.Location = new System.Drawing.Point(24, 442);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(450, 18);
            this.label116.TabIndex = 14;
            this.label116.Text = "Amount of refund.";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(24, 487);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(450, 18);
            this.label57.TabIndex = 15;
            this.label57.Text = "Check to have your refund deposited directly into your bank account.";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(24, 127);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(450, 18);
            this.label25.TabIndex = 16;
            this.label25.Text = "Interest received on U.S.Obligations";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(24, 172);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(450, 18);
            this.label26.TabIndex = 17;
            this.label26.Text = "Pension/Retirement Exclusions ";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(24, 202);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(450, 18);
            this.label27.TabIndex = 18;
            this.label27.Text = "Delaware State tax refund, Delaware lottery, fiduciary adjustment, work ";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(24, 217);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(450, 18);
            this.label28.TabIndex = 19;
            this.label28.Text = "opportunity tax credit, Travelink Program, Delaware NOL Carry forward";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(24, 247);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(450, 18);
            this.label30.TabIndex = 20;
            this.label30.Text = "Taxable Soc.Sec./RR Retirement Benefits/Higher Educ.Excl./Certain Lump ";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(24, 262);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(450, 18);
            this.label31.TabIndex = 21;
            this.label31.Text = "Sum Dist.";
            // 
            // f1040i_de
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 600);
            this.Controls.Add(this.mFDE20_0705);
            this.Controls.Add(this.mFDE20_0715);
            this.Controls.Add(this.mFDE20_0725);
            this.Controls.Add(this.mFDE20_0735);
            this.Controls.Add(this.mFDE20_0575);
            this.Controls.Add(this.mFDE20_0625);
            this.Controls.Add(this.mFDE20_0635);
            this.Controls.Add(this.mFDE20_0640);
            this.Controls.Add(this.rbFSTATE_DDEP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label91);
            this.Controls.Add(this.label105);
            this.Controls.Add(this.label111);
            this.Controls.Add(this.label116);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label31);
            this.Name = "f1040i_de";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox mFDE20_0705;
        private System.Windows.Forms.TextBox mFDE20_0715;
        private System.Windows.Forms.TextBox mFDE20_0725;
        private System.Windows.Forms.TextBox mFDE20_0735;
        private System.Windows.Forms.TextBox mFDE20_0575;
        private System.Windows.Forms.TextBox mFDE20_0625;
        private System.Windows.Forms.TextBox mFDE20_0635;
        private System.Windows.Forms.TextBox mFDE20_0640;
        private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
    }
}
