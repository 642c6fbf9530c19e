/*
 * Builds the numbered list of Oklahoma forms to attach. It sets the state code, runs the Form 511
 * return when rbFOK511 is on, and then checks P-flags such as POK538H, which the schedule
 * calculations set when they produce a positive amount. For each flagged form it fills the next
 * rbFSTATE_n/sFSTATE_n pair with true and a PDF path. The order of the checks fixes the order of
 * the slots, and 511 and 511-CR take two slots each.
 */
using Dalraren.@base;
using java.lang;

namespace Dalraren.foky9
{
	public class OklahomaAttachmentList : TaxCalculation
	{
	    public override void docalc()
		{
			addTitle("Oklahoma State Taxes");
			if (DalraRenApplet.ini.isTest())
			{
				setString("stateF1040_0087S", "OK");
			}
			else
			{
				setString("stateF1040_0087S", "OK");
			}
			// Slots are numbered from 1. Each attached page takes the current number and then
			// increments it, so the number of pages decides where the list ends.
			int formIndex = 1;
			if (B("rbFOK511"))
			{
				CallSub(new Form511Return());
			}
			else
			{
				// When 511 is not selected, POK511 is cleared so a value left over from earlier
				// cannot add the 511 pages below.
				setBoolean("POK511", false);
			}
			if (B("POK511"))
			{
				setBoolean(new StringBuffer().append("rbFSTATE_").append(formIndex).ToString(), true);
				setString(new StringBuffer().append("sFSTATE_").append(formIndex).ToString(), "dok/fok511_1y9.pdf");
				formIndex++;
				setBoolean(new StringBuffer().append("rbFSTATE_").append(formIndex).ToString(), true);
				setString(new StringBuffer().append("sFSTATE_").append(formIndex).ToString(), "dok/fok511_2y9.pdf");
				formIndex++;
			}
			// Schedules A, B and C share one PDF, so any one of the three flags adds a single
			// slot; D, E and F below work the same way.
			if (B("POK511A") || B("POK511B") || B("POK511C"))
			{
				setBoolean(new StringBuffer().append("rbFSTATE_").append(formIndex).ToString(), true);
				setString(new StringBuffer().append("sFSTATE_").append(formIndex).ToString(), "dok/fokschbcy9.pdf");
				formIndex++;
			}
			if (B("POK511D") || B("POK511E") || B("POK511F"))
			{
				setBoolean(new StringBuffer().append("rbFSTATE_").append(formIndex).ToString(), true);
				setString(new StringBuffer().append("sFSTATE_").append(formIndex).ToString(), "dok/fokschdefy9.pdf");
				formIndex++;
			}
			if (B("POK511G"))
			{
				setBoolean(new StringBuffer().append("rbFSTATE_").append(formIndex).ToString(), true);
				setString(new StringBuffer().append("sFSTATE_").append(formIndex).ToString(), "dok/fokschgy9.pdf");
				formIndex++;
			}
			if (B("POK511H"))
			{
				setBoolean(new StringBuffer().append("rbFSTATE_").append(formIndex).ToString(), true);
				setString(new StringBuffer().append("sFSTATE_").append(formIndex).ToString(), "dok/fokschhy9.pdf");
				formIndex++;
			}
			if (B("POK511TX"))
			{
				setBoolean(new StringBuffer().append("rbFSTATE_").append(formIndex).ToString(), true);
				setString(new StringBuffer().append("sFSTATE_").append(formIndex).ToString(), "dok/fok511txy9.pdf");
				formIndex++;
			}
			if (B("POK511CR"))
			{
				setBoolean(new StringBuffer().append("rbFSTATE_").append(formIndex).ToString(), true);
				setString(new StringBuffer().append("sFSTATE_").append(formIndex).ToString(), "dok/fok511cr_1y9.pdf");
				formIndex++;
				setBoolean(new StringBuffer().append("rbFSTATE_").append(formIndex).ToString(), true);
				setString(new StringBuffer().append("sFSTATE_").append(formIndex).ToString(), "dok/fok511cr_2y9.pdf");
				formIndex++;
			}
			if (B("POK538H"))
			{
				setBoolean(new StringBuffer().append("rbFSTATE_").append(formIndex).ToString(), true);
				setString(new StringBuffer().append("sFSTATE_").append(formIndex).ToString(), "dok/fok538hy9.pdf");
				formIndex++;
			}
			if (B("POK538S"))
			{
				setBoolean(new StringBuffer().append("rbFSTATE_").append(formIndex).ToString(), true);
				setString(new StringBuffer().append("sFSTATE_").append(formIndex).ToString(), "dok/fok538sy9.pdf");
				formIndex++;
			}
			// Sets the first unused slot to false to close the list. For example, with 511 and
			// 538-H flagged, slots 1 to 3 are filled and rbFSTATE_4 is set to false.
			setBoolean(new StringBuffer().append("rbFSTATE_").append(formIndex).ToString(), false);
		}
	}
}
