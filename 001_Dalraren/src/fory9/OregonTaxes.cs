/*
 * Runs the Oregon state part of the return. It sets the state code, runs the Form 40S and American
 * Indian schedule calculations when their radio flags are set, and clears print flags for forms
 * not chosen. It then builds a numbered list of PDF pages to print: each print flag that is set
 * appends its pages to the rbFSTATE_/sFSTATE_ slots in a fixed order, and the slot after the last
 * one used is set false to end the list.
 */
namespace Dalraren.fory9
{
	using Dalraren.@base;

	public class OregonTaxes:TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Oregon State Taxes");
			// The state code is filled only in test mode; otherwise it is blanked.
			if (DalraRenApplet.ini.isTest())
			{
				setString("stateF1040_0087S", "OR");
			}
			else
			{
				setString("stateF1040_0087S", "");
			}
			// i is the next free print slot, starting at 1. Each queued page advances it, so the
			// order of the blocks below is the print order.
			int i = 1;
			// Choosing 40S turns off the other Form 40 variants and their print flags, so only the
			// 40S pages are queued.
			if (B("rbFOR40S"))
			{
				CallSub(new OregonForm40S());
				setBoolean("rbFOR40N", false);
				setBoolean("rbFOR40P", false);
				setBoolean("rbFOR40", false);
				setBoolean("POR40N", false);
				setBoolean("POR40P", false);
				setBoolean("POR40", false);
			}
			else
			{
				setBoolean("POR40S", false);
			}
			if (B("rbFORSCHIND"))
			{
				CallSub(new OregonAmericanIndianSchedule());
			}
			else
			{
				setBoolean("PORAM", false);
			}
			if (B("POR40"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dor/for40_1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dor/for40_2y9.pdf");
				i++;
			}
			if (B("POR40N"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dor/for40n_1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dor/for40n_2y9.pdf");
				i++;
			}
			if (B("POR40P"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dor/for40p_1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dor/for40p_2y9.pdf");
				i++;
			}
			if (B("POR40S"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dor/for40sy9.pdf");
				i++;
			}
			if (B("PORWC"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dor/forwfc1y9.pdf");
				i++;
			}
			if (B("PORWFC2"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dor/forwfc2y9.pdf");
				i++;
			}
			if (B("POR10"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dor/for10y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
			}
			if (B("PORAM"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dor/foramindy9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
			}
			// Closes the list; for example, with only POR40 set, slots 1 and 2 hold pages and slot
			// 3 is set false.
			setBoolean("rbFSTATE_" + i, false);
		}
		public OregonTaxes()
		{
		}
	}
}
