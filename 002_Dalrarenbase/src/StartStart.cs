/*
 * Runs the start screen for saved tax return files. It fills a list from the working directory
 * held by DalraRenApplet.Settings2, and the button handlers act on the selected entry by joining
 * that directory with the matching name in slist. The nested listener classes compare each AWT
 * event's source with the owner's components and pass hover and click events to the matching
 * handler. Handlers that switch files flush and drop DalraRenApplet.TaxReturn before touching
 * Settings2, and when startJdbc is set, list refresh is skipped and start and stop are handed to
 * it. Leaving the screen goes through Move, either to the site or to a per-tax-year name and
 * address page built by getnameaddress.
 */
using System;
using java.awt.@event;
using java.io;

namespace Dalraren.@base {

	public partial class Start : Start_Dialog, java.lang.Runnable {
		/// <summary>
		/// When set, UpdateList returns at once, and start, stop and Exit hand their work to this
		/// object.
		/// </summary>
		public StartJDBC startJdbc = null;
		public static bool sappleflag = false;
		/// <summary>
		/// File names from the last listDir call; when it is non-empty, entry i matches row i of
		/// list1, which is why handlers index it with list1's selected index.
		/// </summary>
		public string[] slist;
		/// <summary>
		/// Reset to 0 each time the list is rebuilt, just before the background thread starts.
		/// </summary>
		public int slist_cnt;
		/// <summary>
		/// At most one thread running this object is kept here; UpdateList stops the running one
		/// before it starts a fresh one.
		/// </summary>
		public java.lang.Thread m_thread = null;
		public string lastError = "";
		public string m_documentbase = "http://www.dormezo.example/start.html";


		/// <summary>
		/// Reloads file names and rebuilds list1; a null or empty result puts a single placeholder
		/// row in list1 with no matching slist entry, and selectedReturnIndex relies on that to
		/// reject the row.
		/// </summary>
		public virtual void UpdateList() {
			if (startJdbc!=null) {
				return;
			}
			// A Java thread can't be started twice, so the old one is stopped and dropped, and the
			// null check below then always creates a new thread.
			if (m_thread!=null) {
				m_thread.stop();
				m_thread = null;
			}
			slist=DalraRenApplet.Settings2.listDir();
			list1.setFont(Constants.fixedfont);
			list1.removeAll();
			if (slist==null) {
				list1.addItem("NO FILES");
			} else if (slist.Length==0) {
				list1.addItem("NO FILES.");
			} else {
				for (int i=0;i<slist.Length;i++) {
					list1.addItem(slist[i]);
				}
			}
			slist_cnt=0;
			if (m_thread==null) {
				m_thread = new java.lang.Thread(this);
			}
			m_thread.start();
		}

		public override void StartPrintThread() {
		}

		public override void ButtonBar() {
		}

		public virtual void ButtonBarJNLP() {
		}

		/// <summary>
		/// Runs each time the applet starts and clears the payroll print flag every time.
		/// </summary>
		public override void start()  {
			DalraRenApplet.PayrollPrintFlag=false;
			// Moving home drops the settings; the start screen opens them again.
			if (DalraRenApplet.Settings2==null) {
				DalraRenApplet.Settings2 = new IniSettings();
				// listDir needs Settings2, so the list is refreshed only after the settings object
				// exists.
				UpdateList();
			}
			if (startJdbc!=null) {
				startJdbc.start();
				return;
			} else {
				// The test-mode notice appears only when no startJdbc takes over.
				if (DalraRenApplet.Settings2.isTest()) {
					DalraRenApplet.SystemOut("System is in test mode.");
				}
			}
		}

		public override void stop()  {
			if (startJdbc!=null) {
				startJdbc.stop();
				return;
			}
		}


		/// <summary>
		/// Each Entered/Exited pair passes a help text and the button it describes to showMessage
		/// and hideMessage; SymMouse routes the events here.
		/// </summary>
		public virtual void New_MouseEntered(MouseEvent @event) {
			showMessage("This creates a new tax return.",New);
		}

		public virtual void New_MouseExited(MouseEvent @event) {
			hideMessage("This creates a new tax return.",New);
		}

