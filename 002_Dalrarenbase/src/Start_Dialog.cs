/*
 * Builds a start screen as a fixed-position AWT form with a row of action buttons, a list, a
 * working-directory line, a password field with Backup and Restore buttons, a Support button and a
 * column of help text. The constructor only creates the components. init, which runs after it,
 * turns off the layout manager, sizes the panel, and sets each component's text, font, color and
 * pixel bounds as it adds it. The base class's init is called last.
 */
using java.awt;

namespace Dalraren.@base
{
	public class Start_Dialog : DalraRenApplet
	{
		/// <summary>
		/// Every component is a public field, so code outside the class can reach it. The label
		/// numbers don't follow screen order; each help sentence is spread over several labels, and
		/// their y values in init give the reading order.
		/// </summary>
		public java.awt.Label tlabel1;
		public java.awt.Button New;
		public java.awt.Button Delete;
		public java.awt.Button Copy;
		public java.awt.Button Edit;
		public java.awt.Button EFileButton;
		public java.awt.Button PRINTALL;
		public java.awt.Button PAY;
		public java.awt.Button Exit;
		public java.awt.Button updatestatus;
		public java.awt.Button Browse;
		/// <summary>
		/// The list takes up most of the left side under the Browse row, from x 25 to 564 and y 192
		/// to 504.
		/// </summary>
		public java.awt.List list1;
		public java.awt.Label label1;
		/// <summary>
		/// workingdir gets no text in init. It sits at y 144, the same row as Browse, directly
		/// under the bold heading label1.
		/// </summary>
		public java.awt.Label workingdir;
		public java.awt.Label label2;
		public java.awt.TextField Password;
		public java.awt.Label passlabel1;
		public java.awt.Label label4;
		public java.awt.Button Save;
		public java.awt.Button Load;
		public java.awt.Button Settings;
		public java.awt.Label label5;
		public java.awt.Label passlabel2;
		public java.awt.Label DataBaseLabel;
		public java.awt.Label label6;
		public java.awt.Label label7;
		public java.awt.Label label8;
		public java.awt.Label label9;
		public java.awt.Label label10;
		public java.awt.Label label11;
		public java.awt.Label label12;
		public java.awt.Label label13;
		public java.awt.Label label14;
		public java.awt.Label label15;
		public java.awt.Label label16;
		public java.awt.Label label17;
		public java.awt.Label label18;
		public java.awt.Label label19;
		public java.awt.Label label20;
		public java.awt.Label label21;
		public java.awt.Label label22;
		public java.awt.Label label23;
		public java.awt.Label label24;
		public java.awt.Label label26;
		public java.awt.Label label27;
		public java.awt.Label label29;
		public java.awt.Label label3;
		public java.awt.Label label25;
		public java.awt.Label label28;
		public java.awt.Button Support;
		public java.awt.Label label30;
		public java.awt.Label label31;
		public java.awt.Label label32;
		public java.awt.Label label33;

		
		/// <summary>
		/// Only creates the components. Text, fonts, colors, bounds and the add calls all happen in
		/// init, so a field read between construction and init holds a blank component that is not
		/// yet in the container.
		/// </summary>
		public Start_Dialog()
		{
			tlabel1 = new java.awt.Label();
			New = new java.awt.Button();
			Delete = new java.awt.Button();
			Copy = new java.awt.Button();
			Edit = new java.awt.Button();
			EFileButton = new java.awt.Button();
			PRINTALL = new java.awt.Button();
			PAY = new java.awt.Button();
			Exit = new java.awt.Button();
			updatestatus = new java.awt.Button();
			Browse = new java.awt.Button();
			// The 4 is the list's visible-row count. Under the null layout set in init, the bounds
			// given there decide its on-screen size instead.
			list1 = new java.awt.List(4);
			label1 = new java.awt.Label();
			workingdir = new java.awt.Label();
			label2 = new java.awt.Label();
			Password = new java.awt.TextField();
			passlabel1 = new java.awt.Label();
			label4 = new java.awt.Label();
			Save = new java.awt.Button();
			Load = new java.awt.Button();
			Settings = new java.awt.Button();
			label5 = new java.awt.Label();
			passlabel2 = new java.awt.Label();
			DataBaseLabel = new java.awt.Label();
			label6 = new java.awt.Label();
			label7 = new java.awt.Label();
			label8 = new java.awt.Label();
			label9 = new java.awt.Label();
			label10 = new java.awt.Label();
			label11 = new java.awt.Label();
			label12 = new java.awt.Label();
			label13 = new java.awt.Label();
			label14 = new java.awt.Label();
			label15 = new java.awt.Label();
			label16 = new java.awt.Label();
			label17 = new java.awt.Label();
			label18 = new java.awt.Label();
			label19 = new java.awt.Label();
			label20 = new java.awt.Label();
			label21 = new java.awt.Label();
			label22 = new java.awt.Label();
			label23 = new java.awt.Label();
			label24 = new java.awt.Label();
			label26 = new java.awt.Label();
			label27 = new java.awt.Label();
			label29 = new java.awt.Label();
			label3 = new java.awt.Label();
			label25 = new java.awt.Label();
			label28 = new java.awt.Label();
			Support = new java.awt.Button();
			label30 = new java.awt.Label();
			label31 = new java.awt.Label();
			label32 = new java.awt.Label();
			label33 = new java.awt.Label();
		}

