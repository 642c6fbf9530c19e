namespace SolmeNex {
    public class dialog_f1040i_ky : System.Windows.Forms.Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public dialog_f1040i_ky() {
            InitializeComponent();
            System.Windows.Forms.CheckBox[] party = { rbFKY74_0305F1C1, rbFKY74_0305F1C2, rbFKY74_0305F1C3, rbFKY74_0305F2C4, rbFKY74_0305F2C5, rbFKY74_0305F2C6 };
            foreach (System.Windows.Forms.CheckBox box in party) {
                box.CheckedChanged += new System.EventHandler(this.PartyColumn_CheckedChanged);
            }
        }

        private void PartyColumn_CheckedChanged(object sender, System.EventArgs e) {
            System.Windows.Forms.CheckBox box = (System.Windows.Forms.CheckBox)sender;
            if (!box.Checked) {
                return;
            }
            System.Windows.Forms.CheckBox[] first = { rbFKY74_0305F1C1, rbFKY74_0305F1C2, rbFKY74_0305F1C3 };
            System.Windows.Forms.CheckBox[] second = { rbFKY74_0305F2C4, rbFKY74_0305F2C5, rbFKY74_0305F2C6 };
            System.Windows.Forms.CheckBox[] column = System.Array.IndexOf(first, box) >= 0 ? first : second;
            foreach (System.Windows.Forms.CheckBox other in column) {
                if (other != box) {
                    other.Checked = false;
                }
            }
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
            this.rbFKY74_0305F1C1 = new System.Windows.Forms.CheckBox();
            this.rbFKY74_0305F1C2 = new System.Windows.Forms.CheckBox();
            this.rbFKY74_0305F1C3 = new System.Windows.Forms.CheckBox();
            this.rbFKY74_0305F2C4 = new System.Windows.Forms.CheckBox();
            this.rbFKY74_0305F2C5 = new System.Windows.Forms.CheckBox();
            this.rbFKY74_0305F2C6 = new System.Windows.Forms.CheckBox();
            this.mFKY74_0550 = new System.Windows.Forms.TextBox();
            this.mFKY74_0565 = new System.Windows.Forms.TextBox();
            this.mFKY74_0595 = new System.Windows.Forms.TextBox();
            this.mFKY74_0600 = new System.Windows.Forms.TextBox();
            this.rbFSTATE_DDEP = new System.Windows.Forms.CheckBox();
            this.mFKY74_0635 = new System.Windows.Forms.TextBox();
            this.rbFSTATE_DPAY = new System.Windows.Forms.CheckBox();
            this.sFST_0120 = new System.Windows.Forms.TextBox();
            this.sFST_0125 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rbFKY74_0305F1C1
            // 
            this.rbFKY74_0305F1C1.AutoSize = true;
            this.rbFKY74_0305F1C1.Location = new System.Drawing.Point(276, 171);
            this.rbFKY74_0305F1C1.Name = "rbFKY74_0305F1C1";
            this.rbFKY74_0305F1C1.Size = new System.Drawing.Size(18, 18);
            this.rbFKY74_0305F1C1.TabIndex = 0;
            this.rbFKY74_0305F1C1.Text = "rbFKY74_0305F1C1";
            // 
            // rbFKY74_0305F1C2
            // 
            this.rbFKY74_0305F1C2.AutoSize = true;
            this.rbFKY74_0305F1C2.Location = new System.Drawing.Point(276, 197);
            this.rbFKY74_0305F1C2.Name = "rbFKY74_0305F1C2";
            this.rbFKY74_0305F1C2.Size = new System.Drawing.Size(18, 18);
            this.rbFKY74_0305F1C2.TabIndex = 1;
            this.rbFKY74_0305F1C2.Text = "rbFKY74_0305F1C2";
            // 
            // rbFKY74_0305F1C3
            // 
            this.rbFKY74_0305F1C3.AutoSize = true;
            this.rbFKY74_0305F1C3.Location = new System.Drawing.Point(276, 228);
            this.rbFKY74_0305F1C3.Name = "rbFKY74_0305F1C3";
            this.rbFKY74_0305F1C3.Size = new System.Drawing.Size(18, 13);
            this.rbFKY74_0305F1C3.TabIndex = 2;
            this.rbFKY74_0305F1C3.Text = "rbFKY74_0305F1C3";
            // 
            // rbFKY74_0305F2C4
            // 
            this.rbFKY74_0305F2C4.AutoSize = true;
            this.rbFKY74_0305F2C4.Location = new System.Drawing.Point(372, 171);
            this.rbFKY74_0305F2C4.Name = "rbFKY74_0305F2C4";
            this.rbFKY74_0305F2C4.Size = new System.Drawing.Size(18, 18);
            this.rbFKY74_0305F2C4.TabIndex = 3;
            this.rbFKY74_0305F2C4.Text = "rbFKY74_0305F2C4";
            // 
            // rbFKY74_0305F2C5
            // 
            this.rbFKY74_0305F2C5.AutoSize = true;
            this.rbFKY74_0305F2C5.Location = new System.Drawing.Point(372, 197);
            this.rbFKY74_0305F2C5.Name = "rbFKY74_0305F2C5";
            this.rbFKY74_0305F2C5.Size = new System.Drawing.Size(18, 18);
            this.rbFKY74_0305F2C5.TabIndex = 4;
            this.rbFKY74_0305F2C5.Text = "rbFKY74_0305F2C5";
            // 
            // rbFKY74_0305F2C6
            // 
            this.rbFKY74_0305F2C6.AutoSize = true;
            this.rbFKY74_0305F2C6.Location = new System.Drawing.Point(372, 223);
            this.rbFKY74_0305F2C6.Name = "rbFKY74_0305F2C6";
            this.rbFKY74_0305F2C6.Size = new System.Drawing.Size(18, 18);
            this.rbFKY74_0305F2C6.TabIndex = 5;
            this.rbFKY74_0305F2C6.Text = "rbFKY74_0305F2C6";
            // 
            // mFKY74_0550
            // 
            this.mFKY74_0550.Location = new System.Drawing.Point(420, 271);
            this.mFKY74_0550.Name = "mFKY74_0550";
            this.mFKY74_0550.Size = new System.Drawing.Size(100, 18);
            this.mFKY74_0550.TabIndex = 6;
            this.mFKY74_0550.Text = "mFKY74_0550";
            // 
            // mFKY74_0565
            // 
            this.mFKY74_0565.Location = new System.Drawing.Point(420, 307);
            this.mFKY74_0565.Name = "mFKY74_0565";
            this.mFKY74_0565.ReadOnly = true;
            this.mFKY74_0565.Size = new System.Drawing.Size(100, 18);
            this.mFKY74_0565.TabIndex = 7;
            this.mFKY74_0565.Text = "mFKY74_0565";
            // 
            // mFKY74_0595
            // 
            this.mFKY74_0595.Location = new System.Drawing.Point(420, 343);
            this.mFKY74_0595.Name = "mFKY74_0595";
            this.mFKY74_0595.Size = new System.Drawing.Size(100, 18);
            this.mFKY74_0595.TabIndex = 8;
            this.mFKY74_0595.Text = "mFKY74_0595";
            // 
            // mFKY74_0600
            // 
            this.mFKY74_0600.Location = new System.Drawing.Point(420, 379);
            this.mFKY74_0600.Name = "mFKY74_0600";
            this.mFKY74_0600.ReadOnly = true;
            this.mFKY74_0600.Size = new System.Drawing.Size(100, 18);
            this.mFKY74_0600.TabIndex = 9;
            this.mFKY74_0600.Text = "mFKY74_0600";
            // 
            // rbFSTATE_DDEP
            // 
            this.rbFSTATE_DDEP.AutoSize = true;
            this.rbFSTATE_DDEP.Location = new System.Drawing.Point(420, 415);
            this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
            this.rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
            this.rbFSTATE_DDEP.TabIndex = 10;
            this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
            // 
            // mFKY74_0635
            // 
            this.mFKY74_0635.Location = new System.Drawing.Point(420, 451);
            this.mFKY74_0635.Name = "mFKY74_0635";
            this.mFKY74_0635.ReadOnly = true;
            this.mFKY74_0635.Size = new System.Drawing.Size(100, 18);
            this.mFKY74_0635.TabIndex = 11;
            this.mFKY74_0635.Text = "mFKY74_0635";
            // 
            // rbFSTATE_DPAY
            // 
            this.rbFSTATE_DPAY.AutoSize = true;
            this.rbFSTATE_DPAY.Location = new System.Drawing.Point(420, 487);
            this.rbFSTATE_DPAY.Name = "rbFSTATE_DPAY";
            this.rbFSTATE_DPAY.Size = new System.Drawing.Size(18, 18);
            this.rbFSTATE_DPAY.TabIndex = 12;
            this.rbFSTATE_DPAY.Text = "rbFSTATE_DPAY";
            // 
            // sFST_0120
            // 
            this.sFST_0120.Location = new System.Drawing.Point(144, 523);
            this.sFST_0120.Name = "sFST_0120";
            this.sFST_0120.ReadOnly = true;
            this.sFST_0120.Size = new System.Drawing.Size(100, 18);
            this.sFST_0120.TabIndex = 13;
            this.sFST_0120.Text = "sFST_0120";
            // 
            // sFST_0125
            // 
            this.sFST_0125.Location = new System.Drawing.Point(420, 523);
            this.sFST_0125.Name = "sFST_0125";
            this.sFST_0125.ReadOnly = true;
            this.sFST_0125.Size = new System.Drawing.Size(100, 18);
            this.sFST_0125.TabIndex = 14;
            this.sFST_0125.Text = "sFST_0125";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(24, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(309, 18);
            this.label4.TabIndex = 15;
            this.label4.Text = "Kentucky Resident State Return";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(24, 564);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(320, 18);
            this.label9.TabIndex = 16;
            this.label9.Text = "";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(24, 117);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(450, 18);
            this.label25.TabIndex = 17;
            this.label25.Text = "Political Party Fund - Designating $2 will not change your refund or tax due.";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(252, 145);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(63, 18);
            this.label27.TabIndex = 18;
            this.label27.Text = "A. Spouse";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(24, 171);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(89, 18);
            this.label28.TabIndex = 19;
            this.label28.Text = "Democratic";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(24, 197);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(89, 18);
            this.label30.TabIndex = 20;
            this.label30.Text = "Republican";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(24, 223);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(114, 18);
            this.label32.TabIndex = 21;
            this.label32.Text = "No Designation";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(348, 145);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(66, 18);
            this.label34.TabIndex = 22;
            this.label34.Text = "B. Yourself";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(24, 271);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(350, 18);
            this.label20.TabIndex = 23;
            this.label20.Text = "Enter Kentucky estimated tax payments";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(24, 307);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(350, 18);
            this.label23.TabIndex = 24;
            this.label23.Text = "Amount overpaid";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(24, 343);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(350, 18);
            this.label39.TabIndex = 25;
            this.label39.Text = "Amount to be credited to your estimated tax";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(24, 379);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(350, 18);
            this.label44.TabIndex = 26;
            this.label44.Text = "Amount to be refunded";
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(24, 415);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(350, 18);
            this.label103.TabIndex = 27;
            this.label103.Text = "Check for direct deposit into your bank account";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(24, 451);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(350, 18);
            this.label57.TabIndex = 28;
            this.label57.Text = "Amount you owe";
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(24, 487);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(350, 18);
            this.label104.TabIndex = 29;
            this.label104.Text = "Check for withdrawal from your bank account to pay your taxes";
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(24, 523);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(100, 18);
            this.label108.TabIndex = 30;
            this.label108.Text = "Taxpayer PIN";
            // 
            // label109
            // 
            this.label109.Location = new System.Drawing.Point(300, 523);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(100, 18);
            this.label109.TabIndex = 31;
            this.label109.Text = "Spouse PIN";
            // 
            // f1040i_ky
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 600);
            this.Controls.Add(this.rbFKY74_0305F1C1);
            this.Controls.Add(this.rbFKY74_0305F1C2);
            this.Controls.Add(this.rbFKY74_0305F1C3);
            this.Controls.Add(this.rbFKY74_0305F2C4);
            this.Controls.Add(this.rbFKY74_0305F2C5);
            this.Controls.Add(this.rbFKY74_0305F2C6);
            this.Controls.Add(this.mFKY74_0550);
            this.Controls.Add(this.mFKY74_0565);
            this.Controls.Add(this.mFKY74_0595);
            this.Controls.Add(this.mFKY74_0600);
            this.Controls.Add(this.rbFSTATE_DDEP);
            this.Controls.Add(this.mFKY74_0635);
            this.Controls.Add(this.rbFSTATE_DPAY);
            this.Controls.Add(this.sFST_0120);
            this.Controls.Add(this.sFST_0125);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.label103);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.label104);
            this.Controls.Add(this.label108);
            this.Controls.Add(this.label109);
            this.Name = "f1040i_ky";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox rbFKY74_0305F1C1;
        private System.Windows.Forms.CheckBox rbFKY74_0305F1C2;
        private System.Windows.Forms.CheckBox rbFKY74_0305F1C3;
        private System.Windows.Forms.CheckBox rbFKY74_0305F2C4;
        private System.Windows.Forms.CheckBox rbFKY74_0305F2C5;
        private System.Windows.Forms.CheckBox rbFKY74_0305F2C6;
        private System.Windows.Forms.TextBox mFKY74_0550;
        private System.Windows.Forms.TextBox mFKY74_0565;
        private System.Windows.Forms.TextBox mFKY74_0595;
        private System.Windows.Forms.TextBox mFKY74_0600;
        private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
        private System.Windows.Forms.TextBox mFKY74_0635;
        private System.Windows.Forms.CheckBox rbFSTATE_DPAY;
        private System.Windows.Forms.TextBox sFST_0120;
        private System.Windows.Forms.TextBox sFST_0125;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
    }
}