		public virtual void Delete_MouseEntered(MouseEvent @event) {
			showMessage("This deletes a tax return.",Delete);
		}

		public virtual void Delete_MouseExited(MouseEvent @event) {
			hideMessage("This deletes a tax return.",Delete);
		}

		public virtual void Copy_MouseEntered(MouseEvent @event) {
			showMessage("This makes a duplicate copy of a tax return.",Copy);
		}

		public virtual void Copy_MouseExited(MouseEvent @event) {
			hideMessage("This makes a duplicate copy of a tax return.",Copy);
		}

		public virtual void Edit_MouseEntered(MouseEvent @event) {
			showMessage("This edits a tax return.",Edit);
		}

		public virtual void UpdateStatus_mouseEntered(MouseEvent @event) {
			showMessage("This updates status of a tax return.",updatestatus);
		}

		public virtual void Support_mouseEntered(MouseEvent @event) {
			showMessage("This send a tax return to DORMEZO.EXAMPLE for a support request.",Support);
		}


		public virtual void Edit_MouseExited(MouseEvent @event) {
			hideMessage("This edits a tax return.",Edit);
		}


		public virtual void UpdateStatus_MouseExited(MouseEvent @event) {
			hideMessage("This updates the status of a tax return.",updatestatus);
		}


		public virtual void Support_MouseExited(MouseEvent @event) {
			hideMessage("This send a tax return to DORMEZO.EXAMPLE for a support request.",Support);
		}

		public virtual void Exit_MouseEntered(MouseEvent @event) {
			showMessage("This exits from the program.",Exit);
		}

		public virtual void Exit_MouseExited(MouseEvent @event) {
			hideMessage("This exits from the program.",Exit);
		}

		public virtual void ELF_MouseEntered(MouseEvent @event) {
			showMessage("This Electronically sends a tax return to the IRS.",EFileButton);
		}

		public virtual void ELF_MouseExited(MouseEvent @event) {
			hideMessage("This Electronically sends a tax return to the IRS.",EFileButton);
		}

		public virtual void Browse_MouseEntered(MouseEvent @event) {
			showMessage("This sets the working directory.",Browse);
		}

		public virtual void Browse_MouseExited(MouseEvent @event) {
			hideMessage("This sets the working directory.",Browse);
		}



		/// <summary>
		/// Saves to the working directory under the selected file name, or under Settings2's
		/// current file when no real return row is selected, using the password field text.
		/// </summary>
		public virtual void Save_MouseClicked(ActionEvent @event)  {
			string l = null;
			if (selectedReturnIndex()!=-1) {
				l = slist[list1.getSelectedIndex()];
			}
			if (l==null) {
				l=DalraRenApplet.Settings2.getFile();
			}
			string s = DalraRenApplet.Settings2.getDir() + l;
			DalraRenApplet.Settings2.saveFile(s, Password.getText());
		}

		/// <summary>
		/// Maps list1's selection to an slist index, or -1 when slist is null or the row lies past
		/// its end. Example: with an empty slist the placeholder row 0 gives 0 &gt;= 0, so -1; a
		/// selection of -1 from list1 passes through unchanged.
		/// </summary>
		private int selectedReturnIndex() {
			int i = list1.getSelectedIndex();
			return (slist==null || i>=slist.Length) ? -1 : i;
		}

		/// <summary>
		/// Restores data with the typed password. On success the prompt labels return to normal
		/// colors and the list is reloaded; on failure only the labels change, to error colors
		/// asking for the password again.
		/// </summary>
		public virtual void Load_MouseClicked(ActionEvent @event)  {
			if ( DalraRenApplet.Settings2.loadFile(Password.getText())) {
				passlabel1.setText("Enter your password above then press");
				passlabel2.setText("RESTORE to copy your data from storage:");
				passlabel1.setForeground( Constants.labelforeground );
				passlabel1.setBackground( Constants.labelbackround ); 
				passlabel2.setForeground( Constants.labelforeground );
				passlabel2.setBackground( Constants.labelbackround );
				UpdateList();
			} else {
				passlabel1.setText("ERROR during load. Please re-enter your password ");
				passlabel2.setText("press RESTORE to copy your data from storage:");
				passlabel1.setForeground( Constants.errorforeground  );
				passlabel1.setBackground( Constants.errorbackground  ); 
				passlabel2.setForeground( Constants.errorforeground );
				passlabel2.setBackground( Constants.errorbackground  ); 
			}
		}

