/*
 * Lays out one care-provider entry for Form 2441, each field beside its caption: name, two address
 * lines, an identifying number with a type choice, and the amount paid. The class only builds
 * these controls.
 */
namespace SolmeNex
{
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    public class dialog_f2441i2 : Form
    {
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox sFSCH2_9060;
        private System.Windows.Forms.TextBox sFSCH2_9070;
        private System.Windows.Forms.TextBox sFSCH2_9080;
        private System.Windows.Forms.TextBox einssnFSCH2_9090;
        /// <summary>
        /// After the control's own name and an empty entry, index 2 picks "S = SSN or ITIN" and
        /// index 3 picks "E = EIN", giving the type of the number in einssnFSCH2_9090.
        /// </summary>
        private System.Windows.Forms.ComboBox chFSCH2_9095;
        private System.Windows.Forms.TextBox mFSCH2_9100;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label24;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.sFSCH2_9060 = new System.Windows.Forms.TextBox();
            this.sFSCH2_9070 = new System.Windows.Forms.TextBox();
            this.sFSCH2_9080 = new System.Windows.Forms.TextBox();
            this.einssnFSCH2_9090 = new System.Windows.Forms.TextBox();
            this.chFSCH2_9095 = new System.Windows.Forms.ComboBox();
            this.mFSCH2_9100 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // label1
            this.label1.Location = new System.Drawing.Point(24, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(322, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Form 2441 - Child and Dependent Care Expenses";

            // label3
            this.label3.Location = new System.Drawing.Point(24, 444);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(202, 18);
            this.label3.TabIndex = 1;
            this.label3.Text = "";

            // sFSCH2_9060
            this.sFSCH2_9060.Location = new System.Drawing.Point(24, 160);
            this.sFSCH2_9060.Name = "sFSCH2_9060";
            this.sFSCH2_9060.Size = new System.Drawing.Size(400, 18);
            this.sFSCH2_9060.TabIndex = 2;
            this.sFSCH2_9060.Text = "sFSCH2_9060";

            // sFSCH2_9070
            this.sFSCH2_9070.Location = new System.Drawing.Point(24, 227);
            this.sFSCH2_9070.Name = "sFSCH2_9070";
            this.sFSCH2_9070.Size = new System.Drawing.Size(400, 18);
            this.sFSCH2_9070.TabIndex = 3;
            this.sFSCH2_9070.Text = "sFSCH2_9070";

            // sFSCH2_9080
            this.sFSCH2_9080.Location = new System.Drawing.Point(24, 253);
            this.sFSCH2_9080.Name = "sFSCH2_9080";
            this.sFSCH2_9080.Size = new System.Drawing.Size(400, 18);
            this.sFSCH2_9080.TabIndex = 4;
            this.sFSCH2_9080.Text = "sFSCH2_9080";

            // einssnFSCH2_9090
            this.einssnFSCH2_9090.Location = new System.Drawing.Point(420, 303);
            this.einssnFSCH2_9090.Name = "einssnFSCH2_9090";
            this.einssnFSCH2_9090.Size = new System.Drawing.Size(100, 18);
            this.einssnFSCH2_9090.TabIndex = 5;
            this.einssnFSCH2_9090.Text = "einssnFSCH2_9090";

            // chFSCH2_9095
            this.chFSCH2_9095.FormattingEnabled = true;
            this.chFSCH2_9095.Items.AddRange(new object[] {
                "chFSCH2_9095",
                "",
                "S = SSN or ITIN",
                "E = EIN"});
            this.chFSCH2_9095.Location = new System.Drawing.Point(270, 348);
            this.chFSCH2_9095.Name = "chFSCH2_9095";
            this.chFSCH2_9095.Size = new System.Drawing.Size(250, 21);
            this.chFSCH2_9095.TabIndex = 6;

            // mFSCH2_9100
            this.mFSCH2_9100.Location = new System.Drawing.Point(420, 389);
            this.mFSCH2_9100.Name = "mFSCH2_9100";
            this.mFSCH2_9100.Size = new System.Drawing.Size(100, 18);
            this.mFSCH2_9100.TabIndex = 7;
            this.mFSCH2_9100.Text = "mFSCH2_9100";

            // label14
            this.label14.Location = new System.Drawing.Point(24, 134);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(149, 18);
            this.label14.TabIndex = 8;
            this.label14.Text = "(a) Care provider's name 2";

            // label15
            this.label15.Location = new System.Drawing.Point(24, 198);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(341, 18);
            this.label15.TabIndex = 9;
            this.label15.Text = "(b) Address (number, street, apt. no., city, state, and ZIP  code)";

            // label17
            this.label17.Location = new System.Drawing.Point(24, 303);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(214, 18);
            this.label17.TabIndex = 10;
            this.label17.Text = "(c) Identifying number (SSN or EIN)";

            // label18
            this.label18.Location = new System.Drawing.Point(24, 389);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(202, 18);
            this.label18.TabIndex = 11;
            this.label18.Text = "(d) Amount paid (see instructions)";

            // label24
            this.label24.Location = new System.Drawing.Point(24, 351);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(214, 18);
            this.label24.TabIndex = 12;
            this.label24.Text = "SSN/EIN type";

            // dialog_f2441i2
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 530);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.sFSCH2_9060);
            this.Controls.Add(this.sFSCH2_9070);
            this.Controls.Add(this.sFSCH2_9080);
            this.Controls.Add(this.einssnFSCH2_9090);
            this.Controls.Add(this.chFSCH2_9095);
            this.Controls.Add(this.mFSCH2_9100);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label24);
            this.Name = "f2441i2";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            this.ResumeLayout(false);
        }

        public dialog_f2441i2() {
            InitializeComponent();
        }
    }
}