		public override void  init(
		)
		{
			// With no layout manager, each component keeps exactly the pixel bounds set below. A
			// layout manager would recompute positions and sizes and undo them.
			setLayout(null);
			setSize(800,833);

			tlabel1.setText("+Dormezo.com Start Web Page");
			add(tlabel1);
			tlabel1.setFont(new Font("Serif",Font.PLAIN,24));
			tlabel1.setBounds(48,24,400,30);
			// The main buttons share y 72, a width of 51 and a step of 64 pixels, which leaves a
			// 13-pixel gap between them. For example, New is at x 40, Delete at 104 and Exit at
			// 488.
			New.setLabel("New");
			add(New);
			New.setBackground(new Color(252,245,173));
			New.setBounds(40,72,51,25);
			Delete.setLabel("Delete");
			add(Delete);
			Delete.setBackground(new Color(252,245,173));
			Delete.setBounds(104,72,51,25);
			Copy.setLabel("Copy");
			add(Copy);
			Copy.setBackground(new Color(252,245,173));
			Copy.setBounds(168,72,51,25);
			Edit.setLabel("Edit");
			add(Edit);
			Edit.setBackground(new Color(252,245,173));
			Edit.setBounds(232,72,51,25);
			EFileButton.setLabel("EFile");
			add(EFileButton);
			EFileButton.setBackground(new Color(252,245,173));
			EFileButton.setBounds(296,72,51,25);
			PRINTALL.setLabel("Print All");
			add(PRINTALL);
			PRINTALL.setBackground(new Color(252,245,173));
			PRINTALL.setBounds(360,72,51,25);
			PAY.setLabel("Pay");
			add(PAY);
			PAY.setBackground(new Color(252,245,173));
			PAY.setBounds(424,72,51,25);
			Exit.setLabel("Exit");
			add(Exit);
			Exit.setBackground(new Color(252,245,173));
			Exit.setBounds(488,72,51,25);
			updatestatus.setLabel("Update Status");
			add(updatestatus);
			updatestatus.setBackground(new Color(252,245,173));
			// Update Status is 100 wide to fit its longer label. It starts at 576, which is 37
			// pixels after Exit ends at 539, and lines up with the help column below.
			updatestatus.setBounds(576,72,100,25);
			Browse.setLabel("Browse");
			add(Browse);
			Browse.setBackground(new Color(252,245,173));
			Browse.setBounds(40,144,48,24);
			add(list1);
			list1.setBounds(25,192,539,312);
			// The heading starts at x 108 so that it sits over workingdir at 104, just right of
			// the Browse button, which ends at x 88.
			label1.setText("All your data is automatically saved in your computer in this working directory:");
			add(label1);
			label1.setFont(new Font("Dialog", Font.BOLD, 12));
			label1.setBounds(108,120,450,24);
			add(workingdir);
			workingdir.setBounds(104,144,450,24);
			// The backup block is stacked below the list: label28 at y 540, this prompt at 558,
			// and the password field at 576.
			label2.setText("Enter password for BACKUP/RESTORE encryption (Password may be up to 32 characters):");
			add(label2);
			label2.setBounds(36,558,530,19);
			add(Password);
			Password.setBounds(36,576,432,18);
			passlabel1.setText("Enter your password above then press");
			add(passlabel1);
			passlabel1.setBounds(36,666,378,18);
			label4.setText("press BACKUP to copy your tax return data to storage:");
			add(label4);
			label4.setBounds(36,630,378,18);
			Save.setLabel("Backup");
			add(Save);
			Save.setBackground(new Color(252,245,173));
			// Backup is at y 612, level with label5, the first line of its instructions. label4 at
			// 630 continues that sentence.
			Save.setBounds(432,612,51,25);
			Load.setLabel("Restore");
			add(Load);
			Load.setBackground(new Color(252,245,173));
			// Restore is at y 666, level with passlabel1. passlabel2 at 684 finishes the sentence.
			Load.setBounds(432,666,51,25);
			Settings.setLabel("Settings");
			add(Settings);
			Settings.setBackground(new Color(252,245,173));
			Settings.setBounds(432,768,72,24);
			// Settings is added and placed at y 768 but hidden. Calling setVisible(true) later
			// shows it at these bounds. DataBaseLabel is handled the same way at y 774.
			Settings.setVisible(false);
			label5.setText("Enter a password, then select a tax return above ");
			add(label5);
			label5.setBounds(36,612,378,18);
			passlabel2.setText("RESTORE to copy your data from storage:");
			add(passlabel2);
			passlabel2.setBounds(36,684,378,18);
			DataBaseLabel.setText("To connect to a database Click on Settings");
			add(DataBaseLabel);
			DataBaseLabel.setBounds(36,774,378,18);
			DataBaseLabel.setVisible(false);
			// The help column is x 576, width 210, in 12-point plain Dialog. Lines are 15 pixels
			// apart within a topic, with an extra gap between topics. From the top the topics run
			// NEW, DELETE, COPY, EDIT, E-FILE, PRINT ALL, PAY, EXIT, UPDATE STATUS and SUPPORT.
			label6.setText("COPY - Copy a return.");
			add(label6);
			label6.setFont(new Font("Dialog", Font.PLAIN, 12));
			label6.setBounds(576,286,210,18);
			// The DELETE text is this label at y 251 plus label11 ("return.") at 266. It sits
			// below the NEW paragraph, which reads label8, label20, label22, label23, label21,
			// label24 at y 156 to 231.
			label7.setText("DELETE - Delete an existing ");
			add(label7);
			label7.setFont(new Font("Dialog", Font.PLAIN, 12));
			label7.setBounds(576,251,210,18);
			label8.setText("NEW - Click here to start a NEW ");
			add(label8);
			label8.setFont(new Font("Dialog", Font.PLAIN, 12));
			label8.setBounds(576,156,210,18);
			label9.setText("EDIT - Edit an existing return.");
			add(label9);
			label9.setFont(new Font("Dialog", Font.PLAIN, 12));
			label9.setBounds(576,306,210,18);
			// The EXIT lines are at y 490 and 505, after PAY (440 to 470). They are the last help
			// lines placed beside the list, which ends at 504.
			label10.setText("EXIT - Exit tax application and ");
			add(label10);
			label10.setFont(new Font("Dialog", Font.PLAIN, 12));
			label10.setBounds(576,490,210,18);
			label11.setText("return.");
			add(label11);
			label11.setFont(new Font("Dialog", Font.PLAIN, 12));
			label11.setBounds(576,266,210,18);
			label12.setText("go back to Home Page.");
			add(label12);
			label12.setFont(new Font("Dialog", Font.PLAIN, 12));
			label12.setBounds(576,505,210,18);
			label13.setText("you click on this buton and then");
			add(label13);
			label13.setFont(new Font("Dialog", Font.PLAIN, 12));
			label13.setBounds(576,370,210,18);
			label14.setText("your return electronically.");
			add(label14);
			label14.setFont(new Font("Dialog", Font.PLAIN, 12));
			label14.setBounds(576,340,210,18);
			// The E-FILE paragraph reads, by y, label15 at 325, label14 at 340, label18 at 355,
			// label13 at 370 and label16 at 385. Reordering these assignments changes the
			// sentence.
			label15.setText("E-FILE - Press e-file to transmit ");
			add(label15);
			label15.setFont(new Font("Dialog", Font.PLAIN, 12));
			label15.setBounds(576,325,210,18);
			label16.setText("click on CONFIRM.");
			add(label16);
			label16.setFont(new Font("Dialog", Font.PLAIN, 12));
			label16.setBounds(576,385,210,18);
			label17.setText("PRINT ALL - Click here to print ");
			add(label17);
			label17.setFont(new Font("Dialog", Font.PLAIN, 12));
			label17.setBounds(576,405,210,18);
			label18.setText("Your return is not e-filed until ");
			add(label18);
			label18.setFont(new Font("Dialog", Font.PLAIN, 12));
			label18.setBounds(576,355,210,18);
			label19.setText("your entire tax return.");
			add(label19);
			label19.setFont(new Font("Dialog", Font.PLAIN, 12));
			label19.setBounds(576,420,210,18);
			label20.setText("return. Click on the NEW button");
			add(label20);
			label20.setFont(new Font("Dialog", Font.PLAIN, 12));
			label20.setBounds(576,171,210,18);
			label21.setText("returns inside the same file:");
			add(label21);
			label21.setFont(new Font("Dialog", Font.PLAIN, 12));
			label21.setBounds(576,216,210,18);
			label22.setText("each time you start a different");
			add(label22);
			label22.setFont(new Font("Dialog", Font.PLAIN, 12));
			label22.setBounds(576,186,210,18);
			label23.setText("return.  Do not enter two different");
			add(label23);
			label23.setFont(new Font("Dialog", Font.PLAIN, 12));
			label23.setBounds(576,201,210,18);
			label24.setText("that will damage your file.");
			add(label24);
			label24.setFont(new Font("Dialog", Font.PLAIN, 12));
			label24.setBounds(576,231,210,18);
			label26.setText("return.  You must pay before");
			add(label26);
			label26.setFont(new Font("Dialog", Font.PLAIN, 12));
			label26.setBounds(576,455,210,18);
			// The PAY text reads label27 at 440, then label26 at 455, then label29 at 470.
			label27.setText("PAY - Click here to pay for your ");
			add(label27);
			label27.setFont(new Font("Dialog", Font.PLAIN, 12));
			label27.setBounds(576,440,210,18);
			label29.setText("you print and/or e-file.");
			add(label29);
			label29.setFont(new Font("Dialog", Font.PLAIN, 12));
			label29.setBounds(576,470,210,18);
			// UPDATE STATUS uses label3 at y 525 and label25 at 540, just below the list's bottom
			// edge at 504.
			label3.setText("UPDATE STATUS - update the ");
			add(label3);
			label3.setFont(new Font("Dialog", Font.PLAIN, 12));
			label3.setBounds(576,525,210,18);
			label25.setText("status of your return.");
			add(label25);
			label25.setFont(new Font("Dialog", Font.PLAIN, 12));
			label25.setBounds(576,540,210,18);
			// label28 is bold and spans the left side at y 540, so it heads the backup block.
			// label2, just below it, has no font set and uses the inherited one.
			label28.setText("To move your data to another computer use the BACKUP and RESTORE buttons below.");
			add(label28);
			label28.setFont(new Font("Dialog", Font.BOLD, 12));
			label28.setBounds(36,540,530,19);
			Support.setLabel("Support");
			add(Support);
			Support.setBackground(new Color(252,245,173));
			Support.setBounds(432,720,72,24);
			// Sits at y 726, 6 pixels lower than Support at 720, which roughly centers the 18-high
			// label against the 24-high button.
			label30.setText("To send a tax return to the support team so they can look at it.");
			add(label30);
			label30.setBounds(36,726,378,18);
			// The SUPPORT help is the bottom of the right column, at y 564, 579 and 594. label32
			// and label33 follow this label.
			label31.setText("SUPPORT - send a tax return and ");
			add(label31);
			label31.setFont(new Font("Dialog", Font.PLAIN, 12));
			label31.setBounds(576,564,210,18);
			label32.setText("support request so Dormezo.com ");
			add(label32);
			label32.setFont(new Font("Dialog", Font.PLAIN, 12));
			label32.setBounds(576,579,210,18);
			label33.setText("can look at it.");
			add(label33);
			label33.setFont(new Font("Dialog", Font.PLAIN, 12));
			label33.setBounds(576,594,210,18);
			// Runs after every component here has been added and placed, so anything the base
			// class does in its init already sees the whole form.
			base.init();
		}
	}
}
