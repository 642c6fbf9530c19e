/*
 * Holds the shared state of a form-page applet and the listeners that react to input on its AWT
 * fields. Every field value lives in one static TaxReturnHashtable. Focus listeners recolour a
 * field and paint a format hint beside it. Override and choice listeners write plain or override
 * values into the table. The multi-entry listeners save the page, change the entry index multicnt
 * and reload. Error and hint text is painted straight onto the parent container's Graphics, and
 * the URL helpers pick endpoints by return flags, test mode and offline mode.
 */
using com.ms.vjsharp.lang;
using System.Security;
using System.Security.Permissions;
namespace Dalraren.@base
{
	public partial class DalraRenApplet : java.applet.Applet, java.lang.Runnable
	{
		/// <summary>
		/// Fills a Choice with the stored entries of a repeating field group, named m_multifield_0,
		/// m_multifield_1 and so on. MultiList calls run directly rather than start, so the filling
		/// happens on the caller's thread. setVars must be called first, or run dereferences a null
		/// ChoiceBox.
		/// </summary>
		public class MultiFill : java.lang.Thread
		{
			/// <summary>
			/// Target Choice. It is set through setVars; the constructor leaves it null.
			/// </summary>
			public java.awt.Choice ChoiceBox;

			/// <summary>
			/// Never assigned here except to null by the constructor.
			/// </summary>
			public java.awt.List ListBox;

			/// <summary>
			/// Prefix of the repeating field names; each entry is read from this value plus "_"
			/// plus its index.
			/// </summary>
			public string m_multifield;

			/// <summary>
			/// Owner applet, which supplies the cap m_maxmulticount and the current index multicnt,
			/// and receives lastselecteditem.
			/// </summary>
			private DalraRenApplet applet;

			/// <summary>
			/// Must run before run(). The Choice is not cleared here, only in run.
			/// </summary>
			public virtual void setVars(java.awt.Choice in_chm, string in_multifield)
			{
				this.ChoiceBox = in_chm;
				this.m_multifield = in_multifield;
			}

			public override void run()
			{
				// Index of the entry being read; it also serves as the count of items added so
				// far.
				int index = 0;
				string item;
				// The Choice stays hidden while it is emptied and refilled, and it is shown again
				// only at the end of run.
				this.ChoiceBox.setVisible(false);
				this.ChoiceBox.removeAll();
				do
				{
					// Reads entry index of the group, for example "K1" and 2 give the field
					// "K1_2".
					item = DalraRenApplet.TaxReturn.getField(string.Concat(new object[]
					{
						this.m_multifield,
						"_",
						index
					}));
					// An empty slot marks the end of the stored entries. It is shown as a "New #n"
					// placeholder with a 1-based number, so an empty K1_2 becomes "New #3".
					if (StringImpl.compareTo(item, "") == 0)
					{
						item = "New #" + (index + 1);
					}
					this.ChoiceBox.addItem(item);
					// Trace with the default cap of 999: indexes 0 to 999 are added, index becomes
					// 1000, field _1000 is added, and then the loop breaks here.
					if (index > this.applet.m_maxmulticount)
					{
						break;
					}
					index++;
				}
				while (!StringImpl.startsWith(item, "New #"));
				// This is true only after a cap break. The item added last, the one at index
				// cap+1, is then dropped, so a full group shows entries 0 to cap with no
				// placeholder.
				if (index > this.applet.m_maxmulticount)
				{
					this.ChoiceBox.remove(item);
				}
				// Restores the selection to the applet's current entry index, and records its
				// label so other code can compare against it.
				this.ChoiceBox.select(this.applet.multicnt);
				this.applet.lastselecteditem = this.ChoiceBox.getSelectedItem();
				this.ChoiceBox.setVisible(true);
			}

			public MultiFill(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
				this.ChoiceBox = null;
				this.ListBox = null;
				this.m_multifield = null;
			}
		}

		/// <summary>
		/// Same filling as MultiFill, but into an AWT List and with no count cap. It stops only at
		/// the first empty slot, which becomes the "New #n" placeholder.
		/// </summary>
		public class MultiFillL : java.lang.Thread
		{
			/// <summary>
			/// Target List, set by setVars; null until then.
			/// </summary>
			public java.awt.List ListBox;

			/// <summary>
			/// Prefix of the repeating field names, read as prefix + "_" + index.
			/// </summary>
			public string m_multifield;

			/// <summary>
			/// Owner applet, which supplies multicnt and blockrecalc and receives lastselecteditem.
			/// </summary>
			private DalraRenApplet applet;

			/// <summary>
			/// Must run before run(), which otherwise dereferences a null ListBox.
			/// </summary>
			public virtual void setVars(java.awt.List in_chm, string in_multifield)
			{
				this.ListBox = in_chm;
				this.m_multifield = in_multifield;
			}

			public override void run()
			{
				int index = 0;
				// Hidden during the refill and shown again after the selection is restored.
				this.ListBox.setVisible(false);
				this.ListBox.removeAll();
				// Set to false when an empty slot is met. That placeholder is still added before
				// the loop ends.
				bool more = true;
				string item;
				do
				{
					item = DalraRenApplet.TaxReturn.getField(string.Concat(new object[]
					{
						this.m_multifield,
						"_",
						index
					}));
					// An empty slot ends the group. For example, with K1_0 and K1_1 filled, K1_2
					// empty adds "New #3" and stops.
					if (StringImpl.length(item) == 0)
					{
						item = "New #" + (index + 1);
						more = false;
					}
					this.ListBox.addItem(item);
					// True at index 1000, 2000 and so on, never at 0. On large groups this sets
					// blockrecalc, asks the runtime for a collection and logs progress.
					// blockrecalc is not reset anywhere in this class.
					if (index % 1000 == 0 && index > 999)
					{
						this.applet.blockrecalc = true;
						java.lang.System.gc();
						DalraRenApplet.SystemOut("Loading " + index);
					}
					index++;
				}
				while (more);
				// Reselects the current entry index and remembers its label in the applet.
				this.ListBox.select(this.applet.multicnt);
				this.applet.lastselecteditem = this.ListBox.getSelectedItem();
				this.ListBox.setVisible(true);
			}

			public MultiFillL(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
				this.ListBox = null;
				this.m_multifield = null;
			}
		}

		public partial class HelpFocus : java.awt.@event.FocusAdapter
		{
			/// <summary>
			/// Owner applet for the focus handling that the rest of this partial class defines.
			/// </summary>
			private DalraRenApplet applet;

