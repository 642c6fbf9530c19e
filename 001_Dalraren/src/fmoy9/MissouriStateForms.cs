/*
 * Sets the state code, runs the Missouri return calculation when rbFMO40 is set, and then lists
 * the PDF pages to print for each Missouri form whose P flag ended up set. The flags are read only
 * after MissouriStateReturn has run, because that calculation and the schedules it calls set them.
 * Each listed page fills the next numbered rbFSTATE_ and sFSTATE_ pair.
 */
using Dalraren.@base;
namespace Dalraren.fmoy9
{
	public class MissouriStateForms : TaxCalculation
	{
		/// <exception cref="CalcException">
		/// Thrown any time a method cannot make a needed determination
		/// or to cause a redirect to another form
		/// </exception>
		public override void docalc()
		{
			addTitle("Missouri State Taxes");
			if (DalraRenApplet.ini.isTest())
			{
				setString("stateF1040_0087S","MO");
			}
			else
			{
				setString("stateF1040_0087S","MO");
			}
			// Slots are numbered from 1, and pack names the next free one after each addition, so
			// pages appear in the order of the tests below.
			int pack = 1;
			if (B("rbFMO40"))
			{
				CallSub(new MissouriStateReturn());
			}
			else
			{
				setBoolean("PMO40",false);
			}
			// The main return contributes two pages and so takes two consecutive slots.
			if (B("PMO40"))
			{
				setBoolean("rbFSTATE_" + pack, true);
				setString("sFSTATE_" + pack, "dmo/fmo1040_1y9.pdf");
				pack++;
				setBoolean("rbFSTATE_" + pack, true);
				setString("sFSTATE_" + pack, "dmo/fmo1040_2y9.pdf");
				pack++;
			}
			if (B("PMOAP1") || B("PMOAP2"))
			{
				setBoolean("rbFSTATE_" + pack, true);
				setString("sFSTATE_" + pack, "dmo/fmoa_1y9.pdf");
				pack++;
			}
			if (B("PMOAP3"))
			{
				setBoolean("rbFSTATE_" + pack, true);
				setString("sFSTATE_" + pack, "dmo/fmoa_2y9.pdf");
				pack++;
			}
			if (B("PMOCR"))
			{
				setBoolean("rbFSTATE_" + pack, true);
				setString("sFSTATE_" + pack, "dmo/fmocry9.pdf");
				pack++;
			}
			if (B("PMOCP"))
			{
				setBoolean("rbFSTATE_" + pack, true);
				setString("sFSTATE_" + pack, "dmo/fmocrpy9.pdf");
				pack++;
			}
			if (B("PMONR"))
			{
				setBoolean("rbFSTATE_" + pack, true);
				setString("sFSTATE_" + pack, "dmo/fmonri_1y9.pdf");
				pack++;
				setBoolean("rbFSTATE_" + pack, true);
				setString("sFSTATE_" + pack, "dmo/fmonri_2y9.pdf");
				pack++;
			}
			if (B("PMOPT"))
			{
				setBoolean("rbFSTATE_" + pack, true);
				setString("sFSTATE_" + pack, "dmo/fmoptsy9.pdf");
				pack++;
			}
			if (B("PMOSL"))
			{
				setBoolean("rbFSTATE_" + pack, true);
				setString("sFSTATE_" + pack, "dmo/fmoly9.pdf");
				pack++;
			}
			// Clears the selection flag on the first slot after the last page added.
			setBoolean("rbFSTATE_" + pack, false);
		}
	}
}
