/*
 * Builds an entry panel for a return's identifying number, name, address, contact details, tax
 * year and kind of return, and keeps the static TaxReturn store of DalraRenApplet in step with
 * those choices. init places every control by absolute position and hangs the listeners. A SymItem
 * listener routes each box or year change to a matching handler, which writes one form flag true
 * and the other form flags false into TaxReturn. enableYears enables the boxes allowed for the
 * chosen year and points the home URL at that year's folder. fixNextFocus runs from start and from
 * the panel's listeners: it cleans the number text, decides whether Next> and Review are enabled
 * and rebuilds the error notes, while COIDFocus reformats the number when the field loses focus.
 */
namespace Dalraren.@base {
	using System;

	/// <summary>
	/// Apart from the controls, the only state is the static TaxReturn store and flags of
	/// DalraRenApplet. The handlers therefore read the boxes' current states on each call rather
	/// than a remembered choice, and every field is public so the nested listener classes can reach
	/// it through their panel reference.
	/// </summary>
	public class Fnameaddress : DalraRenApplet {

		/// <summary>
		/// One shared listener instance, made in the constructor. init hangs it on the nine plain
		/// text fields, so entering or leaving any of them reruns fixNextFocus.
		/// </summary>
		public Fnameaddress.NextFocus aNextFocus;
		/// <summary>
		/// Holds the identifying number. fixNextFocus keeps it to digits and hyphens and caps it at
		/// 11 characters, and COIDFocus rewrites its hyphen layout when it loses focus; it gets
		/// COIDFocus and NextKey instead of aNextFocus.
		/// </summary>
		public java.awt.TextField einCOID;
		/// <summary>
		/// The text fields from here to rEMAIL, leaving out the state choice, are the nine that
		/// init hands aNextFocus.
		/// </summary>
		public java.awt.TextField rCONAME;
		public java.awt.TextField sCONAME_2;
		public java.awt.TextField sCONAMECONTROL;
		public java.awt.TextField rCOADD1;
		public java.awt.TextField sCOADD2;
		public java.awt.TextField rCOCITY;
		/// <summary>
		/// StateList is given this choice in init; it is placed 24 pixels high, where the text
		/// fields are 20.
		/// </summary>
		public java.awt.Choice stateCOSTZ;
		public java.awt.TextField zipCOSTZ;
		public java.awt.TextField telCOTEL;
		public java.awt.TextField rEMAIL;
		/// <summary>
		/// Unlike the form boxes below, init never puts this one in Group1, so it is an independent
		/// check box. fixNextFocus checks Form 1040 when this is set and no 1040-family box is
		/// chosen, and enableYears enables it only for some years.
		/// </summary>
		public java.awt.Checkbox rbF1040I;
		public java.awt.Checkbox rbF1040;
		/// <summary>
		/// Keeps the thirteen form boxes mutually exclusive on screen; the per-box handlers mirror
		/// that one-of-many rule into the TaxReturn flags.
		/// </summary>
		public java.awt.CheckboxGroup Group1;
		public java.awt.Checkbox rbF1040A;
		public java.awt.Checkbox rbF1040EZ;
		public java.awt.Checkbox rbF990;
		public java.awt.Checkbox rbF1041;
		public java.awt.Checkbox rbF1065;
		public java.awt.Checkbox rbF1120S;
		public java.awt.Checkbox rbF1120;
		public java.awt.Checkbox rbFFIRE;
		public java.awt.Checkbox rbFEXCISE;
		public java.awt.Checkbox rbFETD;
		public java.awt.Checkbox rbF7004;
		public java.awt.Checkbox rbF8809;
		/// <summary>
		/// Holds the years 2000 through 2010 as text; enableYears and fixNextFocus compare the
		/// selected text with each year literally, without regard to case.
		/// </summary>
		public java.awt.Choice chTaxYear;
		/// <summary>
		/// These four option boxes get no listener from this panel, so changing them reruns no
		/// check here.
		/// </summary>
		public java.awt.Checkbox rbFESERVICES;
		public java.awt.Checkbox rbFPREP;
		public java.awt.Checkbox rbEMAIL;
		public java.awt.Checkbox rbFOVERRIDE;
		public java.awt.Label label1;
		public java.awt.Label label2;
		public java.awt.Label label3;
		public java.awt.Label label4;
		public java.awt.Label label5;
		public java.awt.Label label6;
		public java.awt.Label label7;
		public java.awt.Label label8;
		public java.awt.Label label9;
		public java.awt.Label label10;
		public java.awt.Label label11;
		public java.awt.Label label14;
		public java.awt.Label label16;
		public java.awt.Label label18;
		public java.awt.Label label19;
		public java.awt.Label label20;
		public java.awt.Label label21;
		public java.awt.Label label22;
		public java.awt.Label label23;
		public java.awt.Label label24;
		public java.awt.Label label25;
		/// <summary>
		/// Labelled Next&gt; in init; fixNextFocus enables or disables it together with button4,
		/// the Review button, from one flag.
		/// </summary>
		public java.awt.Button button1;
		public java.awt.Button button2;
		public java.awt.Button button3;
		public java.awt.Button button4;
		public java.awt.Button button5;
		public java.awt.Button button6;
		public java.awt.Button button7;
		public java.awt.Label label1040;
		public java.awt.Label label1040A;
		public java.awt.Label label1040ez;
		public java.awt.Label label13;
		public java.awt.Label label15;
		public java.awt.Label label17;
		public java.awt.Label label26;
		public java.awt.Label label27;
		public java.awt.Label label28;
		public java.awt.Label label29;
		public java.awt.Label label30;
		public java.awt.Label label31;
		public java.awt.Label label32;
		public java.awt.Label label37;
		public java.awt.Label label38;
		public java.awt.Label label39;
		public java.awt.Label label40;
		public java.awt.Label label41;
		public java.awt.Label label42;
		public java.awt.Label label43;
		public java.awt.Label label45;
		public java.awt.Label label46;
		public java.awt.Label label49;
		public java.awt.Label label50;
		public java.awt.Label label52;
		public java.awt.Label label53;
		public java.awt.Label label54;
		public java.awt.Label label55;
		public java.awt.Label label56;
		public java.awt.Label label57;
		public java.awt.Label label58;
		public java.awt.Label label59;
		public java.awt.Label label60;
		public java.awt.Label label63;
		public java.awt.Label label64;
		public java.awt.Label label66;
		public java.awt.Label label12;
		public java.awt.Label label35;
		public java.awt.Label label33;
		public java.awt.Label label36;
		public java.awt.Label label44;
		public java.awt.Label label47;
		public java.awt.Label label34;
		public java.awt.Label label48;
		public java.awt.Label label51;
		public java.awt.Label label62;
		
