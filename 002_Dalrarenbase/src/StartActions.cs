using System;
using java.awt.@event;

namespace Dalraren.@base {

	/// <summary>
	/// The start screen's listeners, its list of saved returns and the actions that open, pay
	/// for, print, e-file and send a return for support.
	/// </summary>
	public partial class Start {

		/// <summary>
		/// After the screen is built, hangs the mouse listener on the buttons that show a hint,
		/// SymAction on those with an ActionPerformed handler and ButtonAction on those with a
		/// MouseClicked one, then lists the saved returns.
		/// </summary>
		public override void init() {
			base.init();
			SymMouse aSymMouse = new SymMouse(this);
			java.awt.Button[] hints = { New, Delete, Copy, Edit, Exit, EFileButton, Browse, PRINTALL, PAY, updatestatus, Support };
			for (int i = 0; i < hints.Length; i++) {
				hints[i].addMouseListener(aSymMouse);
			}
			SymAction aSymAction = new SymAction(this);
			java.awt.Button[] actions = { Browse, New, PRINTALL, PAY, Settings };
			for (int i = 0; i < actions.Length; i++) {
				actions[i].addActionListener(aSymAction);
			}
			ButtonAction aStartAction = new ButtonAction(this);
			java.awt.Button[] clicks = { Delete, Copy, Edit, EFileButton, Exit, Save, Load, updatestatus, Support };
			for (int i = 0; i < clicks.Length; i++) {
				clicks[i].addActionListener(aStartAction);
			}
			workingdir.setText(DalraRenApplet.Settings2.getDir());
			UpdateList();
		}

		/// <summary>
		/// Replaces each listed file name with its description: product, EIN, file, name and
		/// stored status, or "EMPTY FILE" for a return without an EIN or name.
		/// </summary>
		public override void run() {
			for (slist_cnt = 0; slist != null && slist_cnt < slist.Length; slist_cnt++) {
				int i = slist_cnt;
				string file = DalraRenApplet.Settings2.getDir() + slist[i];
				TaxReturnHashtable tr_loadtemp = new TaxReturnHashtable(file, null);
				string p = DalraRenApplet.getProduct(tr_loadtemp);
				if (tr_loadtemp.getField("einCOID").Length < 5 || tr_loadtemp.getField("rCONAME").Length < 1) {
					p = p + " EMPTY FILE";
				} else {
					p = p + " " + tr_loadtemp.getField("einCOID") + " " + slist[i] + " " + tr_loadtemp.getField("rCONAME") + " " + tr_loadtemp.getField("sstatus");
				}
				tr_loadtemp.close();
				DalraRenApplet.Settings2.setLineTime(i, new java.io.File(file).lastModified());
				DalraRenApplet.Settings2.setDesc(i, p);
				list1.replaceItem(p, i);
			}
		}

		public virtual void showMessage(string msg, java.awt.Button b) {
			showFieldMessage(msg, b);
		}

		public virtual void hideMessage(string msg, java.awt.Button b) {
			hideFieldMessage(msg, b);
		}

		/// <summary>
		/// The selected return becomes the open one, and its name and address page opens.
		/// </summary>
		public virtual void Edit_MouseClicked(ActionEvent @event) {
			if (list1.getSelectedIndex() == -1) {
				showErrorMessage("You must select a tax return before pressing Edit.");
				return;
			}
			if (DalraRenApplet.TaxReturn != null) {
				DalraRenApplet.TaxReturn.flush();
			}
			DalraRenApplet.Settings2.setFile(slist[list1.getSelectedIndex()]);
			DalraRenApplet.TaxReturn = new TaxReturnHashtable(DalraRenApplet.Settings2.getDir() + DalraRenApplet.Settings2.getFile(), DalraRenApplet.Settings2);
			DalraRenApplet.NavigationMove = null;
			Move(getnameaddress(DalraRenApplet.TaxReturn));
		}

		/// <summary>
		/// Pay and Print All: the selected return is printed when it is paid for; else its
		/// payment page opens in the system's browser.
		/// </summary>
		public virtual void PAY_ActionPerformed(ActionEvent @event) {
			TaxReturnHashtable tr_temp = SelectedReturn(@event.getSource() == (object)PAY ? "Pay" : "Print All");
			if (tr_temp != null) {
				if (tr_temp.getField("spid").Length == 0) {
					tr_temp.setField("spid", DalraRenApplet.GetPid(tr_temp.getField("einCOID"), DalraRenApplet.getProduct(tr_temp), tr_temp.getField("rCONAME"), tr_temp.getField("rEMAIL")));
				}
				DalraRenApplet.PrintReturn(DalraRenApplet.Settings2, tr_temp);
			}
		}

		public virtual void PRINTALL_ActionPerformed(ActionEvent @event) {
			PAY_ActionPerformed(@event);
		}

		/// <summary>
		/// Saves the settings and lists the returns of the working folder again.
		/// </summary>
		public virtual void Settings_ActionPerformed(ActionEvent @event) {
			DalraRenApplet.Settings2.flush();
			workingdir.setText(DalraRenApplet.Settings2.getDir());
			UpdateList();
		}

		/// <summary>
		/// Sends the return to the vendor's server with a support request and shows its answer.
		/// </summary>
		public virtual void SUPPORT(string selreturn, string oldstatus, TaxReturnHashtable tr_temp, bool in_show) {
			string answer = DalraRenApplet.Post("support", tr_temp, 80);
			if (in_show) {
				showErrorMessage(answer == null ? "Error: Can't send the support request." : answer);
			}
		}

		/// <summary>
		/// Transmits the return to the e-file server; its answer (or the failure) is the result.
		/// </summary>
		public virtual string ELF(string selreturn, string oldstatus, TaxReturnHashtable tr_temp, bool in_show) {
			string answer = DalraRenApplet.PostURL(DalraRenApplet.getELFURL(tr_temp, DalraRenApplet.Settings2), tr_temp, 80);
			if (answer == null) {
				answer = "Error: Can't reach the e-file server.";
			}
			return in_show ? answer : null;
		}

		private TaxReturnHashtable SelectedReturn(string in_button) {
			if (list1.getSelectedIndex() == -1 || slist == null || slist.Length == 0) {
				showErrorMessage("You must select a tax return before pressing " + in_button + ".");
				return null;
			}
			return new TaxReturnHashtable(DalraRenApplet.Settings2.getDir() + slist[list1.getSelectedIndex()], DalraRenApplet.Settings2);
		}
	}
}
