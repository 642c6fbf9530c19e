/*
 * Shows a small printing applet. init lays out a Cancel button and two labels, loads settings and
 * the tax return when none were given, and creates a printall job wired to the status label if
 * DalraRenApplet.CheckPPR allows it. Pressing Cancel stops that job and sends the page to
 * startj.html, either on the applet's host or, when offline, next to the home URL. SymAction
 * routes the button's action event to the handler.
 */
using System;
using java.applet;
using Frame = java.awt.Frame;
using Color = java.awt.Color;
using Font = java.awt.Font;
using Graphics = java.awt.Graphics;
using Button = java.awt.Button;
using Label = java.awt.Label;
using java.awt.@event;
using java.lang;

namespace Dalraren.@base
{
	
	public partial class dialog_print:Applet
	{
		public printall PrintJob = null;
		public Button button1;
		public Label status;
		public Label label1;
		public IniSettings Settings;
		public TaxReturnHashtable TaxReturn;
		
		public static System.Boolean linuxflag;
		public static System.Boolean sunosflag;
		public static System.Boolean appleflag;
		public static System.Boolean windows98;

		/// <summary>
		/// Settings and TaxReturn may be assigned before init runs; only the missing ones are
		/// created. The tax return is read from the settings' folder plus its file name.
		/// </summary>
		public override void  init()
		{
			base.init();
			setLayout(null);
			setBackground(Constants.backround);
			setForeground(Constants.foreground);
			setSize(426, 182);
			button1.setLabel("Cancel");
			add(button1);
			button1.setBounds(156, 120, 72, 24);
			button1.setBackground(Constants.buttonbackground);
			button1.setForeground(Constants.buttonforeground);
			add(status);
			status.setBounds(36, 72, 348, 13);
			label1.setText("Printing . . .");
			add(label1);
			label1.setBounds(36, 24, 210, 13);
			
			if (Settings == null)
				Settings = new IniSettings();
			
			DalraRenApplet.TabBreakFlag = Settings.isTest();
			
			java.lang.System.gc();
			
			
			if (TaxReturn == null)
				TaxReturn = new TaxReturnHashtable(Settings.getDir() + Settings.getFile(), Settings);
			
			// PrintJob stays null when CheckPPR returns false, and Cancel then only navigates
			// away.
			if (PrintJob == null && DalraRenApplet.CheckPPR(TaxReturn))
			{
				PrintJob = new printall(Settings, TaxReturn, this);
				PrintJob.m_status = status;
			}
			
			// The listener is attached last, so Cancel has no handler until the setup above
			// finishes.
			SymAction lSymAction = new SymAction(this);
			button1.addActionListener(lSymAction);
		}
		
		
		public virtual void  button1_ActionPerformed(java.awt.@event.ActionEvent @event)
		{
			if (PrintJob != null)
				PrintJob.stop();
			// Online, the target is startj.html at the root of the host the applet came from.
			// getHost drops any port, so a non-default port is lost.
			System.String mystr = "http://" + getCodeBase().getHost() + "/" + "startj.html";
			
			if (DalraRenApplet.offlineflag)
			{
				mystr = Settings.getHomeURL();
				// The match is ordinal and case-sensitive, and everything from the first
				// "dalraren" on is dropped. Example: "file:/C:/app/dalraren/home.html" becomes
				// "file:/C:/app/startj.html".
				if (mystr.IndexOf("dalraren", StringComparison.Ordinal) != - 1)
				{
					mystr = mystr.Substring(0, mystr.IndexOf("dalraren", StringComparison.Ordinal));
				}
				mystr = mystr + "startj.html";
			}
			
			Move(mystr);
		}
		
		public dialog_print()
		{
			button1 = new Button();
			status = new Label();
			label1 = new Label();
		}
		
		/// <summary>
		/// Events from any source other than button1 are ignored.
		/// </summary>
		public  class SymAction:ActionListener
		{
			public virtual void  actionPerformed(java.awt.@event.ActionEvent @event)
			{
				// Get the source of this event
				System.Object @object = @event.getSource();
				
				// Detect which object that triggered this event, and send
				// it to the appropriate function
				if (@object == az.button1)
					az.button1_ActionPerformed(@event);
			}
			
			/// <summary>
			/// The applet whose button this listener serves; it is set once in the constructor.
			/// </summary>
			private dialog_print az;
			
			public SymAction(dialog_print parameterClass)
			{
				InitBlock(parameterClass);
			}
			
			private void  InitBlock(dialog_print parameterClass)
			{
				az = parameterClass;
			}
		}
	}
}
