/*
 * Builds a dialog of 52 check boxes under a heading label, laid out in four columns at X 24, 164,
 * 304 and 444. The first three columns hold 14 boxes each, from Y 116 to 454 in 26-pixel steps,
 * and the fourth holds 10. Check boxes are not grouped, so nothing here limits how many are
 * checked. Tab order runs down each column before moving right.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_states : Form
	{
		private Label label1;
		private CheckBox rbFAL;
		private CheckBox rbFAK;
		private CheckBox rbFAR;
		private CheckBox rbFAZ;
		private CheckBox rbFCA;
		private CheckBox rbFCO;
		private CheckBox rbFCT;
		private CheckBox rbFDE;
		private CheckBox rbFDC;
		private CheckBox rbFFL;
		private CheckBox rbFGA;
		private CheckBox rbFHI;
		private CheckBox rbFID;
		private CheckBox rbFIL;
		private CheckBox rbFIN;
		private CheckBox rbFIA;
		private CheckBox rbFKS;
		private CheckBox rbFKY;
		private CheckBox rbFLA;
		private CheckBox rbFME;
		private CheckBox rbFMH;
		private CheckBox rbFMD;
		private CheckBox rbFMA;
		private CheckBox rbFMI;
		private CheckBox rbFMN;
		private CheckBox rbFMS;
		private CheckBox rbFMO;
		private CheckBox rbFMT;
		private CheckBox rbFNE;
		private CheckBox rbFNV;
		private CheckBox rbFNH;
		private CheckBox rbFNJ;
		private CheckBox rbFNM;
		private CheckBox rbFNY;
		private CheckBox rbFNC;
		private CheckBox rbFND;
		private CheckBox rbFOH;
		private CheckBox rbFOK;
		private CheckBox rbFOR;
		private CheckBox rbFPA;
		private CheckBox rbFRI;
		private CheckBox rbFSC;
		private CheckBox rbFSD;
		private CheckBox rbFTN;
		private CheckBox rbFTX;
		private CheckBox rbFUT;
		private CheckBox rbFVT;
		private CheckBox rbFVA;
		private CheckBox rbFWA;
		private CheckBox rbFWV;
		private CheckBox rbFWI;
		private CheckBox rbFWY;

		public dialog_f1040i_states()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Tab indexes run 1 to 52 in creation order, so inserting a box means renumbering those
		/// after it and shifting column positions.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbFAL = new CheckBox();
			this.rbFAK = new CheckBox();
			this.rbFAR = new CheckBox();
			this.rbFAZ = new CheckBox();
			this.rbFCA = new CheckBox();
			this.rbFCO = new CheckBox();
			this.rbFCT = new CheckBox();
			this.rbFDE = new CheckBox();
			this.rbFDC = new CheckBox();
			this.rbFFL = new CheckBox();
			this.rbFGA = new CheckBox();
			this.rbFHI = new CheckBox();
			this.rbFID = new CheckBox();
			this.rbFIL = new CheckBox();
			this.rbFIN = new CheckBox();
			this.rbFIA = new CheckBox();
			this.rbFKS = new CheckBox();
			this.rbFKY = new CheckBox();
			this.rbFLA = new CheckBox();
			this.rbFME = new CheckBox();
			this.rbFMH = new CheckBox();
			this.rbFMD = new CheckBox();
			this.rbFMA = new CheckBox();
			this.rbFMI = new CheckBox();
			this.rbFMN = new CheckBox();
			this.rbFMS = new CheckBox();
			this.rbFMO = new CheckBox();
			this.rbFMT = new CheckBox();
			this.rbFNE = new CheckBox();
			this.rbFNV = new CheckBox();
			this.rbFNH = new CheckBox();
			this.rbFNJ = new CheckBox();
			this.rbFNM = new CheckBox();
			this.rbFNY = new CheckBox();
			this.rbFNC = new CheckBox();
			this.rbFND = new CheckBox();
			this.rbFOH = new CheckBox();
			this.rbFOK = new CheckBox();
			this.rbFOR = new CheckBox();
			this.rbFPA = new CheckBox();
			this.rbFRI = new CheckBox();
			this.rbFSC = new CheckBox();
			this.rbFSD = new CheckBox();
			this.rbFTN = new CheckBox();
			this.rbFTX = new CheckBox();
			this.rbFUT = new CheckBox();
			this.rbFVT = new CheckBox();
			this.rbFVA = new CheckBox();
			this.rbFWA = new CheckBox();
			this.rbFWV = new CheckBox();
			this.rbFWI = new CheckBox();
			this.rbFWY = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "State Returns - Check each state return you file";
			// rbFAL
			this.rbFAL.AutoSize = true;
			this.rbFAL.Location = new Point(24, 116);
			this.rbFAL.Name = "rbFAL";
			this.rbFAL.TabIndex = 1;
			this.rbFAL.Text = "rbFAL";
			// rbFAK
			this.rbFAK.AutoSize = true;
			this.rbFAK.Location = new Point(24, 142);
			this.rbFAK.Name = "rbFAK";
			this.rbFAK.TabIndex = 2;
			this.rbFAK.Text = "rbFAK";
			// rbFAR
			this.rbFAR.AutoSize = true;
			this.rbFAR.Location = new Point(24, 168);
			this.rbFAR.Name = "rbFAR";
			this.rbFAR.TabIndex = 3;
			this.rbFAR.Text = "rbFAR";
			// rbFAZ
			this.rbFAZ.AutoSize = true;
			this.rbFAZ.Location = new Point(24, 194);
			this.rbFAZ.Name = "rbFAZ";
			this.rbFAZ.TabIndex = 4;
			this.rbFAZ.Text = "rbFAZ";
			// rbFCA
			this.rbFCA.AutoSize = true;
			this.rbFCA.Location = new Point(24, 220);
			this.rbFCA.Name = "rbFCA";
			this.rbFCA.TabIndex = 5;
			this.rbFCA.Text = "rbFCA";
			// rbFCO
			this.rbFCO.AutoSize = true;
			this.rbFCO.Location = new Point(24, 246);
			this.rbFCO.Name = "rbFCO";
			this.rbFCO.TabIndex = 6;
			this.rbFCO.Text = "rbFCO";
			// rbFCT
			this.rbFCT.AutoSize = true;
			this.rbFCT.Location = new Point(24, 272);
			this.rbFCT.Name = "rbFCT";
			this.rbFCT.TabIndex = 7;
			this.rbFCT.Text = "rbFCT";
			// rbFDE
			this.rbFDE.AutoSize = true;
			this.rbFDE.Location = new Point(24, 298);
			this.rbFDE.Name = "rbFDE";
			this.rbFDE.TabIndex = 8;
			this.rbFDE.Text = "rbFDE";
			// rbFDC
			this.rbFDC.AutoSize = true;
			this.rbFDC.Location = new Point(24, 324);
			this.rbFDC.Name = "rbFDC";
			this.rbFDC.TabIndex = 9;
			this.rbFDC.Text = "rbFDC";
			// rbFFL
			this.rbFFL.AutoSize = true;
			this.rbFFL.Location = new Point(24, 350);
			this.rbFFL.Name = "rbFFL";
			this.rbFFL.TabIndex = 10;
			this.rbFFL.Text = "rbFFL";
			// rbFGA
			this.rbFGA.AutoSize = true;
			this.rbFGA.Location = new Point(24, 376);
			this.rbFGA.Name = "rbFGA";
			this.rbFGA.TabIndex = 11;
			this.rbFGA.Text = "rbFGA";
			// rbFHI
			this.rbFHI.AutoSize = true;
			this.rbFHI.Location = new Point(24, 402);
			this.rbFHI.Name = "rbFHI";
			this.rbFHI.TabIndex = 12;
			this.rbFHI.Text = "rbFHI";
			// rbFID
			this.rbFID.AutoSize = true;
			this.rbFID.Location = new Point(24, 428);
			this.rbFID.Name = "rbFID";
			this.rbFID.TabIndex = 13;
			this.rbFID.Text = "rbFID";
			// rbFIL
			this.rbFIL.AutoSize = true;
			this.rbFIL.Location = new Point(24, 454);
			this.rbFIL.Name = "rbFIL";
			this.rbFIL.TabIndex = 14;
			this.rbFIL.Text = "rbFIL";
			// rbFIN
			this.rbFIN.AutoSize = true;
			this.rbFIN.Location = new Point(164, 116);
			this.rbFIN.Name = "rbFIN";
			this.rbFIN.TabIndex = 15;
			this.rbFIN.Text = "rbFIN";
			// rbFIA
			this.rbFIA.AutoSize = true;
			this.rbFIA.Location = new Point(164, 142);
			this.rbFIA.Name = "rbFIA";
			this.rbFIA.TabIndex = 16;
			this.rbFIA.Text = "rbFIA";
			// rbFKS
			this.rbFKS.AutoSize = true;
			this.rbFKS.Location = new Point(164, 168);
			this.rbFKS.Name = "rbFKS";
			this.rbFKS.TabIndex = 17;
			this.rbFKS.Text = "rbFKS";
			// rbFKY
			this.rbFKY.AutoSize = true;
			this.rbFKY.Location = new Point(164, 194);
			this.rbFKY.Name = "rbFKY";
			this.rbFKY.TabIndex = 18;
			this.rbFKY.Text = "rbFKY";
			// rbFLA
			this.rbFLA.AutoSize = true;
			this.rbFLA.Location = new Point(164, 220);
			this.rbFLA.Name = "rbFLA";
			this.rbFLA.TabIndex = 19;
			this.rbFLA.Text = "rbFLA";
			// rbFME
			this.rbFME.AutoSize = true;
			this.rbFME.Location = new Point(164, 246);
			this.rbFME.Name = "rbFME";
			this.rbFME.TabIndex = 20;
			this.rbFME.Text = "rbFME";
			// rbFMH
			this.rbFMH.AutoSize = true;
			this.rbFMH.Location = new Point(164, 272);
			this.rbFMH.Name = "rbFMH";
			this.rbFMH.TabIndex = 21;
			this.rbFMH.Text = "rbFMH";
			// rbFMD
			this.rbFMD.AutoSize = true;
			this.rbFMD.Location = new Point(164, 298);
			this.rbFMD.Name = "rbFMD";
			this.rbFMD.TabIndex = 22;
			this.rbFMD.Text = "rbFMD";
			// rbFMA
			this.rbFMA.AutoSize = true;
			this.rbFMA.Location = new Point(164, 324);
			this.rbFMA.Name = "rbFMA";
			this.rbFMA.TabIndex = 23;
			this.rbFMA.Text = "rbFMA";
			// rbFMI
			this.rbFMI.AutoSize = true;
			this.rbFMI.Location = new Point(164, 350);
			this.rbFMI.Name = "rbFMI";
			this.rbFMI.TabIndex = 24;
			this.rbFMI.Text = "rbFMI";
			// rbFMN
			this.rbFMN.AutoSize = true;
			this.rbFMN.Location = new Point(164, 376);
			this.rbFMN.Name = "rbFMN";
			this.rbFMN.TabIndex = 25;
			this.rbFMN.Text = "rbFMN";
			// rbFMS
			this.rbFMS.AutoSize = true;
			this.rbFMS.Location = new Point(164, 402);
			this.rbFMS.Name = "rbFMS";
			this.rbFMS.TabIndex = 26;
			this.rbFMS.Text = "rbFMS";
			// rbFMO
			this.rbFMO.AutoSize = true;
			this.rbFMO.Location = new Point(164, 428);
			this.rbFMO.Name = "rbFMO";
			this.rbFMO.TabIndex = 27;
			this.rbFMO.Text = "rbFMO";
			// rbFMT
			this.rbFMT.AutoSize = true;
			this.rbFMT.Location = new Point(164, 454);
			this.rbFMT.Name = "rbFMT";
			this.rbFMT.TabIndex = 28;
			this.rbFMT.Text = "rbFMT";
			// rbFNE
			this.rbFNE.AutoSize = true;
			this.rbFNE.Location = new Point(304, 116);
			this.rbFNE.Name = "rbFNE";
			this.rbFNE.TabIndex = 29;
			this.rbFNE.Text = "rbFNE";
			// rbFNV
			this.rbFNV.AutoSize = true;
			this.rbFNV.Location = new Point(304, 142);
			this.rbFNV.Name = "rbFNV";
			this.rbFNV.TabIndex = 30;
			this.rbFNV.Text = "rbFNV";
			// rbFNH
			this.rbFNH.AutoSize = true;
			this.rbFNH.Location = new Point(304, 168);
			this.rbFNH.Name = "rbFNH";
			this.rbFNH.TabIndex = 31;
			this.rbFNH.Text = "rbFNH";
			// rbFNJ
			this.rbFNJ.AutoSize = true;
			this.rbFNJ.Location = new Point(304, 194);
			this.rbFNJ.Name = "rbFNJ";
			this.rbFNJ.TabIndex = 32;
			this.rbFNJ.Text = "rbFNJ";
			// rbFNM
			this.rbFNM.AutoSize = true;
			this.rbFNM.Location = new Point(304, 220);
			this.rbFNM.Name = "rbFNM";
			this.rbFNM.TabIndex = 33;
			this.rbFNM.Text = "rbFNM";
			// rbFNY
			this.rbFNY.AutoSize = true;
			this.rbFNY.Location = new Point(304, 246);
			this.rbFNY.Name = "rbFNY";
			this.rbFNY.TabIndex = 34;
			this.rbFNY.Text = "rbFNY";
			// rbFNC
			this.rbFNC.AutoSize = true;
			this.rbFNC.Location = new Point(304, 272);
			this.rbFNC.Name = "rbFNC";
			this.rbFNC.TabIndex = 35;
			this.rbFNC.Text = "rbFNC";
			// rbFND
			this.rbFND.AutoSize = true;
			this.rbFND.Location = new Point(304, 298);
			this.rbFND.Name = "rbFND";
			this.rbFND.TabIndex = 36;
			this.rbFND.Text = "rbFND";
			// rbFOH
			this.rbFOH.AutoSize = true;
			this.rbFOH.Location = new Point(304, 324);
			this.rbFOH.Name = "rbFOH";
			this.rbFOH.TabIndex = 37;
			this.rbFOH.Text = "rbFOH";
			// rbFOK
			this.rbFOK.AutoSize = true;
			this.rbFOK.Location = new Point(304, 350);
			this.rbFOK.Name = "rbFOK";
			this.rbFOK.TabIndex = 38;
			this.rbFOK.Text = "rbFOK";
			// rbFOR
			this.rbFOR.AutoSize = true;
			this.rbFOR.Location = new Point(304, 376);
			this.rbFOR.Name = "rbFOR";
			this.rbFOR.TabIndex = 39;
			this.rbFOR.Text = "rbFOR";
			// rbFPA
			this.rbFPA.AutoSize = true;
			this.rbFPA.Location = new Point(304, 402);
			this.rbFPA.Name = "rbFPA";
			this.rbFPA.TabIndex = 40;
			this.rbFPA.Text = "rbFPA";
			// rbFRI
			this.rbFRI.AutoSize = true;
			this.rbFRI.Location = new Point(304, 428);
			this.rbFRI.Name = "rbFRI";
			this.rbFRI.TabIndex = 41;
			this.rbFRI.Text = "rbFRI";
			// rbFSC
			this.rbFSC.AutoSize = true;
			this.rbFSC.Location = new Point(304, 454);
			this.rbFSC.Name = "rbFSC";
			this.rbFSC.TabIndex = 42;
			this.rbFSC.Text = "rbFSC";
			// rbFSD
			this.rbFSD.AutoSize = true;
			this.rbFSD.Location = new Point(444, 116);
			this.rbFSD.Name = "rbFSD";
			this.rbFSD.TabIndex = 43;
			this.rbFSD.Text = "rbFSD";
			// rbFTN
			this.rbFTN.AutoSize = true;
			this.rbFTN.Location = new Point(444, 142);
			this.rbFTN.Name = "rbFTN";
			this.rbFTN.TabIndex = 44;
			this.rbFTN.Text = "rbFTN";
			// rbFTX
			this.rbFTX.AutoSize = true;
			this.rbFTX.Location = new Point(444, 168);
			this.rbFTX.Name = "rbFTX";
			this.rbFTX.TabIndex = 45;
			this.rbFTX.Text = "rbFTX";
			// rbFUT
			this.rbFUT.AutoSize = true;
			this.rbFUT.Location = new Point(444, 194);
			this.rbFUT.Name = "rbFUT";
			this.rbFUT.TabIndex = 46;
			this.rbFUT.Text = "rbFUT";
			// rbFVT
			this.rbFVT.AutoSize = true;
			this.rbFVT.Location = new Point(444, 220);
			this.rbFVT.Name = "rbFVT";
			this.rbFVT.TabIndex = 47;
			this.rbFVT.Text = "rbFVT";
			// rbFVA
			this.rbFVA.AutoSize = true;
			this.rbFVA.Location = new Point(444, 246);
			this.rbFVA.Name = "rbFVA";
			this.rbFVA.TabIndex = 48;
			this.rbFVA.Text = "rbFVA";
			// rbFWA
			this.rbFWA.AutoSize = true;
			this.rbFWA.Location = new Point(444, 272);
			this.rbFWA.Name = "rbFWA";
			this.rbFWA.TabIndex = 49;
			this.rbFWA.Text = "rbFWA";
			// rbFWV
			this.rbFWV.AutoSize = true;
			this.rbFWV.Location = new Point(444, 298);
			this.rbFWV.Name = "rbFWV";
			this.rbFWV.TabIndex = 50;
			this.rbFWV.Text = "rbFWV";
			// rbFWI
			this.rbFWI.AutoSize = true;
			this.rbFWI.Location = new Point(444, 324);
			this.rbFWI.Name = "rbFWI";
			this.rbFWI.TabIndex = 51;
			this.rbFWI.Text = "rbFWI";
			// rbFWY
			this.rbFWY.AutoSize = true;
			this.rbFWY.Location = new Point(444, 350);
			this.rbFWY.Name = "rbFWY";
			this.rbFWY.TabIndex = 52;
			this.rbFWY.Text = "rbFWY";
			// dialog_f1040i_states
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 520);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbFAL);
			this.Controls.Add(this.rbFAK);
			this.Controls.Add(this.rbFAR);
			this.Controls.Add(this.rbFAZ);
			this.Controls.Add(this.rbFCA);
			this.Controls.Add(this.rbFCO);
			this.Controls.Add(this.rbFCT);
			this.Controls.Add(this.rbFDE);
			this.Controls.Add(this.rbFDC);
			this.Controls.Add(this.rbFFL);
			this.Controls.Add(this.rbFGA);
			this.Controls.Add(this.rbFHI);
			this.Controls.Add(this.rbFID);
			this.Controls.Add(this.rbFIL);
			this.Controls.Add(this.rbFIN);
			this.Controls.Add(this.rbFIA);
			this.Controls.Add(this.rbFKS);
			this.Controls.Add(this.rbFKY);
			this.Controls.Add(this.rbFLA);
			this.Controls.Add(this.rbFME);
			this.Controls.Add(this.rbFMH);
			this.Controls.Add(this.rbFMD);
			this.Controls.Add(this.rbFMA);
			this.Controls.Add(this.rbFMI);
			this.Controls.Add(this.rbFMN);
			this.Controls.Add(this.rbFMS);
			this.Controls.Add(this.rbFMO);
			this.Controls.Add(this.rbFMT);
			this.Controls.Add(this.rbFNE);
			this.Controls.Add(this.rbFNV);
			this.Controls.Add(this.rbFNH);
			this.Controls.Add(this.rbFNJ);
			this.Controls.Add(this.rbFNM);
			this.Controls.Add(this.rbFNY);
			this.Controls.Add(this.rbFNC);
			this.Controls.Add(this.rbFND);
			this.Controls.Add(this.rbFOH);
			this.Controls.Add(this.rbFOK);
			this.Controls.Add(this.rbFOR);
			this.Controls.Add(this.rbFPA);
			this.Controls.Add(this.rbFRI);
			this.Controls.Add(this.rbFSC);
			this.Controls.Add(this.rbFSD);
			this.Controls.Add(this.rbFTN);
			this.Controls.Add(this.rbFTX);
			this.Controls.Add(this.rbFUT);
			this.Controls.Add(this.rbFVT);
			this.Controls.Add(this.rbFVA);
			this.Controls.Add(this.rbFWA);
			this.Controls.Add(this.rbFWV);
			this.Controls.Add(this.rbFWI);
			this.Controls.Add(this.rbFWY);
			this.Name = "f1040i_states";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
