/*
 * Turns on rbFOK511 and then runs the attachment list, which therefore runs the Form 511 return
 * before building the list.
 */
using Dalraren.@base;

namespace Dalraren.foky9
{
	public class OklahomaStateEntry : TaxCalculation
	{
	    public override void docalc()
		{
			setBoolean("rbFOK511", true);
			CallSub(new OklahomaAttachmentList());
		}
	}
}
