/*
 * Runs the state return. It sets the state code, runs the main-form calculations chosen by radio
 * flags, and then builds a numbered list of forms to print. Each print flag left by earlier
 * calculations adds one PDF name to the next rbFSTATE_ and sFSTATE_ slot. The slot after the last
 * one used is cleared to end the list.
 */
using Dalraren.@base;

namespace Dalraren.WestVirginia
{
	public class WestVirginiaStateTaxes: Dalraren.@base.TaxCalculation 
	{
		public override void  docalc()
		{
			addTitle("West Virginia State Taxes");
			
			if (DalraRenApplet.ini.isTest())
			{
				setString("stateF1040_0087S", "WV");
			}
			else
			{
				setString("stateF1040_0087S", "WV");
			}
			
			// li is the next free slot and starts at 1. Example: if only PWV140 and PWVSA are set,
			// slots 1 and 2 are filled and slot 3 is cleared.
			int li = 1;
			
			if (B("rbFWVIT140"))
			{
				CallSub(new WestVirginiaIt140Tax());
			}
			else
			{
				// Clearing this flag keeps the full-year form out of the list below.
				setBoolean("PWV140", false);
			}
			
			if (B("rbFWVIT140NRS"))
			{
				CallSub(new WestVirginiaIt140NrsForm());
			}
			else
			{
				setBoolean("PWV140NR", false);
			}
			
			if (B("PWV140"))
			{
				setBoolean("rbFSTATE_" + li, true);
				setString("sFSTATE_" + li, "dwv/fwv140y9.pdf");
				li++;
			}
			
			// The nonresident form is listed by its radio flag rather than by a print flag.
			if (B("rbFWVIT140NRS"))
			{
				setBoolean("rbFSTATE_" + li, true);
				setString("sFSTATE_" + li, "dwv/fwv140nrsy9.pdf");
				li++;
			}
			
			if (B("PWVSA"))
			{
				setBoolean("rbFSTATE_" + li, true);
				setString("sFSTATE_" + li, "dwv/fwvschay9.pdf");
				li++;
			}
			
			// Schedules H and E share one PDF, which is listed once if either flag is set.
			if (B("PWVSH") || B("PWVSE"))
			{
				setBoolean("rbFSTATE_" + li, true);
				setString("sFSTATE_" + li, "dwv/fwvschehy9.pdf");
				li++;
			}
			
			if (B("PWVSF"))
			{
				setBoolean("rbFSTATE_" + li, true);
				setString("sFSTATE_" + li, "dwv/fwvschfy9.pdf");
				li++;
			}
			
			if (B("PWVSG"))
			{
				setBoolean("rbFSTATE_" + li, true);
				setString("sFSTATE_" + li, "dwv/fwvschgy9.pdf");
				li++;
			}
			
			if (B("PWVSG"))
			{
				setBoolean("rbFSTATE_" + li, true);
				setString("sFSTATE_" + li, "dwv/fwvschgy9.pdf");
				li++;
			}
			
			if (B(""))
			{
				setBoolean("rbFSTATE_" + li, true);
				setString("sFSTATE_" + li, "dwv/fwvschmy9.pdf");
				li++;
			}
			
			if (B(""))
			{
				setBoolean("rbFSTATE_" + li, true);
				setString("sFSTATE_" + li, "dwv/fwvschrecapty9.pdf");
				li++;
			}
			
			if (B("PWVINJ"))
			{
				setBoolean("rbFSTATE_" + li, true);
				setString("sFSTATE_" + li, "dwv/fwvinjspy9.pdf");
				li++;
			}
			
			if (B(""))
			{
				setBoolean("rbFSTATE_" + li, true);
				setString("sFSTATE_" + li, "dwv/fwvsctcy9.pdf");
				li++;
			}
			
			setBoolean("rbFSTATE_" + li, false);
		}
	}
}