		public virtual void Delete_MouseClicked(ActionEvent @event) {
			if (selectedReturnIndex()==-1) {
				showErrorMessage("You must select a tax return before pressing Delete.");
			} else {
				// Directory and file name are joined with no separator added here, the same way in
				// every handler.
				string l = DalraRenApplet.Settings2.getDir()+(slist[list1.getSelectedIndex()]);
				DalraRenApplet.SystemOut("Deleting file: "+l);
				if (DalraRenApplet.Settings2.deleteFile(l)) {
					UpdateList();
				} else {
					showErrorMessage("Error: Can't delete file.");
				}
			}
		}


		public virtual void Copy_MouseClicked(ActionEvent @event) {
			if (selectedReturnIndex()==-1) {
				showErrorMessage("You must select a tax return before pressing Copy.");
			} else {
				string l = DalraRenApplet.Settings2.getDir()+(slist[list1.getSelectedIndex()]);
				// The copy gets a fresh name from getNewFile in the same directory, and the list
				// is reloaded only when copyFile reports success.
				string new_file = DalraRenApplet.Settings2.getDir()+DalraRenApplet.Settings2.getNewFile();

				if (DalraRenApplet.Settings2.copyFile(l,new_file)) {
					UpdateList();
				} else {
					showErrorMessage("Error: Can't copy file.");
				}
			}
		}

		/// <summary>
		/// Refreshes one row: it loads the selected file, finds its pid and status, writes both
		/// into the file, and replaces the row text and its stored time and description. The button
		/// reads "Working" until the end.
		/// </summary>
		public virtual void UpdateStatus_MouseClicked(ActionEvent @event) {
			if (selectedReturnIndex()==-1) {
				showErrorMessage("You must select a tax return before pressing Update Status.");
			} else {
				updatestatus.setLabel("Working");
				string selreturn = slist[list1.getSelectedIndex()];
				// The open return is flushed and dropped before Settings2 switches to the selected
				// file, so its fields are written out first.
				if (DalraRenApplet.TaxReturn!=null) {
					DalraRenApplet.TaxReturn.flush();
					DalraRenApplet.TaxReturn = null;
				}
				DalraRenApplet.Settings2.setFile(selreturn);
				DalraRenApplet.Settings2.flush();
				TaxReturnHashtable tr_loadtemp = new TaxReturnHashtable(DalraRenApplet.Settings2.getDir()+slist[list1.getSelectedIndex()],null);
				string p=DalraRenApplet.getProduct( tr_loadtemp );
				string spid=DalraRenApplet.GetPid(tr_loadtemp.getField("einCOID"),p,
					tr_loadtemp.getField("rCONAME"),tr_loadtemp.getField("rEMAIL"));
				// If GetPid gives nothing, the pid already stored in the file is used; either way
				// it is written back as "spid".
				if ( spid==null || spid.Equals("", StringComparison.OrdinalIgnoreCase) ) {
					spid=tr_loadtemp.getField("spid");
				}
				tr_loadtemp.setField("spid", spid);
				string istatus = DalraRenApplet.GetStatus(spid,tr_loadtemp);

				tr_loadtemp.setField("sstatus", istatus);
				tr_loadtemp.flush();
				int i = list1.getSelectedIndex();
				// A row reads "<product> EMPTY FILE" when the pid is null or under 10 characters,
				// einCOID is under 5, or rCONAME is empty; otherwise it reads product, einCOID,
				// file name, company name and status separated by spaces, e.g. "P 12345 f1 Name
				// S".
				if (spid == null || spid.Length<10
					|| tr_loadtemp.getField("einCOID").Length<5
					|| tr_loadtemp.getField("rCONAME").Length<1)
				     {
					p = p+" EMPTY FILE";
				     } else {
					p = p+" "+tr_loadtemp.getField("einCOID")+" "+slist[i]+" "+tr_loadtemp.getField("rCONAME");
					p=p+" "+istatus;

				     }

				// The file's last-modified time and the new text are stored under the same row
				// index in Settings2, then the row is replaced and selected again so the selection
				// stays on it.
				File file = new File(DalraRenApplet.Settings2.getDir()+slist[i]);
				long msec = file.lastModified();
				DalraRenApplet.Settings2.setLineTime(i,msec);
				DalraRenApplet.Settings2.setDesc(i,p);
				list1.replaceItem(p,i);
				list1.select(i);
				// The temporary table is closed and released, and a collection is requested before
				// the button label is restored.
				tr_loadtemp.close();
				tr_loadtemp = null;
				java.lang.System.gc();
				updatestatus.setLabel("Update Status");
			}
		}



