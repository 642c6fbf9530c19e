/*
 * Chooses one Delaware return form, runs its calculation through CallSub, and then fills numbered
 * rbFSTATE_/sFSTATE_ slots with the PDF pages to print. The three form choices are checked in a
 * fixed order: 200, then 200EZ, then 200NR. The branch that runs clears the other choices' flags,
 * so the later branches are skipped. Each page block appends to the next free slot, and the slot
 * after the last page is switched off.
 */
using Dalraren.@base;

namespace Dalraren.fdey9
{
	public class DelawareStateReturn : TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Delaware State Taxes");

			if (DalraRenApplet.ini.isTest())
			{
				setString("stateF1040_0087S", "DE");
			}
			else
			{
				setString("stateF1040_0087S", "DE");
			}

			///*
			// * Forms Pages
			// */
			int page = 1;
				
			// In the rbFDE200 branch the EZ and NR choices are cleared, so the two checks below
			// cannot run a second form. Each else branch clears only the page flag of the form it
			// skipped.
			if (B("rbFDE200"))
			{
				CallSub(new DelawareForm200());
				setBoolean("PDE200EZ", false);
				setBoolean("rbFDE200EZ", false);
				setBoolean("PDE200NR", false);
				setBoolean("rbFDE200NR", false);
			}
			else
			{
				setBoolean("PDE200", false);
			}

			if (B("rbFDE200EZ"))
			{
				setBoolean("rbFDE200", false);
				CallSub(new Form200EZ());
				setBoolean("PDE200", false);
				setBoolean("rbFDE200", false);
				setBoolean("PDE200NR", false);
				setBoolean("rbFDE200NR", false);
			}
			else
			{
				setBoolean("PDE200EZ", false);
			}

			if (B("rbFDE200NR"))
			{
				setBoolean("rbFDE200", false);
				CallSub(new Form200NR());
				setBoolean("PDE200", false);
				setBoolean("rbFDE200", false);
				setBoolean("PDE200EZ", false);
				setBoolean("rbFDE200EZ", false);
			}
			else
			{
				setBoolean("PDE200NR", false);
			}

			if (B("PDE200"))
			{
				// Each page takes the current slot and then moves page on. For example, with
				// PDE200 and PDESS set, Form 200 fills slots 1 and 2 and the schedules PDF fills
				// slot 3.
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dde/fde200_1y9.pdf");
				page += 1;

				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dde/fde200_2y9.pdf");
				page += 1;
			}

			if (B("PDE200EZ"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dde/fde200ezy9.pdf");
				page += 1;
			}

			if (B("PDE200NR"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dde/fde200_02_1y9.pdf");
				page += 1;

				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dde/fde200_02_2y9.pdf");
				page += 1;
			}

			// Any one of the three schedule flags adds the single shared schedules PDF.
			if (B("PDESC") || B("PDESS") || B("PDESI"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dde/fdeschedulesy9.pdf");
				page += 1;
			}

			if (B("PDE2210"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dde/fde2210_1y9.pdf");
				page += 1;

				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dde/fde2210_2y9.pdf");
				page += 1;
			}

			if (B("PDEW1"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dde/fdeschedulew_1y9.pdf");
				page += 1;

				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dde/fdeschedulew_2y9.pdf");
				page += 1;
			}

			// Switching off the slot after the last page ends the list; in the example above,
			// rbFSTATE_4 is set false.
			setBoolean("rbFSTATE_" + page, false);
		}
	}
}
