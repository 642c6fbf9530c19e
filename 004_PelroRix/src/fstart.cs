/* This is the program file for the start screen */
using Dalraren.@base;

namespace PelroRix
{
/// <summary>
/// The start screen that Program runs: the Start applet (its design in Start_Dialog, its actions
/// in StartStart) in a Form, with the start bar of DalrarenForm. Closing it ends the program.
/// </summary>
public class fstart : System.Windows.Forms.Form
{
	public fstart()
	{
		Name="fstart";
		Text="Dalraren 2009";
		FormAppStart.startform=this;
		FormAppStart.curform=this;
		// The start bar goes first; the applet's panel goes below it.
		new DalrarenForm(this);
		FormAppStart.AppletForm(new Start(),this);
	}
} //**** End of Class ****
}