		/// <summary>
		/// Only creates the controls and the shared NextFocus listener; text, bounds, grouping and
		/// every listener are set in init, so code that runs between the two sees bare, unplaced
		/// controls.
		/// </summary>
		public Fnameaddress() : base() {
			this.aNextFocus = new Fnameaddress.NextFocus(this);
			this.einCOID = new java.awt.TextField();
			this.rCONAME = new java.awt.TextField();
			this.sCONAME_2 = new java.awt.TextField();
			this.sCONAMECONTROL = new java.awt.TextField();
			this.rCOADD1 = new java.awt.TextField();
			this.sCOADD2 = new java.awt.TextField();
			this.rCOCITY = new java.awt.TextField();
			this.stateCOSTZ = new java.awt.Choice();
			this.zipCOSTZ = new java.awt.TextField();
			this.telCOTEL = new java.awt.TextField();
			this.rEMAIL = new java.awt.TextField();
			this.rbF1040I = new java.awt.Checkbox();
			this.rbF1040 = new java.awt.Checkbox();
			this.Group1 = new java.awt.CheckboxGroup();
			this.rbF1040A = new java.awt.Checkbox();
			this.rbF1040EZ = new java.awt.Checkbox();
			this.rbF990 = new java.awt.Checkbox();
			this.rbF1041 = new java.awt.Checkbox();
			this.rbF1065 = new java.awt.Checkbox();
			this.rbF1120S = new java.awt.Checkbox();
			this.rbF1120 = new java.awt.Checkbox();
			this.rbFFIRE = new java.awt.Checkbox();
			this.rbFEXCISE = new java.awt.Checkbox();
			this.rbFETD = new java.awt.Checkbox();
			this.rbF7004 = new java.awt.Checkbox();
			this.rbF8809 = new java.awt.Checkbox();
			this.chTaxYear = new java.awt.Choice();
			this.rbFESERVICES = new java.awt.Checkbox();
			this.rbFPREP = new java.awt.Checkbox();
			this.rbEMAIL = new java.awt.Checkbox();
			this.rbFOVERRIDE = new java.awt.Checkbox();
			this.label1 = new java.awt.Label();
			this.label2 = new java.awt.Label();
			this.label3 = new java.awt.Label();
			this.label4 = new java.awt.Label();
			this.label5 = new java.awt.Label();
			this.label6 = new java.awt.Label();
			this.label7 = new java.awt.Label();
			this.label8 = new java.awt.Label();
			this.label9 = new java.awt.Label();
			this.label10 = new java.awt.Label();
			this.label11 = new java.awt.Label();
			this.label14 = new java.awt.Label();
			this.label16 = new java.awt.Label();
			this.label18 = new java.awt.Label();
			this.label19 = new java.awt.Label();
			this.label20 = new java.awt.Label();
			this.label21 = new java.awt.Label();
			this.label22 = new java.awt.Label();
			this.label23 = new java.awt.Label();
			this.label24 = new java.awt.Label();
			this.label25 = new java.awt.Label();
			this.button1 = new java.awt.Button();
			this.button2 = new java.awt.Button();
			this.button3 = new java.awt.Button();
			this.button4 = new java.awt.Button();
			this.button5 = new java.awt.Button();
			this.button6 = new java.awt.Button();
			this.button7 = new java.awt.Button();
			this.label1040 = new java.awt.Label();
			this.label1040A = new java.awt.Label();
			this.label1040ez = new java.awt.Label();
			this.label13 = new java.awt.Label();
			this.label15 = new java.awt.Label();
			this.label17 = new java.awt.Label();
			this.label26 = new java.awt.Label();
			this.label27 = new java.awt.Label();
			this.label28 = new java.awt.Label();
			this.label29 = new java.awt.Label();
			this.label30 = new java.awt.Label();
			this.label31 = new java.awt.Label();
			this.label32 = new java.awt.Label();
			this.label37 = new java.awt.Label();
			this.label38 = new java.awt.Label();
			this.label39 = new java.awt.Label();
			this.label40 = new java.awt.Label();
			this.label41 = new java.awt.Label();
			this.label42 = new java.awt.Label();
			this.label43 = new java.awt.Label();
			this.label45 = new java.awt.Label();
			this.label46 = new java.awt.Label();
			this.label49 = new java.awt.Label();
			this.label50 = new java.awt.Label();
			this.label52 = new java.awt.Label();
			this.label53 = new java.awt.Label();
			this.label54 = new java.awt.Label();
			this.label55 = new java.awt.Label();
			this.label56 = new java.awt.Label();
			this.label57 = new java.awt.Label();
			this.label58 = new java.awt.Label();
			this.label59 = new java.awt.Label();
			this.label60 = new java.awt.Label();
			this.label63 = new java.awt.Label();
			this.label64 = new java.awt.Label();
			this.label66 = new java.awt.Label();
			this.label12 = new java.awt.Label();
			this.label35 = new java.awt.Label();
			this.label33 = new java.awt.Label();
			this.label36 = new java.awt.Label();
			this.label44 = new java.awt.Label();
			this.label47 = new java.awt.Label();
			this.label34 = new java.awt.Label();
			this.label48 = new java.awt.Label();
			this.label51 = new java.awt.Label();
			this.label62 = new java.awt.Label();
		}
		