		/// <summary>
		/// Refuses to transmit when the status contains PROCESSING in any letter case; otherwise it
		/// passes a status-and-product text to ELF and shows any result that is not blank as an
		/// error.
		/// </summary>
		public virtual void ELF_MouseClicked(ActionEvent @event) {
			if (selectedReturnIndex()==-1) {
				showErrorMessage("You must select a tax return before pressing Electronic File.");
				return;
			}
			TaxReturnHashtable tr_loadtemp = new TaxReturnHashtable(DalraRenApplet.Settings2.getDir()+slist[list1.getSelectedIndex()],null);
			string spid=DalraRenApplet.GetPid(tr_loadtemp.getField("einCOID"),DalraRenApplet.getProduct( tr_loadtemp ),
				tr_loadtemp.getField("rCONAME"),tr_loadtemp.getField("rEMAIL"));
			// selitem is the status and then the product, each followed by a space, e.g. "S P ".
			string selitem=DalraRenApplet.GetStatus(spid,tr_loadtemp)+" "+DalraRenApplet.getProduct( tr_loadtemp )+" ";
			string istatus=DalraRenApplet.GetStatus(spid,tr_loadtemp);


			if (istatus.ToUpper().IndexOf("PROCESSING", StringComparison.Ordinal) !=-1) {
				showErrorMessage("You may not transmit a return that the IRS is PROCESSING.");
			} else {
				string eResult = ELF(selitem,istatus,tr_loadtemp);
				if (eResult!=null && !eResult.Trim().Equals("", StringComparison.OrdinalIgnoreCase)) {
					showErrorMessage(eResult);
				}
			}
		}

		/// <summary>
		/// Loads the selected file, works out pid, status and the status-and-product text the same
		/// way as ELF_MouseClicked, and hands them to SUPPORT with true as the last argument.
		/// </summary>
		public virtual void Support_MouseClicked(ActionEvent @event) {
			if (selectedReturnIndex()==-1) {
				showErrorMessage("You must select a tax return before pressing SUPPORT.");
			} else {
				TaxReturnHashtable tr_loadtemp = new TaxReturnHashtable(DalraRenApplet.Settings2.getDir()+slist[list1.getSelectedIndex()],null);
				string spid=DalraRenApplet.GetPid(tr_loadtemp.getField("einCOID"),DalraRenApplet.getProduct( tr_loadtemp ),
					tr_loadtemp.getField("rCONAME"),tr_loadtemp.getField("rEMAIL"));
				string selitem=DalraRenApplet.GetStatus(spid,tr_loadtemp)+" "+DalraRenApplet.getProduct( tr_loadtemp )+" ";
				string istatus=DalraRenApplet.GetStatus(spid,tr_loadtemp);
				SUPPORT(selitem, istatus, tr_loadtemp,true);
			}
		}



		/// <summary>
		/// Forwards to the four-argument ELF overload with true as the last argument and returns
		/// its text.
		/// </summary>
		public virtual string ELF(string selreturn,string oldstatus,
			TaxReturnHashtable tr_temp) {
			string eResult = ELF(selreturn, oldstatus, tr_temp,true);
			return eResult;
		}