			public HelpFocus(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		public class MoneyFocus : java.awt.@event.FocusAdapter
		{
			private DalraRenApplet applet;

			/// <summary>
			/// Runs on every text field focus gain. The field and hint are changed only when no
			/// earlier field is holding focus for a validation error.
			/// </summary>
			public override void focusGained(java.awt.@event.FocusEvent @event)
			{
				// Only used to compare against focusflag, so the test means that focusflag is set.
				bool pending = true;
				object source = ((java.util.EventObject)@event).getSource();
				// While focusflag is set, focus is expected to return to focusobject. Reaching
				// that object releases the hold, and gains on other fields are ignored until then.
				if (this.applet.focusflag == pending && object.ReferenceEquals(source, this.applet.focusobject))
				{
					this.applet.focusflag = false;
				}
				if (source is java.awt.TextField && !this.applet.focusflag)
				{
					java.awt.TextField textField = (java.awt.TextField)source;
					// The trimmed text is written back. A lone "0" becomes blank, so the user
					// types over it instead of beside it.
					string text = StringImpl.trim(((java.awt.TextComponent)textField).getText());
					if (StringImpl.equalsIgnoreCase(text, "0"))
					{
						text = "";
					}
					((java.awt.TextComponent)textField).setText(text);
					((java.awt.Component)textField).setBackground(Constants.textbackgroundfocus);
					((java.awt.Component)textField).setForeground(Constants.textcolorfocus);
					// Fields whose names start with "y" also get the year format hint painted to
					// their right.
					if (StringImpl.startsWith(((java.awt.Component)textField).getName(), "y"))
					{
						this.applet.showFieldMessage(Constants.yearformat, textField);
					}
				}
			}

			public MoneyFocus(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		/// <summary>
		/// Focus handling for numeric fields that are not money. The text is trimmed and the focus
		/// colours applied, with no zero blanking and no hint.
		/// </summary>
		public class FloatFocus : java.awt.@event.FocusAdapter
		{
			private DalraRenApplet applet;

			/// <summary>
			/// The same focus hold rule as MoneyFocus applies: nothing changes while another field
			/// holds focus.
			/// </summary>
			public override void focusGained(java.awt.@event.FocusEvent @event)
			{
				bool pending = true;
				object source = ((java.util.EventObject)@event).getSource();
				if (this.applet.focusflag == pending && object.ReferenceEquals(source, this.applet.focusobject))
				{
					this.applet.focusflag = false;
				}
				if (source is java.awt.TextField && !this.applet.focusflag)
				{
					java.awt.TextField textField = (java.awt.TextField)source;
					((java.awt.TextComponent)textField).setText(StringImpl.trim(((java.awt.TextComponent)textField).getText()));
					((java.awt.Component)textField).setBackground(Constants.textbackgroundfocus);
					((java.awt.Component)textField).setForeground(Constants.textcolorfocus);
				}
			}

			public FloatFocus(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		/// <summary>
		/// Focus colouring for free text. Unlike the other handlers, it also accepts TextArea
		/// sources.
		/// </summary>
		public class StringFocus : java.awt.@event.FocusAdapter
		{
			private DalraRenApplet applet;

			/// <summary>
			/// Only the colours change; the text is left as typed, with no trimming.
			/// </summary>
			public override void focusGained(java.awt.@event.FocusEvent @event)
			{
				bool pending = true;
				object source = ((java.util.EventObject)@event).getSource();
				if (this.applet.focusflag == pending && object.ReferenceEquals(source, this.applet.focusobject))
				{
					this.applet.focusflag = false;
				}
				if (source is java.awt.TextField && !this.applet.focusflag)
				{
					java.awt.TextField textField = (java.awt.TextField)source;
					((java.awt.Component)textField).setBackground(Constants.textbackgroundfocus);
					((java.awt.Component)textField).setForeground(Constants.textcolorfocus);
					// The return keeps a TextField from reaching the TextArea check below. The two
					// types are separate AWT classes, so a source can match at most one of them
					// anyway.
					return;
				}
				if (source is java.awt.TextArea && !this.applet.focusflag)
				{
					java.awt.TextArea textArea = (java.awt.TextArea)source;
					((java.awt.Component)textArea).setBackground(Constants.textbackgroundfocus);
					((java.awt.Component)textArea).setForeground(Constants.textcolorfocus);
				}
			}

			public StringFocus(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		/// <summary>
		/// Colours TextField sources only. It neither trims text nor paints a hint.
		/// </summary>
		public class StringNBFocus : java.awt.@event.FocusAdapter
		{
			private DalraRenApplet applet;

			public override void focusGained(java.awt.@event.FocusEvent @event)
			{
				bool pending = true;
				object source = ((java.util.EventObject)@event).getSource();
				if (this.applet.focusflag == pending && object.ReferenceEquals(source, this.applet.focusobject))
				{
					this.applet.focusflag = false;
				}
				if (source is java.awt.TextField && !this.applet.focusflag)
				{
					java.awt.TextField textField = (java.awt.TextField)source;
					((java.awt.Component)textField).setBackground(Constants.textbackgroundfocus);
					((java.awt.Component)textField).setForeground(Constants.textcolorfocus);
				}
			}

			public StringNBFocus(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		/// <summary>
		/// Colours the field and paints the EIN format hint to its right.
		/// </summary>
		public class EINFocus : java.awt.@event.FocusAdapter
		{
			private DalraRenApplet applet;

			/// <summary>
			/// The hint is painted only when the hold check passes, as in the other focus handlers.
			/// </summary>
			public override void focusGained(java.awt.@event.FocusEvent @event)
			{
				bool pending = true;
				object source = ((java.util.EventObject)@event).getSource();
				if (this.applet.focusflag == pending && object.ReferenceEquals(source, this.applet.focusobject))
				{
					this.applet.focusflag = false;
				}
				if (source is java.awt.TextField && !this.applet.focusflag)
				{
					java.awt.TextField textField = (java.awt.TextField)source;
					((java.awt.Component)textField).setBackground(Constants.textbackgroundfocus);
					((java.awt.Component)textField).setForeground(Constants.textcolorfocus);
					this.applet.showFieldMessage(Constants.einformat, textField);
				}
			}

			public EINFocus(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		public partial class SSNEINFocus : java.awt.@event.FocusAdapter
		{
			/// <summary>
			/// Owner applet for the handlers that the rest of this partial class defines.
			/// </summary>
			private DalraRenApplet applet;

			public SSNEINFocus(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		/// <summary>
		/// Colours the field and paints the SSN format hint beside it.
		/// </summary>
		public class SSNFocus : java.awt.@event.FocusAdapter
		{
			private DalraRenApplet applet;

			public override void focusGained(java.awt.@event.FocusEvent @event)
			{
				bool pending = true;
				object source = ((java.util.EventObject)@event).getSource();
				if (this.applet.focusflag == pending && object.ReferenceEquals(source, this.applet.focusobject))
				{
					this.applet.focusflag = false;
				}
				if (source is java.awt.TextField && !this.applet.focusflag)
				{
					java.awt.TextField textField = (java.awt.TextField)source;
					((java.awt.Component)textField).setBackground(Constants.textbackgroundfocus);
					((java.awt.Component)textField).setForeground(Constants.textcolorfocus);
					this.applet.showFieldMessage(Constants.ssnformat, textField);
				}
			}

			public SSNFocus(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		/// <summary>
		/// Colours the field and paints the RTN format hint beside it.
		/// </summary>
		public class RTNFocus : java.awt.@event.FocusAdapter
		{
			private DalraRenApplet applet;

			public override void focusGained(java.awt.@event.FocusEvent @event)
			{
				bool pending = true;
				object source = ((java.util.EventObject)@event).getSource();
				if (this.applet.focusflag == pending && object.ReferenceEquals(source, this.applet.focusobject))
				{
					this.applet.focusflag = false;
				}
				if (source is java.awt.TextField && !this.applet.focusflag)
				{
					java.awt.TextField textField = (java.awt.TextField)source;
					((java.awt.Component)textField).setBackground(Constants.textbackgroundfocus);
					((java.awt.Component)textField).setForeground(Constants.textcolorfocus);
					this.applet.showFieldMessage(Constants.rtnformat, textField);
				}
			}

			public RTNFocus(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		/// <summary>
		/// Colouring on focus gain, plus a length and presence check on focus loss that records an
		/// error and recalculates.
		/// </summary>
		public class DANFocus : java.awt.@event.FocusAdapter
		{
			private DalraRenApplet applet;

			public override void focusGained(java.awt.@event.FocusEvent @event)
			{
				bool pending = true;
				object source = ((java.util.EventObject)@event).getSource();
				if (this.applet.focusflag == pending && object.ReferenceEquals(source, this.applet.focusobject))
				{
					this.applet.focusflag = false;
				}
				if (source is java.awt.TextField && !this.applet.focusflag)
				{
					java.awt.TextField textField = (java.awt.TextField)source;
					((java.awt.Component)textField).setBackground(Constants.textbackgroundfocus);
					((java.awt.Component)textField).setForeground(Constants.textcolorfocus);
				}
			}

			/// <summary>
			/// Runs only while no field holds focus. It rebuilds the error table, checks the text
			/// and then always recalculates.
			/// </summary>
			public override void focusLost(java.awt.@event.FocusEvent @event)
			{
				object source = ((java.util.EventObject)@event).getSource();
				if (source is java.awt.TextField && !this.applet.focusflag)
				{
					// Starts a fresh error table. The required-field errors for blank "r" fields
					// are added again before this field's own result is recorded.
					this.applet.clearErrors();
					java.awt.TextField textField = (java.awt.TextField)source;
					// A value is valid when it is non-empty and at most 17 characters long. For
					// example, "12345" passes, and an 18-character string fails.
					bool valid = true;
					string text = ((java.awt.TextComponent)textField).getText();
					// The empty check compares the raw text, so a field holding only spaces counts
					// as non-empty.
					if (StringImpl.equalsIgnoreCase(text, ""))
					{
						valid = false;
					}
					if (StringImpl.length(text) > 17)
					{
						valid = false;
					}
					if (valid)
					{
						// Drops any error recorded under this field's name and restores the normal
						// colours.
						this.applet.clearError(((java.awt.Component)textField).getName());
						((java.awt.Component)textField).setBackground(Constants.textbackground);
						((java.awt.Component)textField).setForeground(Constants.textcolor);
						((java.awt.Component)textField).repaint();
					}
					else
					{
						((java.awt.Component)textField).setBackground(Constants.textbackground);
						((java.awt.Component)textField).setForeground(Constants.textcolor);
						((java.awt.Component)textField).repaint();
						// Marks this field as the one that focus should come back to. Only the
						// later focusGained on this same object clears focusflag.
						this.applet.focusobject = source;
						this.applet.addError("You must enter a valid Bank Depositor Account Number.", ((java.awt.Component)textField).getName());
					}
					// A recalculation runs whether the value was valid or not.
					this.applet.recalc();
				}
			}

			public DANFocus(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		/// <summary>
		/// Paints the date format hint, then the focus colours, when the hold check passes.
		/// </summary>
		public class DateFocus : java.awt.@event.FocusAdapter
		{
			private DalraRenApplet applet;

			public override void focusGained(java.awt.@event.FocusEvent @event)
			{
				bool pending = true;
				object source = ((java.util.EventObject)@event).getSource();
				if (this.applet.focusflag == pending && object.ReferenceEquals(source, this.applet.focusobject))
				{
					this.applet.focusflag = false;
				}
				if (!this.applet.focusflag && source is java.awt.TextField)
				{
					java.awt.TextField textField = (java.awt.TextField)source;
					this.applet.showFieldMessage(Constants.dateformat, textField);
					((java.awt.Component)textField).setBackground(Constants.textbackgroundfocus);
					((java.awt.Component)textField).setForeground(Constants.textcolorfocus);
				}
			}

			public DateFocus(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		/// <summary>
		/// Paints the ZIP format hint, then the focus colours, when the hold check passes.
		/// </summary>
		public class ZIPFocus : java.awt.@event.FocusAdapter
		{
			private DalraRenApplet applet;

			public override void focusGained(java.awt.@event.FocusEvent @event)
			{
				bool pending = true;
				object source = ((java.util.EventObject)@event).getSource();
				if (this.applet.focusflag == pending && object.ReferenceEquals(source, this.applet.focusobject))
				{
					this.applet.focusflag = false;
				}
				if (!this.applet.focusflag && source is java.awt.TextField)
				{
					java.awt.TextField textField = (java.awt.TextField)source;
					this.applet.showFieldMessage(Constants.zipformat, textField);
					((java.awt.Component)textField).setBackground(Constants.textbackgroundfocus);
					((java.awt.Component)textField).setForeground(Constants.textcolorfocus);
				}
			}

			public ZIPFocus(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		public partial class ButtonAction : java.awt.@event.ActionListener
		{
			/// <summary>
			/// Owner applet for the button actions that the rest of this partial class defines.
			/// </summary>
			private DalraRenApplet applet;

			public ButtonAction(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		/// <summary>
		/// Swaps a button's font on hover, buttonfonthigh on entry and buttonfontnormal on exit.
		/// Clicks are left to ButtonAction.
		/// </summary>
		public class ButtonMouse : java.awt.@event.MouseAdapter
		{
			private DalraRenApplet applet;

			public override void mouseClicked(java.awt.@event.MouseEvent @event)
			{
			}

			public override void mouseExited(java.awt.@event.MouseEvent @event)
			{
				object source = ((java.util.EventObject)@event).getSource();
				if (source is java.awt.Button)
				{
					java.awt.Button button = (java.awt.Button)source;
					((java.awt.Component)button).setFont(Constants.buttonfontnormal);
				}
			}

			public override void mouseEntered(java.awt.@event.MouseEvent @event)
			{
				object source = ((java.util.EventObject)@event).getSource();
				if (source is java.awt.Button)
				{
					java.awt.Button button = (java.awt.Button)source;
					((java.awt.Component)button).setFont(Constants.buttonfonthigh);
				}
			}

			public ButtonMouse(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		/// <summary>
		/// Handles a new selection in a multi-entry Choice or List. It saves the page under the old
		/// entry index, switches multicnt and brings up the new entry.
		/// </summary>
		public class MultiItem : java.awt.@event.ItemListener
		{
			public string laststate;

			private DalraRenApplet applet;

			/// <summary>
			/// The laststate field is only initialised by the constructor; this method does not
			/// read it.
			/// </summary>
			public virtual void itemStateChanged(java.awt.@event.ItemEvent e)
			{
				object source = ((java.util.EventObject)e).getSource();
				if (source is java.awt.Choice)
				{
					java.awt.Choice choice = (java.awt.Choice)source;
					// The visible fields are saved before multicnt changes, so they land under the
					// index of the entry that was being edited.
					if (this.applet.multiflag)
					{
						DalraRenApplet.TaxReturn.setMultiFields(this.applet.allc, this.applet.multicnt);
					}
					else
					{
						DalraRenApplet.TaxReturn.setFields(this.applet.allc);
					}
					this.applet.setErrFlags();
					// Marks the shared return as changed.
					TaxReturnHashtable.dirty = true;
					this.applet.multicnt = choice.getSelectedIndex();
					// The selected index is stored under the list's name plus "P". The name comes
					// from lastmultilist even when the event comes from a Choice; if no list was
					// set, nothing is stored.
					if (this.applet.lastmultilist != null)
					{
						DalraRenApplet.TaxReturn.setInt(((java.awt.Component)this.applet.lastmultilist).getName() + "P", this.applet.multicnt);
					}
					this.applet.lastselecteditem = choice.getSelectedItem();
					// Restarts the applet, which redraws the page for the newly selected entry.
					this.applet.start();
				}
				if (source is java.awt.List)
				{
					// Cleared while the switch is under way and set again once the new entry is
					// loaded. Other code can use it to tell that an entry switch is in progress.
					this.applet.MultiItemFlag = false;
					java.awt.List list = (java.awt.List)source;
					// Multi-select lists are left alone, since they have no single index to switch
					// to.
					if (!list.isMultipleMode())
					{
						if (this.applet.multiflag)
						{
							DalraRenApplet.TaxReturn.setMultiFields(this.applet.allc, this.applet.multicnt);
						}
						else
						{
							DalraRenApplet.TaxReturn.setFields(this.applet.allc);
						}
						this.applet.setErrFlags();
						this.applet.multicnt = list.getSelectedIndex();
						this.applet.lastselecteditem = list.getSelectedItem();
						// Stores the selected index under the list's name plus "P", for example
						// "lbK1P". This line reads lastmultilist without a null check.
						DalraRenApplet.TaxReturn.setInt(((java.awt.Component)this.applet.lastmultilist).getName() + "P", this.applet.multicnt);
						// Loads the stored values for the new index into all of the applet's
						// components.
						DalraRenApplet.TaxReturn.getMultiFields(((java.awt.Container)this.applet).getComponents(), this.applet.multicnt);
						// Rebuilds the error table for the new entry's values and paints it.
						this.applet.clearErrors();
						this.applet.showErrors();
						this.applet.MultiItemFlag = true;
					}
				}
			}

			public MultiItem(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
				this.laststate = "";
			}
		}

		/// <summary>
		/// Stores a Choice selection as a plain value when it matches what is already stored, and
		/// as an override value otherwise.
		/// </summary>
		public class OverrideChoice : java.awt.@event.ItemListener
		{
			public string laststate;

			private DalraRenApplet applet;

			public virtual void itemStateChanged(java.awt.@event.ItemEvent e)
			{
				object source = ((java.util.EventObject)e).getSource();
				if (source is java.awt.Choice)
				{
					java.awt.Choice choice = (java.awt.Choice)source;
					string selectedItem = choice.getSelectedItem();
					// The match ignores case. A match clears the field and sets it again as a
					// plain value, which removes any override kept alongside it.
					if (StringImpl.equalsIgnoreCase(selectedItem, DalraRenApplet.TaxReturn.getField(((java.awt.Component)choice).getName())))
					{
						DalraRenApplet.TaxReturn.clrField(((java.awt.Component)choice).getName());
						DalraRenApplet.TaxReturn.setField(((java.awt.Component)choice).getName(), choice.getSelectedItem());
					}
					else
					{
						DalraRenApplet.TaxReturn.setOverrideField(((java.awt.Component)choice).getName(), choice.getSelectedItem());
					}
				}
			}

			public OverrideChoice(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
				this.laststate = "";
			}
		}

		/// <summary>
		/// Turns a "goto" Choice label into a relative page path and moves the applet there.
		/// </summary>
		public class GotoItem : java.awt.@event.ItemListener
		{
			public string laststate;

			private DalraRenApplet applet;

			public virtual void itemStateChanged(java.awt.@event.ItemEvent e)
			{
				object source = ((java.util.EventObject)e).getSource();
				if (source is java.awt.Choice)
				{
					java.awt.Choice choice = (java.awt.Choice)source;
					string selectedItem = choice.getSelectedItem();
					// Labels starting "Form 1065," go to the partnership info page. Each tax year
					// branch passes the same page.
					if (StringImpl.startsWith(selectedItem, "Form 1065,"))
					{
						if (StringImpl.equalsIgnoreCase(DalraRenApplet.getTaxYear(DalraRenApplet.TaxReturn), "2000"))
						{
							this.applet.Move("d1065/f1065_info.html");
						}
						if (StringImpl.equalsIgnoreCase(DalraRenApplet.getTaxYear(DalraRenApplet.TaxReturn), "2001"))
						{
							this.applet.Move("d1065/f1065_info.html");
						}
						else
						{
							this.applet.Move("d1065/f1065_info.html");
						}
					}
					else
					{
						// Labels starting "Form FIRE" go to their own info page.
						if (StringImpl.startsWith(selectedItem, "Form FIRE"))
						{
							this.applet.Move("fireinfo.html");
						}
						else
						{
							// Markers found anywhere in the label, ignoring case: ", spouse" adds
							// "s" and "(i)" adds "i" to the file name.
							bool spouse = false;
							bool individual = false;
							if (StringImpl.indexOf(StringImpl.toLowerCase(selectedItem), ", spouse") != -1)
							{
								spouse = true;
							}
							if (StringImpl.indexOf(StringImpl.toLowerCase(selectedItem), "(i)") != -1)
							{
								individual = true;
							}
							// Keeps the part before the first comma, lower-cased and trimmed. The
							// label must contain a comma, or substring gets an end of -1 and
							// throws.
							selectedItem = StringImpl.toLowerCase(StringImpl.trim(StringImpl.substring(selectedItem, 0, StringImpl.indexOf(selectedItem, ","))));
							selectedItem = StringImpl.replace(selectedItem, ' ', '_');
							if (StringImpl.startsWith(selectedItem, "form"))
							{
								// Drops the leading "form_" (5 characters), so "form_8829" becomes
								// "8829".
								selectedItem = StringImpl.substring(selectedItem, 5);
							}
							string text = selectedItem;
							// For tax years 2003 to 2010 the file name, unlike the directory, has
							// hyphens turned into underscores.
							if (StringImpl.equalsIgnoreCase(DalraRenApplet.getTaxYear(DalraRenApplet.TaxReturn), "2003") || StringImpl.equalsIgnoreCase(DalraRenApplet.getTaxYear(DalraRenApplet.TaxReturn), "2004") || StringImpl.equalsIgnoreCase(DalraRenApplet.getTaxYear(DalraRenApplet.TaxReturn), "2005") || StringImpl.equalsIgnoreCase(DalraRenApplet.getTaxYear(DalraRenApplet.TaxReturn), "2006") || StringImpl.equalsIgnoreCase(DalraRenApplet.getTaxYear(DalraRenApplet.TaxReturn), "2007") || StringImpl.equalsIgnoreCase(DalraRenApplet.getTaxYear(DalraRenApplet.TaxReturn), "2008") || StringImpl.equalsIgnoreCase(DalraRenApplet.getTaxYear(DalraRenApplet.TaxReturn), "2009") || StringImpl.equalsIgnoreCase(DalraRenApplet.getTaxYear(DalraRenApplet.TaxReturn), "2010"))
							{
								text = StringImpl.replace(text, '-', '_');
							}
							// Labels whose key starts with "*" do not cause a move.
							if (!StringImpl.startsWith(selectedItem, "*"))
							{
								if (individual)
								{
									text += "i";
								}
								if (spouse)
								{
									text += "s";
								}
								// Example: "Form 8829, spouse" gives "8829", text "8829s" and the
								// path "d8829/f8829s.html". "Schedule A, Itemized" gives
								// "dschedule_a/fschedule_a.html".
								this.applet.Move(string.Concat(new string[]
								{
									"d",
									selectedItem,
									"/f",
									text,
									".html"
								}));
							}
						}
					}
				}
			}

			public GotoItem(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
				this.laststate = "";
			}
		}

		/// <summary>
		/// Lets the user turn a calculated field into an override: one click enables the override,
		/// a double click cancels it. A red-style frame and a hint mark the state.
		/// </summary>
		public class OverrideMouse : java.awt.@event.MouseAdapter
		{
			private DalraRenApplet applet;

			public override void mouseClicked(java.awt.@event.MouseEvent @event)
			{
				object source = ((java.util.EventObject)@event).getSource();
				if (source is java.awt.TextField)
				{
					java.awt.TextField textField = (java.awt.TextField)source;
					// In AWT a double click first delivers a click with count 1 and then one with
					// count 2. So a double click passes through this branch before the cancel
					// branch below.
					if (@event.getClickCount() == 1)
					{
						// The override is allowed when the field is already editable or when the
						// return's rbFOVERRIDE flag is on.
						if (((java.awt.TextComponent)textField).isEditable() || DalraRenApplet.TaxReturn.getBoolean("rbFOVERRIDE"))
						{
							// The hint currently shown depends on the editable state, so that one
							// is erased before the state changes.
							if (((java.awt.TextComponent)textField).isEditable())
							{
								this.applet.hideFieldMessage(Constants.canceloverridemsg, textField);
							}
							else
							{
								((java.awt.TextComponent)textField).setText(StringImpl.trim(((java.awt.TextComponent)textField).getText()));
								this.applet.hideFieldMessage(Constants.overridemsg, textField);
							}
							((java.awt.TextComponent)textField).setEditable(true);
							((java.awt.Component)textField).setBackground(Constants.textbackgroundfocus);
							((java.awt.Component)textField).setForeground(Constants.textcolorfocus);
							this.applet.showFieldMessage(Constants.canceloverridemsg, textField);
							this.applet.showOverride(textField);
							// The current text is stored as an override under the field name plus
							// the table's setSuffix. A click on an already editable field stores
							// it again.
							DalraRenApplet.TaxReturn.setOverrideField(((java.awt.Component)textField).getName() + DalraRenApplet.TaxReturn.setSuffix, ((java.awt.TextComponent)textField).getText());
						}
						return;
					}
					// The cancel path makes the field read-only and removes the frame. It clears
					// the suffixed override field and restores the calculated colours.
					if (@event.getClickCount() == 2)
					{
						if (((java.awt.TextComponent)textField).isEditable())
						{
							this.applet.hideFieldMessage(Constants.canceloverridemsg, textField);
						}
						else
						{
							this.applet.hideFieldMessage(Constants.overridemsg, textField);
						}
						((java.awt.TextComponent)textField).setEditable(false);
						this.applet.hideOverride(textField);
						DalraRenApplet.TaxReturn.clrField(((java.awt.Component)textField).getName() + DalraRenApplet.TaxReturn.setSuffix);
						((java.awt.Component)textField).setBackground(Constants.calculatedfieldbackround);
						((java.awt.Component)textField).setForeground(Constants.calculatedfieldforeground);
						this.applet.showFieldMessage(Constants.overridemsg, textField);
						return;
					}
				}
			}

			/// <summary>
			/// Erases whichever hint matches the field's current editable state.
			/// </summary>
			public override void mouseExited(java.awt.@event.MouseEvent @event)
			{
				object source = ((java.util.EventObject)@event).getSource();
				if (source is java.awt.TextField)
				{
					java.awt.TextField textField = (java.awt.TextField)source;
					if (((java.awt.TextComponent)textField).isEditable())
					{
						this.applet.hideFieldMessage(Constants.canceloverridemsg, textField);
					}
					else
					{
						this.applet.hideFieldMessage(Constants.overridemsg, textField);
					}
				}
			}

			/// <summary>
			/// An editable field shows the cancel hint. A read-only field shows the override hint
			/// only when rbFOVERRIDE is on.
			/// </summary>
			public override void mouseEntered(java.awt.@event.MouseEvent @event)
			{
				object source = ((java.util.EventObject)@event).getSource();
				if (source is java.awt.TextField)
				{
					java.awt.TextField textField = (java.awt.TextField)source;
					if (((java.awt.TextComponent)textField).isEditable())
					{
						this.applet.showFieldMessage(Constants.canceloverridemsg, textField);
					}
					else
					{
						if (DalraRenApplet.TaxReturn.getBoolean("rbFOVERRIDE"))
						{
							this.applet.showFieldMessage(Constants.overridemsg, textField);
						}
					}
				}
			}

			public OverrideMouse(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		/// <summary>
		/// On focus gain, only editable fields (active overrides) are trimmed and recoloured.
		/// Read-only calculated fields keep their look.
		/// </summary>
		public class OverrideFocus : java.awt.@event.FocusAdapter
		{
			private DalraRenApplet applet;

			public override void focusGained(java.awt.@event.FocusEvent @event)
			{
				bool pending = true;
				object source = ((java.util.EventObject)@event).getSource();
				if (this.applet.focusflag == pending && object.ReferenceEquals(source, this.applet.focusobject))
				{
					this.applet.focusflag = false;
				}
				if (source is java.awt.TextField && !this.applet.focusflag)
				{
					java.awt.TextField textField = (java.awt.TextField)source;
					if (((java.awt.TextComponent)textField).isEditable())
					{
						((java.awt.TextComponent)textField).setText(StringImpl.trim(((java.awt.TextComponent)textField).getText()));
						((java.awt.Component)textField).setBackground(Constants.textbackgroundfocus);
						((java.awt.Component)textField).setForeground(Constants.textcolorfocus);
					}
				}
			}

			public OverrideFocus(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		/// <summary>
		/// Recalculates on any item change. It is skipped while a multi-entry page is active,
		/// because multiflag is then set.
		/// </summary>
		public class RecalcListener : java.awt.@event.ItemListener
		{
			public string laststate;

			private DalraRenApplet applet;

			public virtual void itemStateChanged(java.awt.@event.ItemEvent ie)
			{
				object source = ((java.util.EventObject)ie).getSource();
				// A null source is ignored.
				if (source != null && !this.applet.multiflag)
				{
					this.applet.recalc();
				}
			}

			public RecalcListener(DalraRenApplet i_ap)
			{
				this.applet = i_ap;
				this.laststate = "";
			}
		}

		public partial class PaneListener : java.awt.@event.ItemListener
		{
			/// <summary>
			/// Owner applet for the pane handling that the rest of this partial class defines.
			/// </summary>
			private DalraRenApplet applet;

			public PaneListener(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		/// <summary>
		/// Holds the applet reference. No key methods are overridden here, so the adapter's empty
		/// defaults apply.
		/// </summary>
		public class DDKeyListener : java.awt.@event.KeyAdapter
		{
			private DalraRenApplet applet;

			public DDKeyListener(DalraRenApplet in_ap)
			{
				this.applet = in_ap;
			}
		}

		/// <summary>
		/// True while a multi-entry page is shown. Saves then go through setMultiFields under
		/// multicnt instead of setFields.
		/// </summary>
		public bool multiflag;

		/// <summary>
		/// Zero-based index of the entry being edited in a repeating group. It is also the index
		/// selected when a Choice or List is refilled.
		/// </summary>
		public int multicnt;

		public static IniSettings Settings2;

		/// <summary>
		/// The one return shared by every applet instance and listener. MoveHome sets it to null,
		/// and setMultiItem creates it again from Settings2 if it is missing.
		/// </summary>
		public static TaxReturnHashtable TaxReturn;

		public string HelpPdf;

		public string printpdf;

		public java.util.Properties linehelp;

		public string urlprintpdf;

		public string urlprintmpdf;

		public string outprintpdf;

		public int einlength;

		public int maxy;

		public static bool TabBreakFlag;

		public bool exportflag;

		public bool exportflag2;

		public bool delmultiflag;

		public bool batchprintflag;

		public bool batchprintmultiflag;

		public bool BatchPrintPdfFlag;

		public bool Option28Flag;

		public bool BatchPrintFiveFlag;

		public bool structstmt;

		public bool autopdf;

		/// <summary>
		/// Component snapshot held with autopdf and autopdfsize; they are not used in this class.
		/// </summary>
		public java.awt.Component[] autopdfcomp;

		public java.awt.Dimension autopdfsize;

		public string calcclassname;

		/// <summary>
		/// The component set that saves, error scans and required-field checks walk. clearErrors
		/// and hideErrorMessage read its Length, so it must be set before they run.
		/// </summary>
		public java.awt.Component[] allc;

		public java.awt.Component[] ieallc;

		public DalraRenApplet.ButtonAction aButtonAction;

		public DalraRenApplet.ButtonMouse aButtonMouse;

		public DalraRenApplet.EINFocus aEINFocus;

		public bool Form1040iFlag;

		public bool Form1040Flag;

		public bool Form1040AFlag;

		public bool Form1040EzFlag;

		public bool Form1041Flag;

		public bool Form1065Flag;

		public bool Form1120Flag;

		public bool Form1120SFlag;

		public bool Form990Flag;

		public bool bexise;

		public bool Form7004Flag;

		public bool betd;

		public bool Form8809Flag;

		public DalraRenApplet.SSNEINFocus aSSNEINFocus;

		public DalraRenApplet.MoneyFocus aMoneyFocus;

		public DalraRenApplet.FloatFocus aFloatFocus;

		public int moneylength;

		public int yearlength;

		public DalraRenApplet.DateFocus aDateFocus;

		public int datelength;

		public DalraRenApplet.StringFocus aStringFocus;

		public DalraRenApplet.StringNBFocus aStringNBFocus;

		public DalraRenApplet.GotoItem aGotoItem;

		public DalraRenApplet.MultiItem aMultiItem;

		public DalraRenApplet.OverrideChoice aOverrideChoice;

		public DalraRenApplet.ZIPFocus aZIPFocus;

		public int ziplength;

		public DalraRenApplet.SSNFocus aSSNFocus;

		public int ssnlength;

		public DalraRenApplet.RTNFocus aRTNFocus;

		public int rtnlength;

		public DalraRenApplet.DANFocus aDANFocus;

		public int danlength;

		public DalraRenApplet.OverrideFocus aOverrideFocus;

		public DalraRenApplet.OverrideMouse aOverrideMouse;

		public bool spouseflag;

		public static bool linuxflag;

		public static bool sunosflag;

		public static bool appleflag;

		public static bool offlineflag;

		public static bool windows98;

		public bool startpage;

		public java.awt.ScrollPane scrollPane1;

		public BPanelStatement BPanelStatement_Dialog;

		public java.awt.Button ImportButton;

		public java.awt.Button button2;

		public java.lang.Thread m_printthread;

		/// <summary>
		/// Last List filled by MultiList. MultiItem uses its name to build the "P" key that stores
		/// the selected index.
		/// </summary>
		public java.awt.List lastmultilist;

		/// <summary>
		/// Last Choice filled by MultiList. The no-argument MultiList gives it priority over
		/// lastmultilist.
		/// </summary>
		public java.awt.Choice lastmultichoice;

		/// <summary>
		/// Field-name prefix of the repeating group filled last, or found by setMultiItem.
		/// </summary>
		public string lastmultifield;

		public int multiprintcount;

		public static bool PayrollPrintFlag;

		public static bool bppr_paid;

		public java.awt.Choice goto_choice;

		public java.awt.Button Prev;

		public java.awt.Button Next;

		public java.awt.Button Home;

		public java.awt.Button Review;

		public java.awt.Button Prev2;

		public java.awt.Button Next2;

		public java.awt.Button Home2;

		public java.awt.Button Review2;

		public java.awt.Button Print;

		public java.awt.Button Print2;

		public java.awt.Button Export;

		public java.awt.Button Import;

		public bool printflag;

		public static bool helpon;

		public string HtmlHelpPath;

		public bool showhelpon;

		public java.awt.Button Help;

		public java.awt.Button Help2;

		public java.awt.Button HelpOn;

		public java.awt.Button HelpOn2;

		public java.awt.Label BatchLabelStart;

		public java.awt.TextField BatchStart;

		public java.awt.Label BatchLabelEnd;

		public java.awt.TextField BatchEnd;

		public java.awt.Button ActionButton;

		public java.awt.Button BatchPrint2;

		/// <summary>
		/// Highest entry index MultiFill adds before it stops. The constructor sets it to 999,
		/// which gives at most 1000 entries.
		/// </summary>
		public int m_maxmulticount;

		/// <summary>
		/// Label of the entry selected last, set by the fill threads, by MultiItem and by
		/// setMultiItem.
		/// </summary>
		public string lastselecteditem;

		public static NavMove NavigationMove;

		public string m_currentchoice;

		public TaxCalculator m_currentcalc;

		/// <summary>
		/// Set by MultiFillL on very large groups. It is not cleared in this class.
		/// </summary>
		public bool blockrecalc;

		public string lastError;

		/// <summary>
		/// Field name mapped to error message. A new message for the same name replaces the old
		/// one.
		/// </summary>
		public Properties errors;

		public java.util.Vector v_faq_ques;

		public java.util.Vector v_faq_link;

		public bool FaqOn;

		public int b_faq_cnt;

		/// <summary>
		/// Component mapped to the error message that showErrorMessage painted beside it.
		/// </summary>
		public Properties errorcomp;

		public bool errorflag;

		/// <summary>
		/// Field that focus must return to after a failed check. DANFocus sets it.
		/// </summary>
		public object focusobject;

		/// <summary>
		/// While set, focus listeners ignore every field except focusobject. Reaching that field
		/// clears the flag.
		/// </summary>
		public bool focusflag;

		public DalraRenApplet.HelpFocus aHelpFocus;

		/// <summary>
		/// Base of the host used by Post. It is static, so whichever host was tried last carries
		/// over to the next Post call.
		/// </summary>
		public static string m_posturl;

		/// <summary>
		/// Set to false by MultiItem during a List entry switch, and true otherwise.
		/// </summary>
		public bool MultiItemFlag;

		public DalraRenApplet.RecalcListener aRecalcListener;

		public DalraRenApplet.PaneListener aPaneListener;

		public java.util.Vector m_PaneList;

		public BPane m_currentpane;

		public java.awt.ScrollPane m_currentscrollpane;

		public DalraRenApplet.DDKeyListener aDDKeyListener;

		/// <summary>
		/// Creates one instance of each listener, all bound to this applet, plus the navigation and
		/// batch controls. The controls are not laid out here.
		/// </summary>
		public DalraRenApplet()
		{
			this.Option28Flag = true;
			this.errorcomp = new Properties();
			this.aButtonAction = new DalraRenApplet.ButtonAction(this);
			this.aButtonMouse = new DalraRenApplet.ButtonMouse(this);
			this.aEINFocus = new DalraRenApplet.EINFocus(this);
			this.aSSNEINFocus = new DalraRenApplet.SSNEINFocus(this);
			this.aMoneyFocus = new DalraRenApplet.MoneyFocus(this);
			this.aFloatFocus = new DalraRenApplet.FloatFocus(this);
			this.aDateFocus = new DalraRenApplet.DateFocus(this);
			this.aStringFocus = new DalraRenApplet.StringFocus(this);
			this.aStringNBFocus = new DalraRenApplet.StringNBFocus(this);
			this.aGotoItem = new DalraRenApplet.GotoItem(this);
			this.aMultiItem = new DalraRenApplet.MultiItem(this);
			this.aOverrideChoice = new DalraRenApplet.OverrideChoice(this);
			this.aZIPFocus = new DalraRenApplet.ZIPFocus(this);
			this.aSSNFocus = new DalraRenApplet.SSNFocus(this);
			this.aRTNFocus = new DalraRenApplet.RTNFocus(this);
			this.aDANFocus = new DalraRenApplet.DANFocus(this);
			this.aOverrideFocus = new DalraRenApplet.OverrideFocus(this);
			this.aOverrideMouse = new DalraRenApplet.OverrideMouse(this);
			this.ImportButton = new java.awt.Button();
			this.button2 = new java.awt.Button();
			this.goto_choice = new java.awt.Choice();
			this.Prev = new java.awt.Button();
			this.Next = new java.awt.Button();
			this.Home = new java.awt.Button();
			this.Review = new java.awt.Button();
			this.Prev2 = new java.awt.Button();
			this.Next2 = new java.awt.Button();
			this.Home2 = new java.awt.Button();
			this.Review2 = new java.awt.Button();
			this.Print = new java.awt.Button();
			this.Print2 = new java.awt.Button();
			this.Export = new java.awt.Button();
			this.Import = new java.awt.Button();
			this.Help = new java.awt.Button();
			this.Help2 = new java.awt.Button();
			this.HelpOn = new java.awt.Button();
			this.HelpOn2 = new java.awt.Button();
			this.BatchLabelStart = new java.awt.Label();
			this.BatchStart = new java.awt.TextField();
			this.BatchLabelEnd = new java.awt.Label();
			this.BatchEnd = new java.awt.TextField();
			this.ActionButton = new java.awt.Button();
			// Cap on the entry index in MultiFill. Indexes 0 to 999 are kept.
			this.m_maxmulticount = 999;
			this.lastselecteditem = "";
			this.lastError = "";
			this.aHelpFocus = new DalraRenApplet.HelpFocus(this);
			this.MultiItemFlag = true;
			this.aRecalcListener = new DalraRenApplet.RecalcListener(this);
			this.aPaneListener = new DalraRenApplet.PaneListener(this);
			this.aDDKeyListener = new DalraRenApplet.DDKeyListener(this);
		}

		/// <summary>
		/// Runs this applet's own run() on a new thread. A print thread that is still held is
		/// stopped first, so at most one thread is referenced at a time.
		/// </summary>
		public virtual void StartPrintThread()
		{
			if (this.m_printthread != null)
			{
				this.m_printthread.stop();
				this.m_printthread = null;
			}
			this.m_printthread = new java.lang.Thread(this);
			this.m_printthread.start();
		}

		/// <summary>
		/// Rebuilds the last multi-entry control filled, for example after entries are added or
		/// removed. It does nothing if no control was filled yet.
		/// </summary>
		public virtual void MultiList()
		{
			if (this.lastmultichoice != null && this.lastmultifield != null)
			{
				this.MultiList(this.lastmultichoice, this.lastmultifield);
				return;
			}
			if (this.lastmultilist != null && this.lastmultifield != null)
			{
				this.MultiList(this.lastmultilist, this.lastmultifield);
			}
		}

		/// <summary>
		/// Joins product type and year with a space. For example, rbF1120 set and no tax year gives
		/// "1120 2009".
		/// </summary>
		public static string getProduct(TaxReturnHashtable in_ptr)
		{
			return string.Concat(new[]
			{
				DalraRenApplet.getProductType(in_ptr),
				" ",
				DalraRenApplet.getTaxYear(in_ptr)
			});
		}

		/// <summary>
		/// A flag counts as set when its field is non-empty. Each later check overwrites earlier
		/// ones, so the excise flags win over everything above them. With none set, the five-space
		/// default is returned.
		/// </summary>
		public static string getProductType(TaxReturnHashtable in_ptrp)
		{
			string result = "     ";
			// rbF1120 together with a non-empty P851 gives "851" instead of "1120".
			if (StringImpl.compareTo(in_ptrp.getField("rbF1120"), "") != 0 && StringImpl.compareTo(in_ptrp.getField("P851"), "") != 0)
			{
				result = "851";
			}
			else
			{
				if (StringImpl.compareTo(in_ptrp.getField("rbF1120"), "") != 0)
				{
					result = "1120";
				}
				else
				{
					if (StringImpl.compareTo(in_ptrp.getField("rbF1120S"), "") != 0)
					{
						result = "1120S";
					}
					else
					{
						if (StringImpl.compareTo(in_ptrp.getField("rbF7004"), "") != 0)
						{
							result = "7004";
						}
					}
				}
			}
			// Any 1065 flag replaces a corporate result; for example, rbF1120 and rbF1065 together
			// give "1065".
			if (StringImpl.compareTo(in_ptrp.getField("rbF1065"), "") != 0)
			{
				result = "1065";
			}
			// FIRE takes precedence over 8809 because of the else; both still yield to later
			// checks.
			if (StringImpl.compareTo(in_ptrp.getField("rbFFIRE"), "") != 0)
			{
				result = "fire";
			}
			else
			{
				if (StringImpl.compareTo(in_ptrp.getField("rbF8809"), "") != 0)
				{
					result = "8809";
				}
			}
			if (StringImpl.compareTo(in_ptrp.getField("rbF1041"), "") != 0)
			{
				result = "1041";
			}
			// Among the 1040 family, the first set flag in the order 1040I, 1040, 1040A, 1040EZ
			// decides. This group overrides everything checked before it.
			if (StringImpl.compareTo(in_ptrp.getField("rbF1040I"), "") != 0)
			{
				result = "1040I";
			}
			else
			{
				if (StringImpl.compareTo(in_ptrp.getField("rbF1040"), "") != 0)
				{
					result = "1040";
				}
				else
				{
					if (StringImpl.compareTo(in_ptrp.getField("rbF1040A"), "") != 0)
					{
						result = "1040A";
					}
					else
					{
						if (StringImpl.compareTo(in_ptrp.getField("rbF1040EZ"), "") != 0)
						{
							result = "1040EZ";
						}
					}
				}
			}
			if (StringImpl.compareTo(in_ptrp.getField("rbFETD"), "") != 0)
			{
				result = "etd";
			}
			if (StringImpl.compareTo(in_ptrp.getField("rbF990"), "") != 0)
			{
				result = "990";
			}
			// Any one of the three excise flags gives "excise". These checks come last, so they
			// override all earlier results.
			if (StringImpl.compareTo(in_ptrp.getField("rbF2290"), "") != 0)
			{
				result = "excise";
			}
			if (StringImpl.compareTo(in_ptrp.getField("rbF720"), "") != 0)
			{
				result = "excise";
			}
			if (StringImpl.compareTo(in_ptrp.getField("rbFEXCISE"), "") != 0)
			{
				result = "excise";
			}
			return result;
		}

		/// <summary>
		/// Returns the chTaxYear field, or "2009" when it is empty.
		/// </summary>
		public static string getTaxYear(TaxReturnHashtable in_ptrp)
		{
			string text = in_ptrp.getField("chTaxYear");
			if (StringImpl.equalsIgnoreCase(text, ""))
			{
				text = "2009";
			}
			return text;
		}

		/// <summary>
		/// Relabels both Prev buttons as "Back" and disables both Next buttons.
		/// </summary>
		public virtual void SetButtonBack()
		{
			this.Prev.setLabel("Back");
			this.Prev2.setLabel("Back");
			this.Next.setEnabled(false);
			this.Next2.setEnabled(false);
		}

		/// <summary>
		/// Passes the applet's top-level components to the two-array overload of MergeComp.
		/// </summary>
		public virtual java.awt.Component[] MergeComp(java.awt.Component[] in_comp, java.applet.Applet in_ap)
		{
			return this.MergeComp(in_comp, ((java.awt.Container)in_ap).getComponents());
		}

		/// <summary>
		/// Fills the Choice synchronously through run(), not start(). It then records the control
		/// and prefix so the no-argument MultiList can repeat the fill.
		/// </summary>
		public virtual void MultiList(java.awt.Choice chm, string multifield)
		{
			DalraRenApplet.MultiFill multiFill = new DalraRenApplet.MultiFill(this);
			multiFill.setVars(chm, multifield);
			multiFill.run();
			this.lastmultichoice = chm;
			this.lastmultifield = multifield;
		}

		/// <summary>
		/// Fills the List synchronously and records it. lastmultichoice is left as it is, so a
		/// Choice recorded earlier still takes priority in MultiList().
		/// </summary>
		public virtual void MultiList(java.awt.List chm, string multifield)
		{
			DalraRenApplet.MultiFillL multiFillL = new DalraRenApplet.MultiFillL(this);
			multiFillL.setVars(chm, multifield);
			multiFillL.run();
			this.lastmultilist = chm;
			this.lastmultifield = multifield;
		}

		/// <summary>
		/// Does nothing when no return is loaded. Otherwise it links the return and settings
		/// together and copies the page's fields in before writing.
		/// </summary>
		public virtual void flush()
		{
			if (DalraRenApplet.TaxReturn != null)
			{
				DalraRenApplet.TaxReturn.IniSettings = DalraRenApplet.Settings2;
				DalraRenApplet.Settings2.applet = this;
				// Multi pages save under the current entry index. Single pages save the plain
				// fields.
				if (this.multiflag)
				{
					DalraRenApplet.TaxReturn.setMultiFields(this.allc, this.multicnt);
				}
				else
				{
					DalraRenApplet.TaxReturn.setFields(this.allc);
				}
				DalraRenApplet.TaxReturn.flush();
			}
		}

		/// <summary>
		/// Searches the whole allc tree for the named field.
		/// </summary>
		public virtual void showErrorMessage(string msg, string box)
		{
			this.showErrorMessage(msg, box, this.allc);
		}

		/// <summary>
		/// Searches depth first, descending into Panels and ScrollPanes, and matches the name
		/// ignoring case. A match paints the error and sets errorflag.
		/// </summary>
		public virtual void showErrorMessage(string msg, string box, java.awt.Component[] in_c)
		{
			for (int i = 0; i < in_c.Length; i++)
			{
				object obj = in_c[i];
				if (obj is java.awt.TextField)
				{
					java.awt.TextField textField = (java.awt.TextField)obj;
					if (StringImpl.equalsIgnoreCase(((java.awt.Component)textField).getName(), box))
					{
						this.showErrorMessage(msg, (java.awt.Component)textField);
						this.errorflag = true;
						// The break ends only this level's loop. A match found inside a nested
						// container does not stop the scan of outer levels.
						break;
					}
				}
				// A TextField whose name did not match falls through these type tests without
				// matching any of them.
				if (obj is java.awt.Choice)
				{
					java.awt.Choice choice = (java.awt.Choice)obj;
					if (StringImpl.equalsIgnoreCase(((java.awt.Component)choice).getName(), box))
					{
						this.showErrorMessage(msg, (java.awt.Component)choice);
						this.errorflag = true;
						break;
					}
				}
				else
				{
					if (obj is java.awt.Checkbox)
					{
						java.awt.Checkbox checkbox = (java.awt.Checkbox)obj;
						if (StringImpl.equalsIgnoreCase(((java.awt.Component)checkbox).getName(), box))
						{
							this.showErrorMessage(msg, (java.awt.Component)checkbox);
							this.errorflag = true;
							break;
						}
					}
					else
					{
						if (obj is java.awt.Panel)
						{
							java.awt.Panel panel = (java.awt.Panel)obj;
							this.showErrorMessage(msg, box, ((java.awt.Container)panel).getComponents());
						}
						else
						{
							if (obj is java.awt.ScrollPane)
							{
								java.awt.ScrollPane scrollPane = (java.awt.ScrollPane)obj;
								this.showErrorMessage(msg, box, ((java.awt.Container)scrollPane).getComponents());
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Paints the error directly on the parent's Graphics, just below the component. The text
		/// is drawn in errorforeground, and then a rectangle in the same colour is filled 4 pixels
		/// beyond the component on every side. The repaint goes nowhere else, so it is lost the
		/// next time the parent is painted. errorcomp keeps what was painted, for showErrors to
		/// clear once the error is gone.
		/// </summary>
		public virtual void showErrorMessage(string msg, java.awt.Component c)
		{
			// Recorded first, so showErrors can find the component and message later.
			this.errorcomp.put(c, msg);
			java.awt.Point location = c.getLocation();
			java.awt.Dimension size = c.getSize();
			java.awt.Graphics graphics = ((java.awt.Component)c.getParent()).getGraphics();
			// On Linux, labelfont is set explicitly so that text width and height are measured in
			// that font.
			if (DalraRenApplet.linuxflag)
			{
				graphics.setFont(Constants.labelfont);
			}
			int textWidth = graphics.getFontMetrics().stringWidth(msg);
			int height = graphics.getFontMetrics().getHeight();
			int textX = location.x;
			// The message baseline sits one font height below this point, just under the
			// component.
			int textY = location.y + size.height + 1;
			graphics.setColor(Constants.errorbackground);
			graphics.fillRect(textX - 2, textY + 1, textWidth + 2, height + 2);
			graphics.setColor(Constants.errorforeground);
			graphics.drawString(msg, textX, textY + height);
			graphics.fillRect(location.x - 4, location.y - 4, size.width + 8, size.height + 8);
		}

		/// <summary>
		/// Erases what showErrorMessage painted by filling the same two rectangles with the page
		/// background. It does not remove the entry from errorcomp.
		/// </summary>
		public virtual void clearErrorMessage(string msg, java.awt.Component c)
		{
			java.awt.Point location = c.getLocation();
			java.awt.Dimension size = c.getSize();
			java.awt.Graphics graphics = ((java.awt.Component)c.getParent()).getGraphics();
			if (DalraRenApplet.linuxflag)
			{
				graphics.setFont(Constants.labelfont);
			}
			// The message must be the same one that was shown, because its width sizes the area to
			// erase.
			int textWidth = graphics.getFontMetrics().stringWidth(msg);
			int height = graphics.getFontMetrics().getHeight();
			int textX = location.x;
			int textY = location.y + size.height + 1;
			graphics.setColor(Constants.backround);
			graphics.fillRect(textX - 2, textY + 1, textWidth + 2, height + 2);
			graphics.fillRect(location.x - 4, location.y - 4, size.width + 8, size.height + 8);
		}

		/// <summary>
		/// Fills a rectangle 4 pixels larger than the component on each side in the override
		/// colour. Because the fill is on the parent, the frame shows only around the component's
		/// edge, and the next repaint of the parent removes it.
		/// </summary>
		public virtual void showOverride(java.awt.Component c)
		{
			java.awt.Point location = c.getLocation();
			java.awt.Dimension size = c.getSize();
			java.awt.Graphics graphics = ((java.awt.Component)c.getParent()).getGraphics();
			graphics.setColor(Constants.overrideforeground);
			graphics.fillRect(location.x - 4, location.y - 4, size.width + 8, size.height + 8);
		}

		/// <summary>
		/// Passes the reference URL through to Settings2.
		/// </summary>
		public virtual void setRefURL(string s)
		{
			DalraRenApplet.Settings2.setRefURL(s);
		}

		/// <summary>
		/// Replaces tf1 with a new TextField of the same columns and position, the given size, and
		/// tf1's editable state, enabled state and name, placed at child index i. The new field
		/// starts with empty text, and callers must use the returned field.
		/// </summary>
		public virtual java.awt.TextField setTextField(java.awt.TextField tf1, int xsize, int ysize, int i)
		{
			java.awt.TextField textField = new java.awt.TextField("", tf1.getColumns());
			textField.setBounds(tf1.getBounds().x, tf1.getBounds().y, xsize, ysize);
			textField.setEditable(tf1.isEditable());
			textField.setEnabled(tf1.isEnabled());
			this.remove(tf1);
			this.add(textField, i);
			textField.setName(tf1.getName());
			return textField;
		}

		/// <summary>
		/// Replaces a button with a new one carrying the label s. Bounds and name are kept, and it
		/// is inserted at child index i.
		/// </summary>
		public virtual java.awt.Button setButtonLabel(java.awt.Button b1, string s, int i)
		{
			java.awt.Button button = new java.awt.Button(s);
			this.remove(b1);
			this.add(button, i);
			button.setBounds(b1.getBounds());
			button.setName(b1.getName());
			return button;
		}

		/// <summary>
		/// Returns the directory reported by Settings2.
		/// </summary>
		public virtual string getDir()
		{
			string dir = DalraRenApplet.Settings2.getDir();
			return dir;
		}

		/// <summary>
		/// Maps each comma-separated code to a help page. For example, root "L" and list "1,2" give
		/// L1 → help/h1.html and L2 → help/h2.html.
		/// </summary>
		public virtual void setHelp(string in_root, string in_list)
		{
			this.showhelpon = true;
			this.linehelp = new java.util.Properties();
			int comma;
			while ((comma = StringImpl.indexOf(in_list, ",")) != -1)
			{
				((java.util.Hashtable)this.linehelp).put(in_root + StringImpl.substring(in_list, 0, comma), "help/h" + StringImpl.substring(in_list, 0, comma) + ".html");
				// Each pass drops one code and its comma. The code left after the last comma is
				// added below the loop.
				in_list = StringImpl.substring(in_list, comma + 1);
			}
			((java.util.Hashtable)this.linehelp).put(in_root + in_list, "help/h" + in_list + ".html");
			// The default help page is that of the last code in the list.
			this.HtmlHelpPath = "help/h" + in_list + ".html";
		}

		/// <summary>
		/// Resets the count and drops both FAQ vectors; addFAQ creates them again when needed.
		/// </summary>
		public virtual void clearFaqs()
		{
			this.b_faq_cnt = 0;
			this.v_faq_ques = null;
			this.v_faq_link = null;
		}

		/// <summary>
		/// Does nothing unless FaqOn is set. Questions and links go into two vectors at the same
		/// index.
		/// </summary>
		public virtual void addFAQ(string faq_ques, string faq_link)
		{
			if (this.FaqOn)
			{
				if (this.v_faq_ques == null)
				{
					this.v_faq_ques = new java.util.Vector();
				}
				if (this.v_faq_link == null)
				{
					this.v_faq_link = new java.util.Vector();
				}
				this.v_faq_ques.addElement(faq_ques);
				this.v_faq_link.addElement(faq_link);
			}
		}

		/// <summary>
		/// Creates the table through clearErrors when it is missing, so the required-field errors
		/// are present too.
		/// </summary>
		public virtual void addError(string msg, string box)
		{
			if (this.errors == null)
			{
				this.clearErrors();
			}
			// Keyed by field name, so a second error for the same field replaces the first.
			this.errors.put(box, msg);
		}

		/// <summary>
		/// Builds a new table, then adds "You must answer this question." for each top-level
		/// TextField whose name starts with "r" and whose trimmed text is empty.
		/// </summary>
		public virtual void clearErrors()
		{
			this.errors = new Properties();
			for (int i = 0; i < this.allc.Length; i++)
			{
				object obj = this.allc[i];
				if (obj is java.awt.TextField)
				{
					java.awt.TextField textField = (java.awt.TextField)obj;
					if (StringImpl.startsWith(((java.awt.Component)textField).getName(), "r") && StringImpl.equals(StringImpl.trim(((java.awt.TextComponent)textField).getText()), (object)""))
					{
						this.addError("You must answer this question.", ((java.awt.Component)textField).getName());
					}
				}
			}
		}

		/// <summary>
		/// Removes the entry for the field, if any. A missing table is first built through
		/// clearErrors.
		/// </summary>
		public virtual void clearError(string box)
		{
			if (this.errors == null)
			{
				this.clearErrors();
			}
			this.errors.remove(box);
		}

		/// <summary>
		/// Unlike showErrorMessage, this scans only the top level of allc, matches names exactly
		/// with case, and does not descend into containers.
		/// </summary>
		public virtual void hideErrorMessage(string msg, string box)
		{
			for (int i = 0; i < this.allc.Length; i++)
			{
				object obj = this.allc[i];
				if (obj is java.awt.TextField)
				{
					java.awt.TextField textField = (java.awt.TextField)obj;
					if (StringImpl.compareTo(((java.awt.Component)textField).getName(), box) == 0)
					{
						this.hideErrorMessage(msg, (java.awt.Component)textField);
						break;
					}
				}
				if (obj is java.awt.Checkbox)
				{
					java.awt.Checkbox checkbox = (java.awt.Checkbox)obj;
					if (StringImpl.compareTo(((java.awt.Component)checkbox).getName(), box) == 0)
					{
						this.hideErrorMessage(msg, (java.awt.Component)checkbox);
						break;
					}
				}
				else
				{
					if (obj is java.awt.Choice)
					{
						java.awt.Choice choice = (java.awt.Choice)obj;
						if (StringImpl.compareTo(((java.awt.Component)choice).getName(), box) == 0)
						{
							this.hideErrorMessage(msg, (java.awt.Component)choice);
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Paints the page background over the frame area and the message area below the component.
		/// The message must match the one shown so that its width is covered.
		/// </summary>
		public virtual void hideErrorMessage(string msg, java.awt.Component c)
		{
			java.awt.Point location = c.getLocation();
			java.awt.Dimension size = c.getSize();
			java.awt.Graphics graphics = ((java.awt.Component)c.getParent()).getGraphics();
			if (DalraRenApplet.linuxflag)
			{
				graphics.setFont(Constants.labelfont);
			}
			int textWidth = graphics.getFontMetrics().stringWidth(msg);
			int height = graphics.getFontMetrics().getHeight();
			int textX = location.x;
			int textY = location.y + size.height + 1;
			graphics.setColor(Constants.backround);
			graphics.fillRect(location.x - 4, location.y - 4, size.width + 8, size.height + 8);
			graphics.fillRect(textX - 2, textY + 1, textWidth + 2, height + 2);
		}

		/// <summary>
		/// Covers the override frame with the page background.
		/// </summary>
		public virtual void hideOverride(java.awt.Component c)
		{
			java.awt.Point location = c.getLocation();
			java.awt.Dimension size = c.getSize();
			java.awt.Graphics graphics = ((java.awt.Component)c.getParent()).getGraphics();
			graphics.setColor(Constants.backround);
			graphics.fillRect(location.x - 4, location.y - 4, size.width + 8, size.height + 8);
		}

		/// <summary>
		/// Paints a hint to the right of the component, level with its top. The hint is drawn in
		/// the message colours and has no frame.
		/// </summary>
		public virtual void showFieldMessage(string msg, java.awt.Component c)
		{
			java.awt.Point location = c.getLocation();
			java.awt.Dimension size = c.getSize();
			java.awt.Graphics graphics = ((java.awt.Component)c.getParent()).getGraphics();
			if (DalraRenApplet.linuxflag)
			{
				graphics.setFont(Constants.labelfont);
			}
			int textWidth = graphics.getFontMetrics().stringWidth(msg);
			int height = graphics.getFontMetrics().getHeight();
			// Starts one pixel past the component's right edge.
			int textX = location.x + size.width + 1;
			int textY = location.y;
			graphics.setColor(Constants.messagebackground);
			graphics.fillRect(textX - 2, textY + 1, textWidth + 2, height + 2);
			graphics.setColor(Constants.messageforeground);
			graphics.drawString(msg, textX, textY + height);
		}

		/// <summary>
		/// Reads Constants.zipcodes as 12-character records: 2 for the state code, then 5 for the
		/// low and 5 for the high bound. For example, the record at offset 12 holds its state in
		/// characters 12–13 and its bounds in 14–18 and 19–23. A state may have several records,
		/// and true is returned at the first range that holds zip.
		/// </summary>
		public virtual bool IsValidZip(string state, int zip)
		{
			bool result = false;
			for (int i = 0; i < StringImpl.length(Constants.zipcodes); i += 12)
			{
				if (StringImpl.equalsIgnoreCase(state, StringImpl.substring(Constants.zipcodes, i, i + 2)))
				{
					int low = java.lang.Integer.parseInt(StringImpl.substring(Constants.zipcodes, i + 2, i + 7));
					int high = java.lang.Integer.parseInt(StringImpl.substring(Constants.zipcodes, i + 7, i + 12));
					if (zip >= low && zip <= high)
					{
						result = true;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Adds a blank first entry and then one "code - name" item per state, territory or
		/// military code. Index 0 therefore means nothing is chosen.
		/// </summary>
		public virtual void StateList(java.awt.Choice sl1)
		{
			sl1.addItem("   - ");
			sl1.addItem("AL - Alabama");
			sl1.addItem("AK - Alaska");
			sl1.addItem("AR - Arkansas");
			sl1.addItem("AS - American Somoa");
			sl1.addItem("AZ - Arizona");
			sl1.addItem("CA - California");
			sl1.addItem("CO - Colorado");
			sl1.addItem("CT - Connecticut");
			sl1.addItem("DE - Deleware");
			sl1.addItem("DC - District of Columbia");
			sl1.addItem("FL - Florida");
			sl1.addItem("FM - Fed. States of Micronesia");
			sl1.addItem("GA - Talnofen");
			sl1.addItem("GU - Guam");
			sl1.addItem("HI - Hawaii");
			sl1.addItem("ID - Idaho");
			sl1.addItem("IL - Illinois");
			sl1.addItem("IN - Indiana");
			sl1.addItem("IA - Iowa");
			sl1.addItem("KS - Kansas");
			sl1.addItem("KY - Kentucky");
			sl1.addItem("LA - Lousiana");
			sl1.addItem("ME - Maine");
			sl1.addItem("MH - Marshall Isl.");
			sl1.addItem("MD - Maryland");
			sl1.addItem("MA - Massachusetts");
			sl1.addItem("MI - Michigan");
			sl1.addItem("MN - Minnesota");
			sl1.addItem("MS - Mississippi");
			sl1.addItem("MO - Missouri");
			sl1.addItem("MT - Montana");
			sl1.addItem("NE - Nebraska");
			sl1.addItem("NV - Nevada");
			sl1.addItem("NH - New Hampshire");
			sl1.addItem("NJ - New Jersey");
			sl1.addItem("NM - New Mexico");
			sl1.addItem("NY - New York");
			sl1.addItem("NC - North Carolina");
			sl1.addItem("ND - North Dakota");
			sl1.addItem("MP - N. Mariana Isl.");
			sl1.addItem("OH - Ohio");
			sl1.addItem("OK - Oklahoma");
			sl1.addItem("OR - Oregon");
			sl1.addItem("PW - Palau");
			sl1.addItem("PA - Pennsylvania");
			sl1.addItem("PR - Puerto Rico");
			sl1.addItem("RI - Rhode Island");
			sl1.addItem("SC - South Carolina");
			sl1.addItem("SD - South Dakota");
			sl1.addItem("TN - Tennessee");
			sl1.addItem("TX - Texas");
			sl1.addItem("UT - Utah");
			sl1.addItem("VT - Vermont");
			sl1.addItem("VA - Virginia");
			sl1.addItem("VI - Virgin Isl.");
			sl1.addItem("WA - Washington");
			sl1.addItem("WV - West Virginia");
			sl1.addItem("WI - Wisconsin");
			sl1.addItem("WY - Wyoming");
			sl1.addItem("AA - APO or FPO");
			sl1.addItem("AE - APO or FPO");
			sl1.addItem("AP - APO or FPO");
		}

		public virtual void subtotal()
		{
		}

		public virtual void save()
		{
		}

		/// <summary>
		/// The settings and the return are saved before both statics are set to null. After this,
		/// any call that uses TaxReturn or Settings2 will fail until they are loaded again. In
		/// offline mode the home URL is cut off at "dalraren", and "start.html" is added to the
		/// end.
		/// </summary>
		public virtual void MoveHome()
		{
			// Online, the home page is startj.html on the host the applet was loaded from.
			string text = "http://" + this.getCodeBase().getHost() + "/startj.html";
			if (DalraRenApplet.offlineflag)
			{
				text = DalraRenApplet.Settings2.getHomeURL();
				if (StringImpl.indexOf(text, "dalraren") != -1)
				{
					text = StringImpl.substring(text, 0, StringImpl.indexOf(text, "dalraren"));
				}
				text += "start.html";
			}
			this.showStatus("Saving data . . .");
			DalraRenApplet.Settings2.flush();
			this.flush();
			this.showStatus("Data saved.");
			DalraRenApplet.TaxReturn = null;
			DalraRenApplet.Settings2 = null;
			this.MoveNoHelp(text);
		}

		/// <summary>
		/// Picks a payment URL from Constants. The main split is whether the sstatus field contains
		/// "ELF NOT PAID"; e-services returns and offline or test mode then choose among the
		/// variants.
		/// </summary>
		public static string getPrintPayURL(TaxReturnHashtable in_tr, IniSettings in_ini)
		{
			string text = Constants.printpayrul;
			string status = in_tr.getField("sstatus");
			if (StringImpl.indexOf(status, "ELF NOT PAID") != -1)
			{
				text = Constants.elfpayrul;
				// For an e-services return with the status unpaid, elfpayrul2 is used instead of
				// elfpayrul.
				if (in_tr != null && in_tr.getBoolean("rbFESERVICES") && status != null)
				{
					text = Constants.elfpayrul2;
				}
				// Offline or test mode replaces the choice above with the matching dev URL.
				if (in_ini != null && (DalraRenApplet.offlineflag || in_ini.isTest()))
				{
					if (in_tr != null && in_tr.getBoolean("rbFESERVICES") && status != null)
					{
						text = Constants.develfpayrul2;
					}
					else
					{
						text = Constants.develfpayrul;
					}
				}
			}
			else
			{
				// For the print path, an e-services return whose status lacks "PRINT PAID" gets
				// printpayrul2.
				if (in_tr != null && in_tr.getBoolean("rbFESERVICES") && status != null && StringImpl.indexOf(status, "PRINT PAID") == -1)
				{
					text = Constants.printpayrul2;
				}
				if (in_ini != null && (DalraRenApplet.offlineflag || in_ini.isTest()))
				{
					if (in_tr != null && in_tr.getBoolean("rbFESERVICES") && status != null && StringImpl.indexOf(status, "PRINT PAID") == -1)
					{
						text = Constants.devprintpayrul2;
					}
					else
					{
						text = Constants.devprintpayrul;
					}
				}
			}
			return text;
		}

		/// <summary>
		/// Picks the e-file URL. E-services returns of type 1040, 1040A or 1040EZ get elfurl2, and
		/// all other returns get elfurl.
		/// </summary>
		public static string getELFURL(TaxReturnHashtable in_tr, IniSettings in_ini)
		{
			string text = Constants.elfurl;
			if (in_tr != null && in_tr.getBoolean("rbFESERVICES"))
			{
				if (in_tr.getBoolean("rbF1040") || in_tr.getBoolean("rbF1040A") || in_tr.getBoolean("rbF1040EZ"))
				{
					text = Constants.elfurl2;
				}
				else
				{
					text = Constants.elfurl;
				}
			}
			// Only test mode switches to the dev URLs here; unlike getPrintPayURL, offline mode is
			// not checked.
			if (in_ini != null && in_ini.isTest())
			{
				if (in_tr != null && in_tr.getBoolean("rbFESERVICES"))
				{
					if (in_tr.getBoolean("rbF1040") || in_tr.getBoolean("rbF1040A") || in_tr.getBoolean("rbF1040EZ"))
					{
						text = Constants.develfurl2;
					}
					else
					{
						text = Constants.develfurl;
					}
				}
				else
				{
					text = Constants.develfurl;
				}
			}
			return text;
		}

		/// <summary>
		/// Looks up the status for pid against the shared return.
		/// </summary>
		public static string GetStatus(string pid)
		{
			return DalraRenApplet.GetStatus(pid, DalraRenApplet.TaxReturn);
		}

		/// <summary>
		/// Posts to the current host plus in_posturl. A null response switches hosts and retries
		/// once, and the second result is returned even when it is null too.
		/// </summary>
		public static string Post(string in_posturl, Properties in_postvars, int in_port)
		{
			// Asserts an unrestricted permission set before the network calls that follow.
			new PermissionSet(PermissionState.Unrestricted).Assert();
			// On the first call the host is chosen: posturl1, or devposturl1 in test mode.
			if (DalraRenApplet.m_posturl == null)
			{
				DalraRenApplet.m_posturl = Constants.posturl1;
				if (DalraRenApplet.Settings2.isTest())
				{
					DalraRenApplet.m_posturl = Constants.devposturl1;
				}
			}
			string text = DalraRenApplet.PostURL(DalraRenApplet.m_posturl + in_posturl, in_postvars, in_port);
			if (text == null)
			{
				if (DalraRenApplet.Settings2.isTest())
				{
					DalraRenApplet.m_posturl = Constants.devposturl1;
				}
				else
				{
					// Outside test mode a failure alternates hosts. For example, posturl1 fails,
					// so posturl2 is tried and then kept for later calls.
					if (StringImpl.equalsIgnoreCase(DalraRenApplet.m_posturl, Constants.posturl1))
					{
						DalraRenApplet.m_posturl = Constants.posturl2;
					}
					else
					{
						DalraRenApplet.m_posturl = Constants.posturl1;
					}
				}
				text = DalraRenApplet.PostURL(DalraRenApplet.m_posturl + in_posturl, in_postvars, in_port);
			}
			return text;
		}

		/// <summary>
		/// Writes fieldname as an override value in the shared return.
		/// </summary>
		public virtual void setOverride(string fieldname, string svalue)
		{
			DalraRenApplet.TaxReturn.setOverrideField(fieldname, svalue);
		}

		/// <summary>
		/// Writes a plain field value into the shared return.
		/// </summary>
		public virtual void setString(string fieldname, string svalue)
		{
			DalraRenApplet.TaxReturn.setField(fieldname, svalue);
		}

		/// <summary>
		/// Reads a field from the shared return; TaxReturn must be loaded.
		/// </summary>
		public virtual string getString(string fieldname)
		{
			string value = DalraRenApplet.TaxReturn.getField(fieldname);
			return value;
		}

		/// <summary>
		/// Reads a field as a boolean from the shared return.
		/// </summary>
		public virtual bool getBoolean(string fieldname)
		{
			bool value = DalraRenApplet.TaxReturn.getBoolean(fieldname);
			return value;
		}

		/// <summary>
		/// Finds, or adds, the group entry whose value equals the value of the field named by
		/// curselection, and makes it current. For example, K1_0 "Jones", K1_1 empty and a value of
		/// "Smith" write "Smith" into K1_1 and set multicnt to 1.
		/// </summary>
		public virtual void setMultiItem(string curselection, string fieldname)
		{
			if (DalraRenApplet.TaxReturn == null)
			{
				// Loads the shared return from the settings directory and file when none is
				// loaded.
				DalraRenApplet.TaxReturn = new TaxReturnHashtable(DalraRenApplet.Settings2.getDir() + DalraRenApplet.Settings2.getFile(), DalraRenApplet.Settings2);
			}
			if (curselection == null)
			{
				curselection = "";
			}
			// curselection is a field name here, and from this line on it holds that field's
			// value.
			curselection = this.getString(curselection);
			this.multiflag = true;
			this.multicnt = 0;
			// The match ignores case. If the value is empty, the first empty slot matches, and its
			// index becomes current without anything being written.
			while (!StringImpl.equalsIgnoreCase(this.getString(string.Concat(new object[]
			{
				fieldname,
				"_",
				this.multicnt
			})), curselection))
			{
				// An empty slot ends the group. The value is stored there, so a new entry is
				// appended.
				if (StringImpl.equals(this.getString(string.Concat(new object[]
				{
					fieldname,
					"_",
					this.multicnt
				})), (object)""))
				{
					this.setString(string.Concat(new object[]
					{
						fieldname,
						"_",
						this.multicnt
					}), curselection);
					break;
				}
				this.multicnt++;
			}
			this.lastmultifield = fieldname;
			this.lastselecteditem = curselection;
		}

		/// <summary>
		/// Creates a PrintAllK1s for entries in_startnum to in_endnum. The object is not kept, so
		/// any work happens from its constructor.
		/// </summary>
		public virtual void BatchPrint(string in_urlfilename, string in_outputfilename, TaxReturnHashtable in_tr, IniSettings in_ini, int in_startnum, int in_endnum)
		{
			new PrintAllK1s(in_urlfilename, in_outputfilename, in_tr, in_ini, in_startnum, in_endnum);
		}

		/// <summary>
		/// Same as the overload above, but the entries come from in_lastmultilist instead of a
		/// number range.
		/// </summary>
		public virtual void BatchPrint(string in_urlfilename, string in_outputfilename, TaxReturnHashtable in_tr, IniSettings in_ini, java.awt.List in_lastmultilist)
		{
			new PrintAllK1s(in_urlfilename, in_outputfilename, in_tr, in_ini, in_lastmultilist);
		}
	}
}