		/// <summary>
		/// Lays out the fields by absolute coordinates, each named as the return stores it, puts the
		/// return-type boxes in Group1 and hangs this panel's listeners on them; the base init then
		/// adds its own listeners and the button bar.
		/// </summary>
		public override void init() {
			// With no layout manager, the setBounds calls below are the only placement a control
			// gets.
			setLayout(null);
			// 848 pixels of height leaves 12 below the button row, which starts at y 812 and is 24
			// high, ending at 836.
			resize(600, 848);
			// A row every 36 pixels leaves room for a field's error note below it.
			this.label1.setText("Identifying number (SSN or EIN)");
			this.add(this.label1);
			this.label1.setBounds(24, 72, 220, 20);
			// This name is the key that addError, clearError and COIDFocus use for the field;
			// COIDFocus also compares it with the TaxReturn field einCOID when the number changes.
			this.einCOID.setName("einCOID");
			this.add(this.einCOID);
			this.einCOID.setBounds(250, 72, 120, 20);
			this.label2.setText("Name");
			this.add(this.label2);
			this.label2.setBounds(24, 108, 220, 20);
			this.rCONAME.setName("rCONAME");
			this.add(this.rCONAME);
			this.rCONAME.setBounds(250, 108, 300, 20);
			this.label3.setText("Name, line 2");
			this.add(this.label3);
			this.label3.setBounds(24, 144, 220, 20);
			this.sCONAME_2.setName("sCONAME_2");
			this.add(this.sCONAME_2);
			this.sCONAME_2.setBounds(250, 144, 300, 20);
			this.label4.setText("Name control");
			this.add(this.label4);
			this.label4.setBounds(24, 180, 220, 20);
			this.sCONAMECONTROL.setName("sCONAMECONTROL");
			this.add(this.sCONAMECONTROL);
			this.sCONAMECONTROL.setBounds(250, 180, 60, 20);
			this.label5.setText("Address");
			this.add(this.label5);
			this.label5.setBounds(24, 216, 220, 20);
			this.rCOADD1.setName("rCOADD1");
			this.add(this.rCOADD1);
			this.rCOADD1.setBounds(250, 216, 300, 20);
			this.label6.setText("Address, line 2");
			this.add(this.label6);
			this.label6.setBounds(24, 252, 220, 20);
			this.sCOADD2.setName("sCOADD2");
			this.add(this.sCOADD2);
			this.sCOADD2.setBounds(250, 252, 300, 20);
			this.label7.setText("City");
			this.add(this.label7);
			this.label7.setBounds(24, 288, 220, 20);
			this.rCOCITY.setName("rCOCITY");
			this.add(this.rCOCITY);
			this.rCOCITY.setBounds(250, 288, 200, 20);
			this.label8.setText("State");
			this.add(this.label8);
			this.label8.setBounds(24, 324, 220, 20);
			this.stateCOSTZ.setName("stateCOSTZ");
			this.add(this.stateCOSTZ);
			this.stateCOSTZ.setBounds(250, 324, 200, 24);
			this.label9.setText("ZIP code");
			this.add(this.label9);
			this.label9.setBounds(24, 360, 220, 20);
			this.zipCOSTZ.setName("zipCOSTZ");
			this.add(this.zipCOSTZ);
			this.zipCOSTZ.setBounds(250, 360, 100, 20);
			this.label10.setText("Telephone");
			this.add(this.label10);
			this.label10.setBounds(24, 396, 220, 20);
			this.telCOTEL.setName("telCOTEL");
			this.add(this.telCOTEL);
			this.telCOTEL.setBounds(250, 396, 120, 20);
			this.label11.setText("E-mail");
			this.add(this.label11);
			this.label11.setBounds(24, 432, 220, 20);
			this.rEMAIL.setName("rEMAIL");
			this.add(this.rEMAIL);
			this.rEMAIL.setBounds(250, 432, 300, 20);
			this.label14.setText("Tax year");
			this.add(this.label14);
			this.label14.setBounds(24, 468, 220, 20);
			this.chTaxYear.setName("chTaxYear");
			this.add(this.chTaxYear);
			this.chTaxYear.setBounds(250, 468, 80, 24);
			// The state choice is handed to StateList after it is added to the panel and before
			// any listener is hung.
			StateList(this.stateCOSTZ);
			// Adds eleven items at indexes 0 through 10; concatenating with the empty string turns
			// each int into its item text.
			for (int year = 2000; year <= 2010; year++) {
				this.chTaxYear.addItem("" + year);
			}
			// Index 9 is 2000 plus 9, so 2009 is the year shown until something else selects one.
			this.chTaxYear.select(9);
			this.label16.setText("Kind of return");
			this.add(this.label16);
			this.label16.setBounds(24, 504, 220, 20);
			// The left column holds seven form boxes at x 24, one every 24 pixels from y 528 down
			// to 672.
			this.rbF1040.setName("rbF1040");
			this.rbF1040.setLabel("Form 1040");
			this.rbF1040.setCheckboxGroup(this.Group1);
			this.add(this.rbF1040);
			this.rbF1040.setBounds(24, 528, 260, 20);
			this.rbF1040A.setName("rbF1040A");
			this.rbF1040A.setLabel("Form 1040A");
			this.rbF1040A.setCheckboxGroup(this.Group1);
			this.add(this.rbF1040A);
			this.rbF1040A.setBounds(24, 552, 260, 20);
			this.rbF1040EZ.setName("rbF1040EZ");
			this.rbF1040EZ.setLabel("Form 1040EZ");
			this.rbF1040EZ.setCheckboxGroup(this.Group1);
			this.add(this.rbF1040EZ);
			this.rbF1040EZ.setBounds(24, 576, 260, 20);
			this.rbF1041.setName("rbF1041");
			this.rbF1041.setLabel("Form 1041");
			this.rbF1041.setCheckboxGroup(this.Group1);
			this.add(this.rbF1041);
			this.rbF1041.setBounds(24, 600, 260, 20);
			this.rbF1065.setName("rbF1065");
			this.rbF1065.setLabel("Form 1065");
			this.rbF1065.setCheckboxGroup(this.Group1);
			this.add(this.rbF1065);
			this.rbF1065.setBounds(24, 624, 260, 20);
			this.rbF1120.setName("rbF1120");
			this.rbF1120.setLabel("Form 1120");
			this.rbF1120.setCheckboxGroup(this.Group1);
			this.add(this.rbF1120);
			this.rbF1120.setBounds(24, 648, 260, 20);
			this.rbF1120S.setName("rbF1120S");
			this.rbF1120S.setLabel("Form 1120S");
			this.rbF1120S.setCheckboxGroup(this.Group1);
			this.add(this.rbF1120S);
			this.rbF1120S.setBounds(24, 672, 260, 20);
			this.rbF990.setName("rbF990");
			this.rbF990.setLabel("Form 990");
			this.rbF990.setCheckboxGroup(this.Group1);
			this.add(this.rbF990);
			// The right column restarts at y 528 at x 300 and holds six boxes down to y 648.
			this.rbF990.setBounds(300, 528, 260, 20);
			this.rbFEXCISE.setName("rbFEXCISE");
			this.rbFEXCISE.setLabel("Excise (Form 720, 2290)");
			this.rbFEXCISE.setCheckboxGroup(this.Group1);
			this.add(this.rbFEXCISE);
			this.rbFEXCISE.setBounds(300, 552, 260, 20);
			this.rbFETD.setName("rbFETD");
			this.rbFETD.setLabel("ETD");
			this.rbFETD.setCheckboxGroup(this.Group1);
			this.add(this.rbFETD);
			this.rbFETD.setBounds(300, 576, 260, 20);
			this.rbFFIRE.setName("rbFFIRE");
			this.rbFFIRE.setLabel("FIRE (Form 1099 filing)");
			this.rbFFIRE.setCheckboxGroup(this.Group1);
			this.add(this.rbFFIRE);
			this.rbFFIRE.setBounds(300, 600, 260, 20);
			this.rbF7004.setName("rbF7004");
			this.rbF7004.setLabel("Form 7004");
			this.rbF7004.setCheckboxGroup(this.Group1);
			this.add(this.rbF7004);
			this.rbF7004.setBounds(300, 624, 260, 20);
			this.rbF8809.setName("rbF8809");
			this.rbF8809.setLabel("Form 8809");
			this.rbF8809.setCheckboxGroup(this.Group1);
			this.add(this.rbF8809);
			this.rbF8809.setBounds(300, 648, 260, 20);
			// The options block starts at y 704, below both columns of form boxes.
			this.label18.setText("Options");
			this.add(this.label18);
			this.label18.setBounds(24, 704, 220, 20);
			// The options are added with no CheckboxGroup, so each can be on or off whatever form
			// is chosen.
			this.rbF1040I.setName("rbF1040I");
			this.rbF1040I.setLabel("1040 interview");
			this.add(this.rbF1040I);
			this.rbF1040I.setBounds(24, 728, 260, 20);
			this.rbFPREP.setName("rbFPREP");
			this.rbFPREP.setLabel("Paid preparer");
			this.add(this.rbFPREP);
			this.rbFPREP.setBounds(24, 752, 260, 20);
			this.rbFESERVICES.setName("rbFESERVICES");
			this.rbFESERVICES.setLabel("E-file services");
			this.add(this.rbFESERVICES);
			this.rbFESERVICES.setBounds(24, 776, 260, 20);
			this.rbEMAIL.setName("rbEMAIL");
			this.rbEMAIL.setLabel("Send by e-mail");
			this.add(this.rbEMAIL);
			this.rbEMAIL.setBounds(300, 728, 260, 20);
			this.rbFOVERRIDE.setName("rbFOVERRIDE");
			this.rbFOVERRIDE.setLabel("Allow overriding calculated amounts");
			this.add(this.rbFOVERRIDE);
			this.rbFOVERRIDE.setBounds(300, 752, 260, 20);
			// Both buttons start enabled; the first fixNextFocus, from start, sets them from the
			// checks on the number.
			this.button1.setLabel("Next>");
			this.add(this.button1);
			this.button1.setBounds(24, 812, 64, 24);
			this.button4.setLabel("Review");
			this.add(this.button4);
			this.button4.setBounds(96, 812, 64, 24);
			base.init();
			// Hung after the base listeners, so the check comes after the recalc that clears the
			// errors: the return-type boxes and the year revalidate through SymItem, the number
			// field on focus and on every key, the other fields on focus.
			Fnameaddress.SymItem aSymItem = new Fnameaddress.SymItem(this);
			// Fourteen boxes: the thirteen grouped forms plus rbF1040I. All share one SymItem,
			// which tells sources apart by reference; rbF1040I has no handler branch there, so a
			// click on it only clears the stored ids and reruns fixNextFocus.
			java.awt.Checkbox[] boxes = { this.rbF1040I, this.rbF1040, this.rbF1040A, this.rbF1040EZ, this.rbF990, this.rbF1041, this.rbF1065, this.rbF1120S, this.rbF1120, this.rbFFIRE, this.rbFEXCISE, this.rbFETD, this.rbF7004, this.rbF8809 };
			for (int i = 0; i < boxes.Length; i++) {
				boxes[i].addItemListener(aSymItem);
			}
			// The year choice goes to the same SymItem, which sends it to
			// chTaxYear_ItemStateChanged.
			this.chTaxYear.addItemListener(aSymItem);
			// einCOID is the one field with its own focus listener, which shows a format hint and
			// reformats the text besides rerunning the check.
			this.einCOID.addFocusListener(new Fnameaddress.COIDFocus(this));
			// Reruns fixNextFocus on each typed key, so the buttons follow the number while it is
			// typed.
			this.einCOID.addKeyListener(new Fnameaddress.NextKey(this));
			// einCOID is left out of this list because COIDFocus already reruns the check on its
			// focus changes.
			java.awt.TextField[] texts = { this.rCONAME, this.sCONAME_2, this.sCONAMECONTROL, this.rCOADD1, this.sCOADD2, this.rCOCITY, this.zipCOSTZ, this.telCOTEL, this.rEMAIL };
			for (int i = 0; i < texts.Length; i++) {
				texts[i].addFocusListener(this.aNextFocus);
			}
		}
		