		/// <summary>
		/// startJdbc, if present, is told to exit before the page moves to the site.
		/// </summary>
		public virtual void Exit_MouseClicked(ActionEvent @event) {
			if (startJdbc!=null) {
				startJdbc.exit();
			}
			Move("http://www.dormezo.example");
		}


		/// <summary>
		/// Acts only when the event comes from Browse; after a successful directory choice the new
		/// path is shown and the list is reloaded.
		/// </summary>
		public virtual void Browse_ActionPerformed(ActionEvent @event) {
			object source = @event.getSource();
			if (source == (object)Browse) {
				if (DalraRenApplet.Settings2.browseDir()) {
					workingdir.setText(DalraRenApplet.Settings2.getDir());
					UpdateList();
				} else {
					showErrorMessage("Error while browsing for new directory!");
				}
			}
		}


		/// <summary>
		/// The open return is flushed and dropped, Settings2 is pointed at a fresh file name, and
		/// the page moves to the name and address form.
		/// </summary>
		public virtual void New_ActionPerformed(ActionEvent @event) {
			if (DalraRenApplet.TaxReturn!=null) {
				DalraRenApplet.TaxReturn.flush();
				DalraRenApplet.TaxReturn = null;
			}
			DalraRenApplet.Settings2.setFile(DalraRenApplet.Settings2.getNewFile());
			string w = getnameaddress(null);
			Move(w);
		}

		public virtual void PRINTALL_MouseEntered(MouseEvent @event) {
			showMessage("This will print your entire tax return.",Copy);
		}

		public virtual void PRINTALL_MouseExited(MouseEvent @event) {
			hideMessage("This will print your entire tax return.",Copy);
		}

		public virtual void PAY_MouseEntered(MouseEvent @event) {
			showMessage("This will pay for printing your tax return.",Copy);
		}

		public virtual void PAY_MouseExited(MouseEvent @event) {
			hideMessage("This will pay for printing your tax return.",Copy);
		}


		/// <summary>
		/// Builds the name and address page URL for a tax year, which is 2009 when no return is
		/// given, and stores the base part as the new home URL so later calls start from it.
		/// </summary>
		public virtual string getnameaddress(TaxReturnHashtable in_tr) {
			string taxyr="2009";
			if (in_tr!=null) {
				taxyr=DalraRenApplet.getTaxYear(in_tr);
			}

			string w= DalraRenApplet.Settings2.getHomeURL();
			if (w.IndexOf("/dalraren", StringComparison.Ordinal)==-1) {
				if (offlineflag) {
					w = DalraRenApplet.Settings2.getHomeURL()+"dalraren"+taxyr+"\\";
				} else {
					w = "http://"+getCodeBase().getHost()+"/dalraren"+taxyr+"/";

				}
			} else {
				// With "/dalraren" in the home URL, everything after it is cut off before the new year
				// is added. For example, ".../dalraren2008/x/" with year 2009 becomes ".../dalraren2009/".
				w=w.Substring(0,w.IndexOf("/dalraren", StringComparison.Ordinal)+5);
				w = w + taxyr+"/";
			}

			// The base is saved before the page name is added; an online base contains
			// "/dalraren", so a later call takes the cutting branch.
			DalraRenApplet.Settings2.setHomeURL(w);


			string s = w+"dnameaddressj.html";
			return s;
		}

		public Start()  {
		}



		/// <summary>
		/// Routes mouse enter and exit events to the owner's hover handlers by comparing the source
		/// with each button; events from any other component are ignored.
		/// </summary>
		public class SymMouse : MouseAdapter {
			public override void mouseExited(MouseEvent @event) {
				object source = @event.getSource();
				if (source == (object)owner.New)
					owner.New_MouseExited(@event);
				else if (source == (object)owner.Delete)
					owner.Delete_MouseExited(@event);
				else if (source == (object)owner.Copy)
					owner.Copy_MouseExited(@event);
				else if (source == (object)owner.Edit)
					owner.Edit_MouseExited(@event);
				else if (source == (object)owner.Exit)
					owner.Exit_MouseExited(@event);
				else if (source == (object)owner.EFileButton)
					owner.ELF_MouseExited(@event);
				else if (source == (object)owner.Browse)
					owner.Browse_MouseExited(@event);
				else if (source == (object)owner.PRINTALL)
					owner.PRINTALL_MouseExited(@event);
				else if (source == (object)owner.PAY)
					owner.PAY_MouseExited(@event);
				else if (source == (object)owner.updatestatus)
					owner.UpdateStatus_MouseExited(@event);
				else if (source == (object)owner.Support)
					owner.Support_MouseExited(@event);

			}

