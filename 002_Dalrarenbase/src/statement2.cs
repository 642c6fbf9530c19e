/*
 * Builds a scrolling form of numbered description and amount rows for the current attached
 * statement, with as many rows as the statement's last used line. init lays out the buttons and
 * headings, appends the statement name to the title and decides from the statement total field
 * setting whether amount fields appear. It then scans the tax return for the last line holding
 * data and creates one row per line up to it. start runs after init, points the tax return at the
 * same statement, loads the row fields and calls subtotal.
 */
using System;

namespace Dalraren.@base
{

	public partial class statement2 : DalraRenApplet
	{
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool AmountsEnabled;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int maxlines;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public java.awt.Label label1;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public java.awt.Label label2;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public java.awt.Label label4;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public java.awt.Label label5;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public java.awt.Button button1;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public java.awt.Button button2;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public java.awt.ScrollPane scrollPane1;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public java.awt.Panel Panel1;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public long TotalAmount;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public StmtListener aStmtListener;
		public override void init()
		{
			setLayout(null);
			setSize(600,600);
			add(scrollPane1);
			scrollPane1.setBounds(36, 65, 550, 530);
			Panel1.setLayout(null);
			scrollPane1.add(Panel1);
			Panel1.setBounds(0,0,500, 500+1200);
			button1.setLabel("Back");
			add(button1);
			button1.setBackground(java.awt.Color.lightGray);
			button1.setBounds(400, 12, 60, 25);
			label1.setText("+Attached Statement #");
			add(label1);
			label1.setBounds(24, 12, 192, 24);
			button2.setLabel("Remove");
			add(button2);
			button2.setBackground(java.awt.Color.lightGray);
			button2.setBounds(320,12,60,25);
			label2.setText("Total:");
			add(label2);
			label2.setBounds(132, 36, 168, 12);
			label4.setText("Description");
			add(label4);
			label4.setBounds(84,48,197,12);
			label5.setText("Amount");
			add(label5);
			label5.setBounds(396,48,98,12);
			base.init();
			calcclassname = null;
			string stmt = DalraRenApplet.Settings2.getCurStmt();
			label1.setText(label1.getText() + stmt);
			AmountsEnabled = true;
			// Amounts are hidden when the total field setting starts with "NONE", "rb" or "s",
			// compared ordinally and case-sensitively.
			if (DalraRenApplet.Settings2.getStmtTotField().StartsWith("NONE", StringComparison.Ordinal)
					|| DalraRenApplet.Settings2.getStmtTotField().StartsWith("rb", StringComparison.Ordinal)
						|| DalraRenApplet.Settings2.getStmtTotField().StartsWith("s", StringComparison.Ordinal)) {
				AmountsEnabled = false;
			}
			maxlines = 0;
			for (int i=0;i<(maxlines+20);i++) {
				// A line counts as used when its description key (statement + "d" + index) is
				// non-blank or its amount key (statement + "a" + index) is nonzero.
				if (DalraRenApplet.TaxReturn.getField(stmt +"d" + i).Trim().Length != 0) {
					maxlines = i;
				}
				if (DalraRenApplet.TaxReturn.getLong(stmt +"a" + i)!=0) { maxlines=i;}
			}
			// The loop includes maxlines, so at least one row is built even for an empty
			// statement.
			for (int i=0;i<=maxlines;i++) {
				java.awt.TextField desc = new java.awt.TextField();
				java.awt.TextField amount = new java.awt.TextField();
				java.awt.Label linecount = new java.awt.Label();
				// Component names are 1-based ("desc1", "amount1") while the scan indexes lines
				// from 0.
				desc.setName("desc"+(i+1));
				desc.addFocusListener(aStmtListener);
				Panel1.add(desc);
				// Rows sit 36 pixels apart from y=10, so the third row (i=2) is at y=82.
				desc.setBounds(48,10+36*i,335,20);
				desc.addFocusListener(aStringFocus);
				linecount.setText(""+(i+1));
				Panel1.add(linecount);
				linecount.setBounds(12, 10 + 36 * i, 25, 15);
				// When amounts are disabled, the amount field is still created but never added to
				// the panel.
				if (AmountsEnabled) {
					amount.setName("amount" + (i+1));
					Panel1.add(amount);
					amount.setBounds(396, 10 + 36 * i, 97, 20);
					amount.setFont(Constants.moneyfont);
					amount.setBackground(Constants.textbackground);
					amount.addFocusListener(aMoneyFocus);
					amount.addFocusListener(aStmtListener);
				}
			}
			// Shrinks the panel from its initial 1700 height to fit the rows. For maxlines 2 this
			// gives 128, which leaves room below the last row at y=82.
			Panel1.setSize(500, (maxlines*36)+56);
		}
		public override void ButtonBar()
		{
		}
		public virtual void ButtonBarJNLP()
		{
		}
		public override void run()
		{
		}
		public override void start()
		{
			base.start();
			// The rows read and write the lines of the statement the settings name.
			DalraRenApplet.TaxReturn.setCurStmt(DalraRenApplet.Settings2.getCurStmt());
			DalraRenApplet.TaxReturn.getFields(Panel1.getComponents());
			subtotal();
		}
		public override void TaxButton(string buttonname)
		{
			if (string.Equals(buttonname, "remove", StringComparison.OrdinalIgnoreCase)) {
				remove();
			}
		}
		/// <summary>
		/// Returns an empty string for zero. Otherwise it pads the number with 20 leading spaces
		/// and keeps the last 12 characters, so 1234 becomes eight spaces followed by "1234".
		/// </summary>
		public virtual string FormatAmount(java.awt.TextField tf1)
		{
			string val = "";
			long amt = getLong(tf1);
			if (amt == 0) {
				val = "";
			}
			else {
				val = "                    " + amt;
				val = val.Substring(val.Length - 12);
			}
			return val;
		}
		/// <summary>
		/// Creates the components that init positions. aStmtListener is built here so that init can
		/// attach it to each row's fields.
		/// </summary>
		public statement2()
		{
			AmountsEnabled = true;
			maxlines = 0;
			label1 = new java.awt.Label();
			label2 = new java.awt.Label();
			label4 = new java.awt.Label();
			label5 = new java.awt.Label();
			button1 = new java.awt.Button();
			button2 = new java.awt.Button();
			scrollPane1 = new java.awt.ScrollPane(java.awt.ScrollPane.SCROLLBARS_AS_NEEDED);
			Panel1 = new java.awt.Panel();
			aStmtListener = new StmtListener(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public partial class StmtListener : java.awt.@event.FocusAdapter
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private statement2 bl;
			public StmtListener(statement2 a)
			{
				bl = a;
			}
		}
	}
}