		/// <summary>
		/// After the fields are filled from the return, the year's boxes are enabled and the number
		/// is checked.
		/// </summary>
		public override void start() {
			// base.start runs first because enableYears reads the year choice and fixNextFocus the
			// number text and the boxes.
			base.start();
			// Besides setting the boxes, enableYears writes chTaxYear into TaxReturn and rewrites
			// the home URL, so each start does both even when the year has not changed.
			enableYears();
			fixNextFocus();
		}
		
		public override void ButtonBar() {
			base.ButtonBar();
		}
		
		public virtual void ButtonBarJNLP() {
		}
		
		/// <summary>
		/// Logs the selected year only when TabBreakFlag is set; any exception thrown while logging
		/// is swallowed so it cannot stop the panel from showing.
		/// </summary>
		public override void run() {
			if (DalraRenApplet.TabBreakFlag) {
				try {
					DalraRenApplet.SystemOut("Initializing Fnameaddress Panel run..." + this.chTaxYear.getSelectedItem());
				}
				catch (Exception) {
				}
			}
			// Sets the shared centre panel, then shows the error notes built by the last
			// fixNextFocus.
			setMiddlePanel(DalraRenApplet.centerpanel);
			showErrors();
		}
		
		/// <summary>
		/// SymItem calls this for both select and deselect events, but only a select writes:
		/// rbFFIRE true and the twelve other form flags false. A deselect writes nothing, since the
		/// newly chosen box's own handler does the writing. rbF1040I is not among the flags and is
		/// left as it is.
		/// </summary>
		public virtual void rbFFIRE_ItemStateChanged(java.awt.@event.ItemEvent @event) {
			if (rbFFIRE.getState()) {
				DalraRenApplet.TaxReturn.setBoolean("rbF1065", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1041", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF990", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFEXCISE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120S", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFFIRE", true);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040EZ", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040A", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF7004", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFETD", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF8809", false);
			}
		}
		