			public override void mouseEntered(MouseEvent @event) {
				object source = @event.getSource();
				if (source == (object)owner.New)
					owner.New_MouseEntered(@event);
				else if (source == (object)owner.Delete)
					owner.Delete_MouseEntered(@event);
				else if (source == (object)owner.Copy)
					owner.Copy_MouseEntered(@event);
				else if (source == (object)owner.Edit)
					owner.Edit_MouseEntered(@event);
				else if (source == (object)owner.Exit)
					owner.Exit_MouseEntered(@event);
				else if (source == (object)owner.EFileButton)
					owner.ELF_MouseEntered(@event);
				else if (source == (object)owner.Browse)
					owner.Browse_MouseEntered(@event);
				else if (source == (object)owner.PRINTALL)
					owner.PRINTALL_MouseEntered(@event);
				else if (source == (object)owner.PAY)
					owner.PAY_MouseEntered(@event);
				else if (source == (object)owner.updatestatus)
					owner.UpdateStatus_mouseEntered(@event);
				else if (source == (object)owner.Support)
					owner.Support_mouseEntered(@event);
			}

			public SymMouse(Start adaptee) {
				owner = adaptee;
			}
			private Start owner;
		}

		/// <summary>
		/// Routes action events from Browse, New, PRINTALL, PAY and Settings to the owner; events
		/// from other sources do nothing here.
		/// </summary>
		public class SymAction : ActionListener {
			public virtual void actionPerformed(ActionEvent @event) {
				object source = @event.getSource();
					if (source == (object)owner.Browse)
						owner.Browse_ActionPerformed(@event);
					else if (source == (object)owner.New)
						owner.New_ActionPerformed(@event);
					else if (source == (object)owner.PRINTALL)
						owner.PRINTALL_ActionPerformed(@event);
					else if (source == (object)owner.PAY)
						owner.PAY_ActionPerformed(@event);
					else if (source == (object)owner.Settings)
						owner.Settings_ActionPerformed(@event);
			}

			public SymAction(Start adaptee) {
				owner = adaptee;
			}
			private Start owner;
		}


		/// <summary>
		/// Routes button clicks for Delete, Copy, Edit, Electronic File, Exit, Save, Load,
		/// Settings, Update Status and Support to the owner's handlers.
		/// </summary>
		public class ButtonAction : ActionListener {
	        public virtual void actionPerformed(ActionEvent @event) {
	            object source = @event.getSource();
	            if (source == (object)owner.Delete)
	                owner.Delete_MouseClicked(@event);
	            else if (source == (object)owner.Copy)
	                owner.Copy_MouseClicked(@event);
	            else if (source == (object)owner.Edit)
	                owner.Edit_MouseClicked(@event);
	            else if (source == (object)owner.EFileButton)
	                owner.ELF_MouseClicked(@event);
	            else if (source == (object)owner.Exit)
	                owner.Exit_MouseClicked(@event);
	            else if (source == (object)owner.Save)
	                owner.Save_MouseClicked(@event);
	            else if (source == (object)owner.Load)
	                owner.Load_MouseClicked(@event);
	            else if (source == (object)owner.Settings)
	                owner.Settings_ActionPerformed(@event);
	            else if (source == (object)owner.updatestatus)
	                owner.UpdateStatus_MouseClicked(@event);
	            else if (source == (object)owner.Support)
	                owner.Support_MouseClicked(@event);

	        }

			public ButtonAction(Start adaptee) {
				owner = adaptee;
			}
			private Start owner;
		}
	}

	/// <summary>
	/// Subclass that adds nothing to Start.
	/// </summary>
	public class Start2 : Start {
	}
}
