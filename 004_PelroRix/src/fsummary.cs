/* This is the program file for a Dialog */
using System;
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
	public partial class fsummary : SolmeNex.dialog_summary
	{
		public TaxCalculator m_cmain;
		public IniSettings ini;
		public TaxReturnHashtable tr;
		public NavMove n1=null;
		public int m_line;
		public int m_height;
		public TaxCalculator m_currentcalc;
		public string m_title;
		public string laststate="";


		public java.util.Vector lines=null;
		public fsummary()
		{
			InitializeComponent();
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
			treeView1.DoubleClick += new System.EventHandler(GotoErrorField);
			Goto.Click += new System.EventHandler(GotoErrorField);
		}
		public virtual void startDisplay()
		{
			// This drops all collected lines. The next displayLine call starts a new vector.
			lines=null;
			m_line=5;
		} 
		public virtual void addTitle(string title,TaxCalculator in_calc)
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
		/// <summary>
		/// Runs the interview calc on the open return and lists what it sends: its titles and
		/// lines, and every calc error as an "X " line that names its field.
		/// </summary>
		public virtual void Review()
		{
			startDisplay();
			ini=DalraRenApplet.Settings2;
			m_cmain=new c1040i();
			System.Collections.ArrayList calclines=DalraRenSummary.Review(m_cmain,tr);
			for (int i=0; calclines!=null && i<calclines.Count; i++)
				displayLine((string)calclines[i]);
		}
		/// <summary>
		/// Goto on an error line opens the screen that holds its field: the first page of the
		/// interview's page list whose screen has a control of that name.
		/// </summary>
		private void GotoErrorField(object sender, EventArgs e)
		{
			if (treeView1.SelectedNode==null)
				return;
			string box=DalraRenSummary.getErrorField(treeView1.SelectedNode.Text);
			if (box==null)
				return;
			n1=new Form1040iNavigation();
			n1.setTr(tr);
			for (int i=0; i<n1.size(); i++)
			{
				string page=(string)n1.elementAt(i);
				string name="."+page.Substring(page.LastIndexOf('/')+1).Replace(".html","");
				for (int j=0; j<FormAppStart.m_classes.Length; j++)
				{
					if (!FormAppStart.m_classes[j].getName().EndsWith(name,StringComparison.OrdinalIgnoreCase))
						continue;
					System.Windows.Forms.Form screen=(System.Windows.Forms.Form)FormAppStart.m_classes[j].newInstance();
					bool found=screen.Controls.Find(box,true).Length>0;
					screen.Dispose();
					if (found)
					{
						FormAppStart.Move(page);
						return;
					}
				}
			}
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