		/// <summary>
		/// Same pattern as the FIRE handler, with rbFETD the one flag set true.
		/// </summary>
		public virtual void rbFETD_ItemStateChanged(java.awt.@event.ItemEvent @event) {
			if (rbFETD.getState()) {
				DalraRenApplet.TaxReturn.setBoolean("rbF1065", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1041", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF990", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFEXCISE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120S", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFFIRE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040EZ", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040A", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF7004", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFETD", true);
				DalraRenApplet.TaxReturn.setBoolean("rbF8809", false);
			}
		}
		
		/// <summary>
		/// Same pattern, with rbF7004 the one flag set true.
		/// </summary>
		public virtual void rbF7004_ItemStateChanged(java.awt.@event.ItemEvent @event) {
			if (rbF7004.getState()) {
				DalraRenApplet.TaxReturn.setBoolean("rbF1065", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1041", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF990", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFEXCISE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120S", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFFIRE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040EZ", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040A", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF7004", true);
				DalraRenApplet.TaxReturn.setBoolean("rbFETD", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF8809", false);
			}
		}
		
		/// <summary>
		/// Same pattern, with rbF8809 the one flag set true.
		/// </summary>
		public virtual void rbF8809_ItemStateChanged(java.awt.@event.ItemEvent @event) {
			if (rbF8809.getState()) {
				DalraRenApplet.TaxReturn.setBoolean("rbF1065", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1041", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF990", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFEXCISE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120S", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFFIRE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040EZ", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040A", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF7004", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFETD", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF8809", true);
			}
		}
		
		/// <summary>
		/// Same pattern, with rbF1041 the one flag set true.
		/// </summary>
		public virtual void rbF1041_ItemStateChanged(java.awt.@event.ItemEvent @event) {
			if (rbF1041.getState()) {
				DalraRenApplet.TaxReturn.setBoolean("rbF1065", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1041", true);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF990", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFEXCISE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120S", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFFIRE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040EZ", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040A", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF7004", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFETD", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF8809", false);
			}
		}
		
		/// <summary>
		/// Same pattern, with rbF1065 the one flag set true.
		/// </summary>
		public virtual void rbF1065_ItemStateChanged(java.awt.@event.ItemEvent @event) {
			if (rbF1065.getState()) {
				DalraRenApplet.TaxReturn.setBoolean("rbF1065", true);
				DalraRenApplet.TaxReturn.setBoolean("rbF1041", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF990", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFEXCISE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120S", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFFIRE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040EZ", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040A", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF7004", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFETD", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF8809", false);
			}
		}
		
		/// <summary>
		/// Same pattern, with rbF1120 the one flag set true.
		/// </summary>
		public virtual void rbF1120_ItemStateChanged(java.awt.@event.ItemEvent @event) {
			if (rbF1120.getState()) {
				DalraRenApplet.TaxReturn.setBoolean("rbF1065", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1041", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120", true);
				DalraRenApplet.TaxReturn.setBoolean("rbF990", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFEXCISE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120S", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFFIRE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040EZ", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040A", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF7004", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFETD", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF8809", false);
			}
		}
		
		/// <summary>
		/// Same pattern, with rbF990 the one flag set true; it first logs the raw event, but only
		/// when both linuxflag and TabBreakFlag are set.
		/// </summary>
		public virtual void rbF990_ItemStateChanged(java.awt.@event.ItemEvent @event) {
			if (DalraRenApplet.linuxflag & DalraRenApplet.TabBreakFlag) {
				DalraRenApplet.SystemOut(@event.ToString());
			}
			if (rbF990.getState()) {
				DalraRenApplet.TaxReturn.setBoolean("rbF1065", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1041", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFEXCISE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF990", true);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120S", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFFIRE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040A", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040EZ", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF7004", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFETD", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF8809", false);
			}
		}
		
		/// <summary>
		/// Same pattern, with rbFEXCISE the one flag set true, and the same conditional event log.
		/// </summary>
		public virtual void rbFEXCISE_ItemStateChanged(java.awt.@event.ItemEvent @event) {
			if (DalraRenApplet.linuxflag & DalraRenApplet.TabBreakFlag) {
				DalraRenApplet.SystemOut(@event.ToString());
			}
			if (rbFEXCISE.getState()) {
				DalraRenApplet.TaxReturn.setBoolean("rbF1065", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1041", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFEXCISE", true);
				DalraRenApplet.TaxReturn.setBoolean("rbF990", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120S", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFFIRE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040A", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040EZ", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF7004", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFETD", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF8809", false);
			}
		}
		
		/// <summary>
		/// Same pattern, with rbF1040A the one flag set true.
		/// </summary>
		public virtual void rbF1040A_ItemStateChanged(java.awt.@event.ItemEvent @event) {
			if (rbF1040A.getState()) {
				DalraRenApplet.TaxReturn.setBoolean("rbF1065", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1041", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF990", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFEXCISE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120S", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFFIRE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040A", true);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040EZ", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF7004", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFETD", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF8809", false);
			}
		}
		
		/// <summary>
		/// Same pattern, with rbF1040EZ the one flag set true, and the same conditional event log.
		/// </summary>
		public virtual void rbF1040EZ_ItemStateChanged(java.awt.@event.ItemEvent @event) {
			if (DalraRenApplet.linuxflag & DalraRenApplet.TabBreakFlag) {
				DalraRenApplet.SystemOut(@event.ToString());
			}
			if (rbF1040EZ.getState()) {
				DalraRenApplet.TaxReturn.setBoolean("rbF1065", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1041", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF990", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFEXCISE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120S", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFFIRE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040A", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040EZ", true);
				DalraRenApplet.TaxReturn.setBoolean("rbF7004", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFETD", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF8809", false);
			}
		}
		
		/// <summary>
		/// A year that matches none of 2000 through 2010, or no selection at all, skips every
		/// branch and leaves each box as it was. Inside a branch, a box not named keeps its earlier
		/// enabled state, so the result can depend on the year chosen before. Disabling a box never
		/// clears it, so a form already chosen stays selected and stays flagged in TaxReturn.
		/// </summary>
		public virtual void enableYears() {
			string year = this.chTaxYear.getSelectedItem();
			// 2000 is the only year that also chooses a form. Of the boxes it names, Form 1065 is
			// the only one left enabled; it is checked on screen and written here directly, with
			// rbF1065 true and twelve other form flags false. rbF7004, rbFETD and rbF8809 keep
			// their earlier enabled state.
			if (string.Equals(year, "2000", StringComparison.OrdinalIgnoreCase)) {
				this.rbF1040I.setEnabled(false);
				this.rbF1065.setEnabled(true);
				this.rbF1120.setEnabled(false);
				this.rbF1120S.setEnabled(false);
				this.rbF990.setEnabled(false);
				this.rbFEXCISE.setEnabled(false);
				this.rbF1041.setEnabled(false);
				this.rbF1040.setEnabled(false);
				this.rbF1040A.setEnabled(false);
				this.rbF1040EZ.setEnabled(false);
				this.rbFFIRE.setEnabled(false);
				this.rbF1065.setState(true);
				DalraRenApplet.TaxReturn.setBoolean("rbF1065", true);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040A", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040EZ", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1041", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF990", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120S", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFFIRE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF7004", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFETD", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF8809", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFEXCISE", false);
			} else if (string.Equals(year, "2001", StringComparison.OrdinalIgnoreCase)) {
				this.rbF1040I.setEnabled(false);
				this.rbF1065.setEnabled(true);
				this.rbF7004.setEnabled(false);
				this.rbFETD.setEnabled(false);
				this.rbF8809.setEnabled(false);
				this.rbF1120.setEnabled(false);
				this.rbF990.setEnabled(false);
				this.rbFEXCISE.setEnabled(false);
				this.rbF1120S.setEnabled(true);
				this.rbF1040.setEnabled(false);
				this.rbF1040A.setEnabled(false);
				this.rbF1040EZ.setEnabled(false);
				if (DalraRenApplet.Settings2.isTest()) {
					this.rbF1041.setEnabled(true);
				} else {
					this.rbF1041.setEnabled(true);
				}
				this.rbFFIRE.setEnabled(true);
			} else if (string.Equals(year, "2002", StringComparison.OrdinalIgnoreCase)) {
				this.rbF1040I.setEnabled(false);
				this.rbFFIRE.setEnabled(true);
				this.rbF7004.setEnabled(false);
				this.rbFETD.setEnabled(false);
				this.rbF8809.setEnabled(false);
				this.rbF990.setEnabled(false);
				this.rbFEXCISE.setEnabled(false);
				if (DalraRenApplet.Settings2.isTest()) {
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1041.setEnabled(true);
					this.rbF1040.setEnabled(false);
					this.rbF1040A.setEnabled(false);
					this.rbF1040EZ.setEnabled(false);
					this.rbF1120.setEnabled(true);
				} else {
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1040.setEnabled(false);
					this.rbF1041.setEnabled(true);
					this.rbF1120.setEnabled(true);
				}
			} else if (string.Equals(year, "2003", StringComparison.OrdinalIgnoreCase)) {
				this.rbFFIRE.setEnabled(true);
				this.rbF7004.setEnabled(false);
				this.rbFETD.setEnabled(false);
				this.rbF8809.setEnabled(false);
				this.rbF990.setEnabled(false);
				this.rbFEXCISE.setEnabled(false);
				if (DalraRenApplet.Settings2.isTest()) {
					this.rbF1040.setEnabled(true);
					this.rbF1040A.setEnabled(true);
					this.rbF1040EZ.setEnabled(true);
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1041.setEnabled(true);
					this.rbF1120.setEnabled(true);
				} else {
					this.rbF1040.setEnabled(true);
					this.rbF1040A.setEnabled(true);
					this.rbF1040EZ.setEnabled(true);
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1041.setEnabled(true);
					this.rbF1120.setEnabled(true);
				}
			} else if (string.Equals(year, "2004", StringComparison.OrdinalIgnoreCase)) {
				this.rbFFIRE.setEnabled(true);
				this.rbF990.setEnabled(false);
				this.rbFEXCISE.setEnabled(false);
				this.rbF1040I.setEnabled(false);
				if (DalraRenApplet.Settings2.isTest()) {
					this.rbF1040.setEnabled(true);
					this.rbF1040A.setEnabled(true);
					this.rbF1040EZ.setEnabled(true);
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1041.setEnabled(true);
					this.rbF1120.setEnabled(true);
					this.rbF7004.setEnabled(true);
					this.rbF8809.setEnabled(true);
					this.rbFETD.setEnabled(true);
				} else {
					this.rbF1040.setEnabled(true);
					this.rbF1040A.setEnabled(true);
					this.rbF1040EZ.setEnabled(true);
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1041.setEnabled(true);
					this.rbF1120.setEnabled(true);
					this.rbF7004.setEnabled(true);
					this.rbF8809.setEnabled(true);
					this.rbFETD.setEnabled(true);
				}
			} else if (string.Equals(year, "2005", StringComparison.OrdinalIgnoreCase)) {
				this.rbF1040I.setEnabled(false);
				if (DalraRenApplet.Settings2.isTest()) {
					this.rbF990.setEnabled(true);
					this.rbFFIRE.setEnabled(true);
					this.rbF1040.setEnabled(true);
					this.rbF1040A.setEnabled(true);
					this.rbF1040EZ.setEnabled(true);
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1041.setEnabled(true);
					this.rbF1120.setEnabled(true);
					this.rbF7004.setEnabled(true);
					this.rbF8809.setEnabled(true);
					this.rbFETD.setEnabled(true);
					this.rbFEXCISE.setEnabled(false);
				} else {
					this.rbF990.setEnabled(false);
					this.rbFFIRE.setEnabled(true);
					this.rbF1040.setEnabled(true);
					this.rbF1040A.setEnabled(true);
					this.rbF1040EZ.setEnabled(true);
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1041.setEnabled(true);
					this.rbF1120.setEnabled(true);
					this.rbF7004.setEnabled(true);
					this.rbF8809.setEnabled(true);
					this.rbFETD.setEnabled(true);
					this.rbFEXCISE.setEnabled(false);
				}
			} else if (string.Equals(year, "2006", StringComparison.OrdinalIgnoreCase)) {
				this.rbF1040I.setEnabled(false);
				if (DalraRenApplet.Settings2.isTest()) {
					this.rbF990.setEnabled(true);
					this.rbFFIRE.setEnabled(true);
					this.rbF1040.setEnabled(true);
					this.rbF1040A.setEnabled(true);
					this.rbF1040EZ.setEnabled(true);
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1041.setEnabled(true);
					this.rbF1120.setEnabled(true);
					this.rbF7004.setEnabled(true);
					this.rbF8809.setEnabled(true);
					this.rbFETD.setEnabled(true);
					this.rbFEXCISE.setEnabled(false);
				} else {
					this.rbF990.setEnabled(false);
					this.rbFFIRE.setEnabled(true);
					this.rbF1040.setEnabled(true);
					this.rbF1040A.setEnabled(true);
					this.rbF1040EZ.setEnabled(true);
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1041.setEnabled(true);
					this.rbF1120.setEnabled(true);
					this.rbF7004.setEnabled(true);
					this.rbF8809.setEnabled(true);
					this.rbFETD.setEnabled(true);
					this.rbFEXCISE.setEnabled(false);
				}
			} else if (string.Equals(year, "2007", StringComparison.OrdinalIgnoreCase)) {
				if (DalraRenApplet.Settings2.isTest()) {
					this.rbF990.setEnabled(true);
					this.rbFFIRE.setEnabled(true);
					this.rbF1040.setEnabled(true);
					this.rbF1040A.setEnabled(true);
					this.rbF1040EZ.setEnabled(true);
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1041.setEnabled(true);
					this.rbF1120.setEnabled(true);
					this.rbF7004.setEnabled(true);
					this.rbF8809.setEnabled(true);
					this.rbFETD.setEnabled(true);
					this.rbFEXCISE.setEnabled(true);
					this.rbF1040I.setEnabled(true);
				} else {
					this.rbF1040I.setEnabled(true);
					this.rbF990.setEnabled(true);
					this.rbFFIRE.setEnabled(true);
					this.rbF1040.setEnabled(true);
					this.rbF1040A.setEnabled(true);
					this.rbF1040EZ.setEnabled(true);
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1041.setEnabled(true);
					this.rbF1120.setEnabled(true);
					this.rbF7004.setEnabled(true);
					this.rbF8809.setEnabled(true);
					this.rbFETD.setEnabled(true);
					this.rbFEXCISE.setEnabled(true);
				}
			} else if (string.Equals(year, "2008", StringComparison.OrdinalIgnoreCase)) {
				if (DalraRenApplet.Settings2.isTest()) {
					this.rbF990.setEnabled(true);
					this.rbFFIRE.setEnabled(true);
					this.rbF1040.setEnabled(true);
					this.rbF1040A.setEnabled(true);
					this.rbF1040EZ.setEnabled(true);
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1041.setEnabled(true);
					this.rbF1120.setEnabled(true);
					this.rbF7004.setEnabled(true);
					this.rbF8809.setEnabled(true);
					this.rbFETD.setEnabled(true);
					this.rbFEXCISE.setEnabled(true);
					this.rbF1040I.setEnabled(true);
				} else {
					this.rbF1040I.setEnabled(true);
					this.rbF990.setEnabled(true);
					this.rbFFIRE.setEnabled(true);
					this.rbF1040.setEnabled(true);
					this.rbF1040A.setEnabled(true);
					this.rbF1040EZ.setEnabled(true);
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1041.setEnabled(true);
					this.rbF1120.setEnabled(true);
					this.rbF7004.setEnabled(true);
					this.rbF8809.setEnabled(false);
					this.rbFETD.setEnabled(true);
					this.rbFEXCISE.setEnabled(true);
				}
			} else if (string.Equals(year, "2009", StringComparison.OrdinalIgnoreCase)) {
				if (DalraRenApplet.Settings2.isTest()) {
					this.rbF990.setEnabled(true);
					this.rbFFIRE.setEnabled(true);
					this.rbF1040.setEnabled(true);
					this.rbF1040A.setEnabled(true);
					this.rbF1040EZ.setEnabled(true);
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1041.setEnabled(true);
					this.rbF1120.setEnabled(true);
					this.rbF7004.setEnabled(true);
					this.rbF8809.setEnabled(true);
					this.rbFETD.setEnabled(true);
					this.rbFEXCISE.setEnabled(true);
					this.rbF1040I.setEnabled(true);
				} else {
					this.rbF1040I.setEnabled(true);
					this.rbF990.setEnabled(true);
					this.rbFFIRE.setEnabled(true);
					this.rbF1040.setEnabled(true);
					this.rbF1040A.setEnabled(true);
					this.rbF1040EZ.setEnabled(true);
					this.rbF1120S.setEnabled(true);
					this.rbF1065.setEnabled(true);
					this.rbF1041.setEnabled(true);
					this.rbF1120.setEnabled(true);
					this.rbF7004.setEnabled(true);
					this.rbF8809.setEnabled(false);
					this.rbFETD.setEnabled(true);
					this.rbFEXCISE.setEnabled(true);
				}
			} else if (string.Equals(year, "2010", StringComparison.OrdinalIgnoreCase)) {
				if (DalraRenApplet.Settings2.isTest()) {
					this.rbF990.setEnabled(false);
					this.rbFFIRE.setEnabled(false);
					this.rbF1040.setEnabled(false);
					this.rbF1040A.setEnabled(false);
					this.rbF1040EZ.setEnabled(false);
					this.rbF1120S.setEnabled(false);
					this.rbF1065.setEnabled(false);
					this.rbF1041.setEnabled(false);
					this.rbF1120.setEnabled(false);
					this.rbF7004.setEnabled(false);
					this.rbF8809.setEnabled(false);
					this.rbFETD.setEnabled(false);
					this.rbFEXCISE.setEnabled(true);
					this.rbF1040I.setEnabled(false);
				} else {
					this.rbF1040I.setEnabled(false);
					this.rbF990.setEnabled(false);
					this.rbFFIRE.setEnabled(false);
					this.rbF1040.setEnabled(false);
					this.rbF1040A.setEnabled(false);
					this.rbF1040EZ.setEnabled(false);
					this.rbF1120S.setEnabled(false);
					this.rbF1065.setEnabled(false);
					this.rbF1041.setEnabled(false);
					this.rbF1120.setEnabled(false);
					this.rbF7004.setEnabled(false);
					this.rbF8809.setEnabled(false);
					this.rbFETD.setEnabled(false);
					this.rbFEXCISE.setEnabled(true);
				}
			}
			// The selected year text is written into TaxReturn on every call, after the boxes have
			// been set.
			DalraRenApplet.TaxReturn.setField("chTaxYear", year);
			// Each call rewrites the Settings2 home URL from the chosen year, so it always carries
			// the year that last passed through here.
			string homeurl = DalraRenApplet.Settings2.getHomeURL();
			// Offline work builds a local path with backslashes; otherwise the URL is cut and
			// rebuilt with forward slashes.
			if (DalraRenApplet.offlineflag) {
				if ((homeurl.IndexOf("dalraren", StringComparison.Ordinal) == (-1))) {
					// Example: offline home "C:\data\" with year 2005 becomes
					// "C:\data\dalraren2005\".
					homeurl = homeurl + "dalraren" + year + "\\";
				} else {
					homeurl = homeurl.Substring(0, Math.Min(homeurl.IndexOf("dalraren", StringComparison.Ordinal) + 4, homeurl.Length)) + year + "\\";
				}
			} else {
				homeurl = homeurl.Substring(0, Math.Min(homeurl.IndexOf("/dalraren", StringComparison.Ordinal) + 5, homeurl.Length)) + year + "/";
			}
			DalraRenApplet.Settings2.setHomeURL(homeurl);
		}
		
		/// <summary>
		/// SymItem has already cleared spid, oldspid and sstatus before it calls this. They are
		/// cleared again after enableYears, and SymItem then runs fixNextFocus.
		/// </summary>
		public virtual void chTaxYear_ItemStateChanged(java.awt.@event.ItemEvent @event) {
			if (DalraRenApplet.linuxflag & DalraRenApplet.TabBreakFlag) {
				DalraRenApplet.SystemOut(@event.ToString());
			}
			enableYears();
			DalraRenApplet.TaxReturn.setField("spid", (string)null);
			DalraRenApplet.TaxReturn.setField("oldspid", (string)null);
			DalraRenApplet.TaxReturn.setField("sstatus", (string)null);
		}
		
		public virtual void rbF1120S_ItemStateChanged(java.awt.@event.ItemEvent @event) {
			if (rbF1120S.getState()) {
				DalraRenApplet.TaxReturn.setBoolean("rbF1065", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1041", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040A", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040EZ", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF990", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFEXCISE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120S", true);
				DalraRenApplet.TaxReturn.setBoolean("rbFFIRE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF7004", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF8809", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFETD", false);
			}
		}
		
		/// <summary>
		/// Works out one flag that enables Next&gt; and Review. It comes from the cleaned number
		/// text and the chosen boxes, and later steps overwrite earlier ones, so their order
		/// decides the result. The method also rebuilds the error table for the number and can
		/// check Form 1040 on screen.
		/// </summary>
		public virtual void fixNextFocus() {
			bool flag;
			flag = false;
			// NavigationMove is reset to null on every call, before any test.
			DalraRenApplet.NavigationMove = null;
			string einS = this.einCOID.getText();
			if ((einS != null)) {
				// The caret index is read before the text is replaced and put back afterward, so
				// cleaning the text while the user types keeps the caret in place.
				int pos = this.einCOID.getCaretPosition();
				einS = TaxCalculator.strip(einS, "0123456789-");
				// When appleflag is set the field itself is not rewritten; only the local copy is
				// cleaned and checked.
				if (!DalraRenApplet.appleflag) {
					this.einCOID.setText(einS);
					this.einCOID.setCaretPosition(pos);
				}
			}
			// A text over 11 characters, or one with blanks at either end, is trimmed, passed
			// through Import.nstrip, has dots turned into hyphens and is cut to 11 characters. For
			// example, a 14-character text keeps its first 11 characters after those steps.
			if (((einS.Length > 11) | (einS.Length != einS.Trim().Length))) {
				einS = einS.Trim();
				einS = Dalraren.@base.Import.nstrip(einS);
				einS = einS.Replace('.', '-');
				einS = einS.Substring(0, Math.Min(11, einS.Length));
				if (!DalraRenApplet.appleflag) {
					this.einCOID.setText(einS);
				}
			}
			// The empty text and the two placeholder words pass at once, compared without regard
			// to case.
			if (string.Equals(einS, "", StringComparison.OrdinalIgnoreCase)) {
				flag = true;
			} else if (string.Equals(einS, "APPLD FOR", StringComparison.OrdinalIgnoreCase)) {
				flag = true;
			} else if (string.Equals(einS, "FOREIGNUS", StringComparison.OrdinalIgnoreCase)) {
				flag = true;
			}
			// Any other text passes if isEIN accepts it; with FIRE or Form 8809 checked, isSSN
			// gets a second chance.
			if ((!flag)) {
				flag = DalraRenApplet.isEIN(einS);
			}
			if ((!flag) && (this.rbFFIRE.getState())) {
				flag = DalraRenApplet.isSSN(einS);
			}
			if ((!flag) && (this.rbF8809.getState())) {
				flag = DalraRenApplet.isSSN(einS);
			}
			// This test replaces any earlier result rather than adding to it: with ETD or a
			// 1040-family box checked, only isSSN decides, so the earlier pass for empty or
			// placeholder text no longer counts.
			if (((((this.rbFETD.getState() || this.rbF1040.getState()) || this.rbF1040A.getState()) || this.rbF1040EZ.getState()))) {
				flag = DalraRenApplet.isSSN(einS);
			}
			// For 2005 and 2006, a checked Form 990 fails whatever the number, unless the
			// test-or-offline step below sets the flag again.
			if (string.Equals(this.chTaxYear.getSelectedItem(), "2005", StringComparison.OrdinalIgnoreCase)) {
				if (this.rbF990.getState()) {
					flag = false;
				}
			}
			if (string.Equals(this.chTaxYear.getSelectedItem(), "2006", StringComparison.OrdinalIgnoreCase)) {
				if (this.rbF990.getState()) {
					flag = false;
				}
			}
			// An interview choice with no 1040-family form checks Form 1040 on screen. The flag
			// was worked out before this, but the error branches below already see Form 1040 as
			// chosen.
			if ((this.rbF1040I.getState() && !this.rbF1040.getState() && !this.rbF1040A.getState() && !this.rbF1040EZ.getState())) {
				this.rbF1040.setState(true);
			}
			// Test mode or offline work turns the flag on regardless of every check above, so the
			// buttons stay enabled.
			if ((DalraRenApplet.Settings2 != null)) {
				if ((DalraRenApplet.Settings2.isTest() || DalraRenApplet.offlineflag)) {
					flag = true;
				}
			}
			this.button1.setEnabled(flag);
			this.button4.setEnabled(flag);
			// The table is built anew from the fields, so a field filled since loses its "must
			// answer" error. A text without any hyphen always gets this message, whatever form is
			// chosen, including the empty and placeholder values accepted above.
			clearErrors();
			if ((einS.IndexOf("-", StringComparison.Ordinal) == (-1))) {
				addError("You must enter the hyphen", "einCOID");
			} else if (this.rbFETD.getState() || this.rbF1040.getState() || this.rbF1040A.getState() || this.rbF1040EZ.getState()) {
				if ((!DalraRenApplet.isSSN(einS))) {
					addError("You must enter a valid SSN.", "einCOID");
				} else {
					clearError("einCOID");
				}
			} else if (this.rbFFIRE.getState() || this.rbFETD.getState()) {
				if ((((!DalraRenApplet.isSSN(einS)) & (!DalraRenApplet.isEIN(einS))))) {
					addError("You must enter a valid SSN or EIN.", "einCOID");
				} else {
					clearError("einCOID");
				}
			} else if ((!DalraRenApplet.isEIN(einS))) {
				addError("You must enter a valid EIN.", "einCOID");
			} else {
				clearError("einCOID");
			}
			// Repaints the notes from the table just rebuilt, so each call shows the current
			// state.
			showErrors();
		}
		
		/// <summary>
		/// Same pattern as the other form handlers, with rbF1040 the one flag set true, and the
		/// same conditional event log.
		/// </summary>
		public virtual void rbF1040_ItemStateChanged(java.awt.@event.ItemEvent @event) {
			if (DalraRenApplet.linuxflag & DalraRenApplet.TabBreakFlag) {
				DalraRenApplet.SystemOut(@event.ToString());
			}
			if (rbF1040.getState()) {
				DalraRenApplet.TaxReturn.setBoolean("rbF1065", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1041", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF990", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFEXCISE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1120S", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFFIRE", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040", true);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040A", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF1040EZ", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF7004", false);
				DalraRenApplet.TaxReturn.setBoolean("rbFETD", false);
				DalraRenApplet.TaxReturn.setBoolean("rbF8809", false);
			}
		}
		
		/// <summary>
		/// One item listener for the fourteen boxes and the year choice. It clears the stored ids,
		/// picks the handler by comparing the event source by reference with each control, then
		/// reruns the check.
		/// </summary>
		public class SymItem : java.awt.@event.ItemListener {
			
			private Fnameaddress panel;
			
			public virtual void itemStateChanged(java.awt.@event.ItemEvent @event) {
				//clear the spid as new SPID should be gotten if the user changes tax year
				DalraRenApplet.TaxReturn.setField("spid", (string)null);
				DalraRenApplet.TaxReturn.setField("oldspid", (string)null);
				DalraRenApplet.TaxReturn.setField("sstatus", (string)null);
				// rbF1040I, or any other source not listed here, matches no branch, so only the
				// clearing above and the check below take place.
				object @object =@event.getSource();
				if (@object == this.panel.rbFFIRE) {
					this.panel.rbFFIRE_ItemStateChanged(@event);
				} else if (@object == this.panel.rbF1041) {
					this.panel.rbF1041_ItemStateChanged(@event);
				} else if (@object == this.panel.rbF1065) {
					this.panel.rbF1065_ItemStateChanged(@event);
				} else if (@object == this.panel.rbF1120) {
					this.panel.rbF1120_ItemStateChanged(@event);
				} else if (@object == this.panel.rbF990) {
					this.panel.rbF990_ItemStateChanged(@event);
				} else if (@object == this.panel.rbFEXCISE) {
					this.panel.rbFEXCISE_ItemStateChanged(@event);
				} else if (@object == this.panel.chTaxYear) {
					this.panel.chTaxYear_ItemStateChanged(@event);
				} else if (@object == this.panel.rbF1120S) {
					this.panel.rbF1120S_ItemStateChanged(@event);
				} else if (@object == this.panel.rbF1040) {
					this.panel.rbF1040_ItemStateChanged(@event);
				} else if (@object == this.panel.rbF1040A) {
					this.panel.rbF1040A_ItemStateChanged(@event);
				} else if (@object == this.panel.rbF1040EZ) {
					this.panel.rbF1040EZ_ItemStateChanged(@event);
				} else if (@object == this.panel.rbF7004) {
					this.panel.rbF7004_ItemStateChanged(@event);
				} else if (@object == this.panel.rbFETD) {
					this.panel.rbFETD_ItemStateChanged(@event);
				} else if (@object == this.panel.rbF8809) {
					this.panel.rbF8809_ItemStateChanged(@event);
				}
				// Runs after the handler on every event, select or deselect, so the buttons and
				// error notes follow the new choice.
				this.panel.fixNextFocus();
			}
			
			/// <summary>
			/// Keeps the panel so the listener can read its controls and call its handlers; the
			/// other nested listeners below are built the same way.
			/// </summary>
			public SymItem(Fnameaddress panel) : base() {
				this.panel = panel;
			}
		}
		
		/// <summary>
		/// Reruns the check on both focus gain and focus loss, so moving between two plain fields
		/// runs it twice.
		/// </summary>
		public class NextFocus : java.awt.@event.FocusAdapter {
			
			private Fnameaddress panel;
			
			public override void focusLost(java.awt.@event.FocusEvent @event) {
				this.panel.fixNextFocus();
			}
			
			public override void focusGained(java.awt.@event.FocusEvent @event) {
				this.panel.fixNextFocus();
			}
			
			public NextFocus(Fnameaddress panel) : base() {
				this.panel = panel;
			}
		}
		
		public class NextKey : java.awt.@event.KeyAdapter {
			
			private Fnameaddress panel;
			
			public override void keyTyped(java.awt.@event.KeyEvent ke) {
				if (DalraRenApplet.linuxflag & DalraRenApplet.TabBreakFlag) {
					DalraRenApplet.SystemOut("NextKey ke=" + ke);
				}
				this.panel.fixNextFocus();
			}
			
			public NextKey(Fnameaddress panel) : base() {
				this.panel = panel;
			}
		}
		
		/// <summary>
		/// Focus handling for the number field. On gain it colours the field, shows a format hint
		/// and reruns the check. On loss it reformats a valid number, clears the stored ids if the
		/// number changed, restores the colours and reruns the check.
		/// </summary>
		public class COIDFocus : java.awt.@event.FocusAdapter {
			
			private Fnameaddress panel;
			
			public override void focusGained(java.awt.@event.FocusEvent @event) {
				if (DalraRenApplet.linuxflag & DalraRenApplet.TabBreakFlag) {
					DalraRenApplet.SystemOut(@event.ToString());
				}
				object @object = @event.getSource();
				if (@object is java.awt.TextField) {
					java.awt.TextField temp = ((java.awt.TextField) @object);
					temp.setBackground(Constants.textbackgroundfocus);
					temp.setForeground(Constants.textcolorfocus);
					string s = temp.getText();
					// && binds tighter than ||, so the SSN hint shows for any 1040-family form
					// whatever the text, and for FIRE only when the text already passes isSSN;
					// every other case gets the EIN hint.
					if ((DalraRenApplet.isSSN(s) && this.panel.rbFFIRE.getState() || (this.panel.rbF1040.getState() || this.panel.rbF1040A.getState() || this.panel.rbF1040EZ.getState()))) {
						this.panel.showFieldMessage(Constants.ssnformat, temp);
					} else {
						this.panel.showFieldMessage(Constants.einformat, temp);
					}
					this.panel.fixNextFocus();
				}
			}
			
			public override void focusLost(java.awt.@event.FocusEvent @event) {
				if (DalraRenApplet.linuxflag & DalraRenApplet.TabBreakFlag) {
					DalraRenApplet.SystemOut(@event.ToString());
				}
				object @object = @event.getSource();
				if (@object is java.awt.TextField) {
					java.awt.TextField temp = ((java.awt.TextField) @object);
					bool s1flag = true;
					string s1 = temp.getText();
					// A text that is empty or shorter than nine characters fails before any
					// character is read by index, so the reads of index 2, 3 and 5 below always
					// stay in range. The two placeholder words pass unchanged, compared without
					// regard to case.
					if (string.Equals(s1, "", StringComparison.OrdinalIgnoreCase)) {
						s1flag = false;
					} else if (s1.Length < 9) {
						s1flag = false;
					} else if (string.Equals(s1, "APPLD FOR", StringComparison.OrdinalIgnoreCase)) {
						s1flag = true;
					} else if (string.Equals(s1, "FOREIGNUS", StringComparison.OrdinalIgnoreCase)) {
						s1flag = true;
					} else if (s1[2] == '-') {
						s1flag = DalraRenApplet.isEIN(s1);
						if (s1flag) {
							if (s1[2] == '-') {
								s1 = s1.Substring(0, Math.Min(2, s1.Length)) + s1.Substring(3);
							}
							s1 = s1.Substring(0, Math.Min(2, s1.Length)) + "-" + s1.Substring(2);
							this.panel.clearError(temp.getName());
						}
					} else if (this.panel.rbFFIRE.getState() || this.panel.rbF1040.getState()) {
						s1flag = DalraRenApplet.isSSN(s1);
						// '-' or ' ' separated SSN
						if (s1flag) {
							if (s1[3] == '-') {
								s1 = s1.Substring(0, Math.Min(3, s1.Length)) + s1.Substring(4);
							}
							if (s1[3] == ' ') {
								s1 = s1.Substring(0, Math.Min(3, s1.Length)) + s1.Substring(4);
							}
							if (s1[5] == '-') {
								s1 = s1.Substring(0, Math.Min(5, s1.Length)) + s1.Substring(6);
							}
							if (s1[5] == ' ') {
								s1 = s1.Substring(0, Math.Min(5, s1.Length)) + s1.Substring(6);
							}
							s1 = s1.Substring(0, Math.Min(3, s1.Length)) + "-" + s1.Substring(3, Math.Min(5, s1.Length) - Math.Min(3, s1.Length)) + "-" + s1.Substring(5);
							this.panel.clearError(temp.getName());
						}
					}
					// Only a passing text is written back and compared with the stored einCOID.
					// Both outcomes restore the normal colours, hide the hint and rerun the check.
					if (s1flag) {
						if (!DalraRenApplet.appleflag) {
							temp.setText(s1);
						}
						// A number that differs from the TaxReturn einCOID, compared without
						// regard to case, clears spid, oldspid and sstatus and turns
						// PayrollPrintFlag off.
						if (string.Equals(temp.getName(), "einCOID", StringComparison.OrdinalIgnoreCase) && !string.Equals(s1, DalraRenApplet.TaxReturn.getField("einCOID"), StringComparison.OrdinalIgnoreCase)) {
							if (DalraRenApplet.TabBreakFlag) {
								DalraRenApplet.SystemOut("EIN Changed!");
							}
							DalraRenApplet.TaxReturn.setField("spid", (string)null);
							DalraRenApplet.TaxReturn.setField("oldspid", (string)null);
							DalraRenApplet.TaxReturn.setField("sstatus", (string)null);
							DalraRenApplet.PayrollPrintFlag = false;
						}
						this.panel.hideFieldMessage(Constants.ssnformat, temp);
						temp.setBackground(Constants.textbackground);
						temp.setForeground(Constants.textcolor);
						this.panel.fixNextFocus();
					} else {
						temp.setBackground(Constants.textbackground);
						temp.setForeground(Constants.textcolor);
						this.panel.hideFieldMessage(Constants.ssnformat, temp);
						this.panel.fixNextFocus();
					}
				}
			}
			
			public COIDFocus(Fnameaddress panel) : base() {
				this.panel = panel;
			}
		}
	}
}
