/*
 * Runs the Pennsylvania state part. It sets the state code and runs the PA-40 calculation when
 * that form is chosen; otherwise it clears the PA-40 print flag. It then walks a fixed list of
 * print flags and appends each flagged form's PDF pages to consecutive rbFSTATE_/sFSTATE_ slots.
 * The flags are read after the PA-40 calculation, so whatever it sets decides which schedules are
 * queued. The slot after the last page is set false to close the list.
 */
namespace Dalraren.fpay9
{
	using Dalraren.@base;

	public class PennsylvaniaTaxes:TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Pennsylvania State Taxes");
			// Both branches store PA, so test and live runs give the same state code.
			if (DalraRenApplet.ini.isTest())
			{
				setString("stateF1040_0087S", "PA");
			}
			else
			{
				setString("stateF1040_0087S", "PA");
			}
			// i is the next free slot. The blocks run in a fixed order, so page order follows
			// them, and two-page forms take two slots.
			int i = 1;
			if (B("rbFPA40"))
			{
				CallSub(new PaForm40Calc());
			}
			else
			{
				setBoolean("PPA40", false);
			}
			if (B("PPA40"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40-1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40-2y9.pdf");
				i++;
			}
			if (B("PPAW2"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpaw2sy9.pdf");
				i++;
			}
			if (B("PPAOC"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40ocy9.pdf");
				i++;
			}
			if (B("PPASO"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40oy9.pdf");
				i++;
			}
			// PPAST and PPASJ share one PDF, so it is added once even when both flags are set.
			if (B("PPAST") || B("PPASJ"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40j-ty9.pdf");
				i++;
			}
			// This combined page is added when any of PPASA, PPASB or PPASO is set. A set PPASO
			// therefore queues both its own page above and this one.
			if (B("PPASA") || B("PPASB") || B("PPASO"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40aboy9.pdf");
				i++;
			}
			if (B("PPASC"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40c-1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40c-2y9.pdf");
				i++;
			}
			if (B("PPACF"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40c-fy9.pdf");
				i++;
			}
			if (B("PPACZ"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40cezy9.pdf");
				i++;
			}
			if (B("PPASD"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40dy9.pdf");
				i++;
			}
			if (B("PPAD1"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpad-1y9.pdf");
				i++;
			}
			if (B("PPAD7"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpad71y9.pdf");
				i++;
			}
			if (B("PPAGS"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40gsy9.pdf");
				i++;
			}
			if (B("PPAGL"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40gly9.pdf");
				i++;
			}
			if (B("PPASE"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40ey9.pdf");
				i++;
			}
			if (B("PPASF"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40f1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40f2y9.pdf");
				i++;
			}
			if (B("PPARK"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa65rk-1y9.pdf");
				i++;
			}
			if (B("PPASN"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40nrh-1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40nrh-2y9.pdf");
				i++;
			}
			if (B("PPAK1"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa65nrk1y9.pdf");
				i++;
			}
			if (B("PPAUE"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40ue-1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40ue-2y9.pdf");
				i++;
			}
			if (B("PPARV"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa1630-1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa1630-2y9.pdf");
				i++;
			}
			if (B("PPASP"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dpa/fpa40spy9.pdf");
				i++;
			}
			// For example, with only PPA40 and PPAW2 set, slots 1 to 3 are filled and slot 4 is
			// set false.
			setBoolean("rbFSTATE_" + i, false);
		}
		public PennsylvaniaTaxes()
		{
		}
	}
}
