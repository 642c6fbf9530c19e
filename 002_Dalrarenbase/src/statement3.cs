/*
 * Moves whatever components the applet holds at init time into a BPanelStatement, shows that panel
 * in a scroll pane and adds Import and Export buttons above it. After base.init, the panel is
 * linked back to this applet and its vcInit and pInit run. start loads the panel. stop goes
 * through save, which stores the panel and then recalculates.
 */
namespace Dalraren.@base
{
	public class statement3 : DalraRenApplet
	{
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public java.awt.ScrollPane scrollPane1;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public BPanelStatement BPanelStatement_Dialog;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public java.awt.Button ImportButton;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public java.awt.Button button2;
		public override void init()
		{
			BPanelStatement_Dialog = new BPanelStatement();
			java.awt.Component[] components =  getComponents();
			// Walks the snapshot array from the last component to the first, so the panel receives
			// them in reverse order.
			for (int i = components.Length;i >= 1 ;i--) {
				BPanelStatement_Dialog.add(components[i - 1]);
				
				this.remove(components[i - 1]);
			}
			this.setLayout(null);
			add(scrollPane1);
			// Width and height are passed in the same positions as setBounds' width,
			// height order.
			scrollPane1.setBounds(36, 126, this.getSize().width - 56, this.getSize().height - 156);
			
			BPanelStatement_Dialog.setLayout(null);
			scrollPane1.add(BPanelStatement_Dialog);
			// The panel keeps a fixed 844 by 454 size regardless of the scroll pane's size.
			BPanelStatement_Dialog.setBounds(0, 0, 844, 454);
			ImportButton.setLabel("Import");
			add(ImportButton);
			ImportButton.setBackground(java.awt.Color.lightGray);
			ImportButton.setBounds(372, 90, 107, 20);
			button2.setLabel("Export");
			add(button2);
			button2.setBackground(java.awt.Color.lightGray);
			button2.setBounds(108, 90, 107, 20);
			base.init();
			calcclassname = null;
			string stmt = DalraRenApplet.Settings2.getCurStmt();
			string tf1 = DalraRenApplet.Settings2.getStmtTotField();
			SetButtonBack();
			// Assigned before vcInit and pInit are called, so the panel holds the applet reference
			// while they run.
			BPanelStatement_Dialog.m_ba = this;
			BPanelStatement_Dialog.vcInit();
			BPanelStatement_Dialog.pInit();
		}
		public override void start()
		{
			base.start();
			BPanelStatement_Dialog.load();
		}
		public override void save()
		{
			BPanelStatement_Dialog.save();
			recalc();
		}
		public override void stop()
		{
			// Saving comes before base.stop, so the panel contents are stored and recalculated
			// before the base stop logic runs.
			save();
			base.stop();
		}// end stop
		public statement3()
		{
			scrollPane1 = new java.awt.ScrollPane(java.awt.ScrollPane.SCROLLBARS_AS_NEEDED);
			BPanelStatement_Dialog = null;
			ImportButton = new java.awt.Button();
			button2 = new java.awt.Button();
		}
	}
}
