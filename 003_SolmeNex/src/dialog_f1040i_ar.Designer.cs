namespace SolmeNex
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class dialog_f1040i_ar : Form
    {
        private IContainer components = null;

        private CheckBox rbFAR10_9010;
        private CheckBox rbFAR10_9020;
        private CheckBox rbFAR10_9030;
        private CheckBox rbFAR10_9040;
        private CheckBox rbFAR10_9050;
        private CheckBox rbFAR10_9070;
        private CheckBox rbFAR10_9080;
        private CheckBox rbFAR10_9090;
        private CheckBox rbFAR10_9105;
        private TextBox mFAR10_0595;
        private TextBox mFAR10_0600;
        private TextBox mFAR10_0800;
        private TextBox mFAR10_0805;
        private TextBox mFAR10_0820;
        private TextBox mFAR10_0825;
        private TextBox mFAR10_0840;
        private CheckBox rbFSTATE_DDEP;
        private TextBox mFAR10_0845;
        private Label label4, label9, label24, label25, label26, label27, label28, label30, label31, label32, label33, label2, label55, label57, label65, label67, label70, label14, label74, label1, label3, label5, label6;

        public dialog_f1040i_ar()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rbFAR10_9010 = new CheckBox();
            this.rbFAR10_9020 = new CheckBox();
            this.rbFAR10_9030 = new CheckBox();
            this.rbFAR10_9040 = new CheckBox();
            this.rbFAR10_9050 = new CheckBox();
            this.rbFAR10_9070 = new CheckBox();
            this.rbFAR10_9080 = new CheckBox();
            this.rbFAR10_9090 = new CheckBox();
            this.rbFAR10_9105 = new CheckBox();
            this.mFAR10_0595 = new TextBox();
            this.mFAR10_0600 = new TextBox();
            this.mFAR10_0800 = new TextBox();
            this.mFAR10_0805 = new TextBox();
            this.mFAR10_0820 = new TextBox();
            this.mFAR10_0825 = new TextBox();
            this.mFAR10_0840 = new TextBox();
            this.rbFSTATE_DDEP = new CheckBox();
            this.mFAR10_0845 = new TextBox();
            this.label4 = new Label();
            this.label9 = new Label();
            this.label24 = new Label();
            this.label25 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this.label30 = new Label();
            this.label31 = new Label();
            this.label32 = new Label();
            this.label33 = new Label();
            this.label2 = new Label();
            this.label55 = new Label();
            this.label57 = new Label();
            this.label65 = new Label();
            this.label67 = new Label();
            this.label70 = new Label();
            this.label14 = new Label();
            this.label74 = new Label();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.SuspendLayout();
            // 
            // rbFAR10_9010
            // 
            this.rbFAR10_9010.AutoSize = true;
            this.rbFAR10_9010.Location = new System.Drawing.Point(192, 140);
            this.rbFAR10_9010.Name = "rbFAR10_9010";
            this.rbFAR10_9010.Size = new System.Drawing.Size(18, 18);
            this.rbFAR10_9010.TabIndex = 0;
            this.rbFAR10_9010.Text = "rbFAR10_9010";
            // 
            // rbFAR10_9020
            // 
            this.rbFAR10_9020.AutoSize = true;
            this.rbFAR10_9020.Location = new System.Drawing.Point(192, 162);
            this.rbFAR10_9020.Name = "rbFAR10_9020";
            this.rbFAR10_9020.Size = new System.Drawing.Size(18, 18);
            this.rbFAR10_9020.TabIndex = 1;
            this.rbFAR10_9020.Text = "rbFAR10_9020";
            // 
            // rbFAR10_9030
            // 
            this.rbFAR10_9030.AutoSize = true;
            this.rbFAR10_9030.Location = new System.Drawing.Point(192, 184);
            this.rbFAR10_9030.Name = "rbFAR10_9030";
            this.rbFAR10_9030.Size = new System.Drawing.Size(18, 18);
            this.rbFAR10_9030.TabIndex = 2;
            this.rbFAR10_9030.Text = "rbFAR10_9030";
            // 
            // rbFAR10_9040
            // 
            this.rbFAR10_9040.AutoSize = true;
            this.rbFAR10_9040.Location = new System.Drawing.Point(192, 206);
            this.rbFAR10_9040.Name = "rbFAR10_9040";
            this.rbFAR10_9040.Size = new System.Drawing.Size(18, 18);
            this.rbFAR10_9040.TabIndex = 3;
            this.rbFAR10_9040.Text = "rbFAR10_9040";
            // 
            // rbFAR10_9050
            // 
            this.rbFAR10_9050.AutoSize = true;
            this.rbFAR10_9050.Location = new System.Drawing.Point(192, 228);
            this.rbFAR10_9050.Name = "rbFAR10_9050";
            this.rbFAR10_9050.Size = new System.Drawing.Size(18, 18);
            this.rbFAR10_9050.TabIndex = 4;
            this.rbFAR10_9050.Text = "rbFAR10_9050";
            // 
            // rbFAR10_9070
            // 
            this.rbFAR10_9070.AutoSize = true;
            this.rbFAR10_9070.Location = new System.Drawing.Point(454, 162);
            this.rbFAR10_9070.Name = "rbFAR10_9070";
            this.rbFAR10_9070.Size = new System.Drawing.Size(18, 18);
            this.rbFAR10_9070.TabIndex = 5;
            this.rbFAR10_9070.Text = "rbFAR10_9070";
            // 
            // rbFAR10_9080
            // 
            this.rbFAR10_9080.AutoSize = true;
            this.rbFAR10_9080.Location = new System.Drawing.Point(454, 184);
            this.rbFAR10_9080.Name = "rbFAR10_9080";
            this.rbFAR10_9080.Size = new System.Drawing.Size(18, 18);
            this.rbFAR10_9080.TabIndex = 6;
            this.rbFAR10_9080.Text = "rbFAR10_9080";
            // 
            // rbFAR10_9090
            // 
            this.rbFAR10_9090.AutoSize = true;
            this.rbFAR10_9090.Location = new System.Drawing.Point(454, 206);
            this.rbFAR10_9090.Name = "rbFAR10_9090";
            this.rbFAR10_9090.Size = new System.Drawing.Size(18, 18);
            this.rbFAR10_9090.TabIndex = 7;
            this.rbFAR10_9090.Text = "rbFAR10_9090";
            // 
            // rbFAR10_9105
            // 
            this.rbFAR10_9105.AutoSize = true;
            this.rbFAR10_9105.Location = new System.Drawing.Point(454, 228);
            this.rbFAR10_9105.Name = "rbFAR10_9105";
            this.rbFAR10_9105.Size = new System.Drawing.Size(18, 18);
            this.rbFAR10_9105.TabIndex = 8;
            this.rbFAR10_9105.Text = "rbFAR10_9105";
            // 
            // mFAR10_0595
            // 
            this.mFAR10_0595.Location = new System.Drawing.Point(192, 279);
            this.mFAR10_0595.Name = "mFAR10_0595";
            this.mFAR10_0595.Size = new System.Drawing.Size(100, 18);
            this.mFAR10_0595.TabIndex = 9;
            this.mFAR10_0595.Text = "mFAR10_0595";
            // 
            // mFAR10_0600
            // 
            this.mFAR10_0600.Location = new System.Drawing.Point(372, 279);
            this.mFAR10_0600.Name = "mFAR10_0600";
            this.mFAR10_0600.Size = new System.Drawing.Size(100, 18);
            this.mFAR10_0600.TabIndex = 10;
            this.mFAR10_0600.Text = "mFAR10_0600";
            // 
            // mFAR10_0800
            // 
            this.mFAR10_0800.Location = new System.Drawing.Point(372, 311);
            this.mFAR10_0800.Name = "mFAR10_0800";
            this.mFAR10_0800.Size = new System.Drawing.Size(100, 18);
            this.mFAR10_0800.TabIndex = 11;
            this.mFAR10_0800.Text = "mFAR10_0800";
            // 
            // mFAR10_0805
            // 
            this.mFAR10_0805.Location = new System.Drawing.Point(372, 344);
            this.mFAR10_0805.Name = "mFAR10_0805";
            this.mFAR10_0805.Size = new System.Drawing.Size(100, 18);
            this.mFAR10_0805.TabIndex = 12;
            this.mFAR10_0805.Text = "mFAR10_0805";
            // 
            // mFAR10_0820
            // 
            this.mFAR10_0820.Location = new System.Drawing.Point(372, 377);
            this.mFAR10_0820.Name = "mFAR10_0820";
            this.mFAR10_0820.Size = new System.Drawing.Size(100, 18);
            this.mFAR10_0820.TabIndex = 13;
            this.mFAR10_0820.ReadOnly = true;
            this.mFAR10_0820.Text = "mFAR10_0820";
            // 
            // mFAR10_0825
            // 
            this.mFAR10_0825.Location = new System.Drawing.Point(372, 410);
            this.mFAR10_0825.Name = "mFAR10_0825";
            this.mFAR10_0825.Size = new System.Drawing.Size(100, 18);
            this.mFAR10_0825.TabIndex = 14;
            this.mFAR10_0825.Text = "mFAR10_0825";
            // 
            // mFAR10_0840
            // 
            this.mFAR10_0840.Location = new System.Drawing.Point(372, 443);
            this.mFAR10_0840.Name = "mFAR10_0840";
            this.mFAR10_0840.Size = new System.Drawing.Size(100, 18);
            this.mFAR10_0840.TabIndex = 15;
            this.mFAR10_0840.ReadOnly = true;
            this.mFAR10_0840.Text = "mFAR10_0840";
            // 
            // rbFSTATE_DDEP
            // 
            this.rbFSTATE_DDEP.AutoSize = true;
            this.rbFSTATE_DDEP.Location = new System.Drawing.Point(454, 476);
            this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
            this.rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
            this.rbFSTATE_DDEP.TabIndex = 16;
            this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
            // 
            // mFAR10_0845
            // 
            this.mFAR10_0845.Location = new System.Drawing.Point(372, 509);
            this.mFAR10_0845.Name = "mFAR10_0845";
            this.mFAR10_0845.Size = new System.Drawing.Size(100, 18);
            this.mFAR10_0845.TabIndex = 17;
            this.mFAR10_0845.ReadOnly = true;
            this.mFAR10_0845.Text = "mFAR10_0845";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(24, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(309, 18);
            this.label4.TabIndex = 18;
            this.label4.Text = "Arkansas Resident Tax Return";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(24, 552);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(320, 18);
            this.label9.TabIndex = 19;
            this.label9.Text = "";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(24, 140);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(74, 18);
            this.label24.TabIndex = 20;
            this.label24.Text = "65 or over";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(24, 162);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(76, 18);
            this.label25.TabIndex = 21;
            this.label25.Text = "65 special";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(24, 184);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 18);
            this.label26.TabIndex = 22;
            this.label26.Text = "Blind";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(24, 206);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(36, 18);
            this.label27.TabIndex = 23;
            this.label27.Text = "Deaf";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(24, 240);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(150, 18);
            this.label28.TabIndex = 24;
            this.label28.Text = "Qualifying widower";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(312, 162);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(74, 18);
            this.label30.TabIndex = 25;
            this.label30.Text = "65 or over";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(312, 184);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(76, 18);
            this.label31.TabIndex = 26;
            this.label31.Text = "65 special";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(312, 206);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 18);
            this.label32.TabIndex = 27;
            this.label32.Text = "Blind";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(312, 228);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(36, 18);
            this.label33.TabIndex = 28;
            this.label33.Text = "Deaf";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 264);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 18);
            this.label2.TabIndex = 29;
            this.label2.Text = "Arkansas Tax Deferred ";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(24, 311);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(343, 18);
            this.label55.TabIndex = 30;
            this.label55.Text = "Estimated tax paid or credit brought forward from last year";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(24, 344);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(326, 18);
            this.label57.TabIndex = 31;
            this.label57.Text = "Payments made with extension";
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(24, 377);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(270, 18);
            this.label65.TabIndex = 32;
            this.label65.Text = "Amount of overpayment/ refund";
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(24, 410);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(292, 18);
            this.label67.TabIndex = 33;
            this.label67.Text = "Amount to be applied to next year's estimated tax";
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(24, 443);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(275, 18);
            this.label70.TabIndex = 34;
            this.label70.Text = "Amount to be refunded to you";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(24, 476);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(190, 18);
            this.label14.TabIndex = 35;
            this.label14.Text = "Check here for Direct Deposit";
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(24, 509);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(292, 18);
            this.label74.TabIndex = 36;
            this.label74.Text = "Amount due";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 227);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 18);
            this.label1.TabIndex = 37;
            this.label1.Text = "Head of household/";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(24, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 18);
            this.label3.TabIndex = 38;
            this.label3.Text = "Taxpayer";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(312, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 18);
            this.label5.TabIndex = 39;
            this.label5.Text = "Spouse";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(24, 279);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 18);
            this.label6.TabIndex = 40;
            this.label6.Text = "Tuition Savings Program";
            // 
            // dialog_f1040i_ar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 600);
            this.Controls.Add(this.rbFAR10_9010);
            this.Controls.Add(this.rbFAR10_9020);
            this.Controls.Add(this.rbFAR10_9030);
            this.Controls.Add(this.rbFAR10_9040);
            this.Controls.Add(this.rbFAR10_9050);
            this.Controls.Add(this.rbFAR10_9070);
            this.Controls.Add(this.rbFAR10_9080);
            this.Controls.Add(this.rbFAR10_9090);
            this.Controls.Add(this.rbFAR10_9105);
            this.Controls.Add(this.mFAR10_0595);
            this.Controls.Add(this.mFAR10_0600);
            this.Controls.Add(this.mFAR10_0800);
            this.Controls.Add(this.mFAR10_0805);
            this.Controls.Add(this.mFAR10_0820);
            this.Controls.Add(this.mFAR10_0825);
            this.Controls.Add(this.mFAR10_0840);
            this.Controls.Add(this.rbFSTATE_DDEP);
            this.Controls.Add(this.mFAR10_0845);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.label65);
            this.Controls.Add(this.label67);
            this.Controls.Add(this.label70);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label74);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Name = "f1040i_ar";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            this.ResumeLayout(false);
        }
    }
}
