/* This is the program file for a Dialog */
using System;
using Dalraren.@base;

namespace PelroRix
{
	public partial class fsummary : SolmeNex.dialog_summary
	{
		public calc m_cmain;
		public Ini ini;
		public TaxReturnHashtable tr;
		public NavMove n1=null;
		public int m_line;
		public int m_height;
		public calc m_currentcalc;
		public string m_title;
		public string laststate="";


		public java.util.Vector lines=null;
		public fsummary()
		{
			new DalrarenForm(this);
			tr=DalraRenApplet.tr;
			// Review must add at least one line. Only displayLine creates the vector, so if
			// nothing is added, lines stays null here.
			Review();
			for (int i=0; i<lines.size(); i++)
			{
			    string oneline=(string)lines.elementAt(i);
			    string printString=oneline;
			    System.Windows.Forms.TreeNode node;
			    node = new System.Windows.Forms.TreeNode();
			    // The "X " prefix only sets the colour and stays in the text. The "+ " prefix is
			    // replaced by two spaces, so "+ Done" shows as "  Done" and keeps its width.
			    if (oneline.StartsWith("X ", StringComparison.Ordinal))
			    {
			      node.ForeColor = System.Drawing.Color.Red;
			    }
			    else if (oneline.StartsWith("+ ", StringComparison.Ordinal))
			    {
			      node.ForeColor = System.Drawing.Color.LightSeaGreen;
			      node.Checked=true;
			      printString="  "+oneline.Substring(2);
			    }
			    else
			    {
			      node.ForeColor = System.Drawing.Color.Black;
			    }
			    node.Text = printString;
			    treeView1.Nodes.Add(node);
			}
			// A double-click on the tree and the Goto button run the same handler.
			treeView1.DoubleClick += new System.EventHandler(aClickEvent);
			Goto.Click += new System.EventHandler(aClickEvent);
		}
		public virtual void startDisplay()
		{
			// This drops all collected lines. The next displayLine call starts a new vector.
			lines=null;
			m_line=5;
		} 
		public virtual void addTitle(string title,calc in_calc)
		{
			// The first calc that arrives with a title equal to m_title becomes the current one.
			// After that, only titles from that calc are listed.
			if (title.Equals(m_title))
			{
				if (m_currentcalc==null)
					m_currentcalc=in_calc;
			}
			if (in_calc==m_currentcalc)
				displayLine(title);
		} 
		/**
		* Method to add a line to the list of lines to display
		*/
		public virtual void displayLine(string line)
		{
			// The vector is created lazily, so lines is null until the first line is added.
			if (lines==null)
				lines=new java.util.Vector();
			lines.addElement(line);
		}
	} //**** End of Class ****
}
