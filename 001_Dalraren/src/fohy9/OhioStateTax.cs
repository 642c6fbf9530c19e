/*
 * Chooses between the EZ and the full Ohio form and runs the chosen sub-calculation. It then lists
 * the PDF pages to print in numbered rbFSTATE_/sFSTATE_ slots, counting from 1 upward. Pages are
 * added in a fixed order, each only when its flag is set.
 */
using Dalraren.fohy9;
using Dalraren.@base;
namespace Dalraren.fohy9
{
	public class OhioStateTax:Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Ohio State Taxes");
			if (DalraRenApplet.ini.isTest())
				setString("stateF1040_0087S","OH");
			else
				setString("stateF1040_0087S","");
			int fnum = ((int) 1);
			// EZ is tested first and clears the full-form flag, so if both flags are set only the
			// EZ path runs.
			if (B("rbFOHIT1040EZ"))
			{
				CallSub(new Form1040EzTax());
				setBoolean("rbFOHIT1040",false);
			} //if
			if (B("rbFOHIT1040"))
			{
				CallSub(new Form1040Tax());
				setBoolean("rbFOHIT1040EZ",false);
			} //if
			if (B("rbFOHIT1040"))
			{
				setBoolean("rbFSTATE_" + fnum,true);
				setString("sFSTATE_" + fnum,"doh" + "/" + "fohit1040_1y9.pdf");
				fnum++;
				setBoolean("rbFSTATE_" + fnum,true);
				setString("sFSTATE_" + fnum,"doh" + "/" + "fohit1040_2y9.pdf");
				fnum++;
			} //if
			// The schedule flags must already be stored, either earlier or by the sub-calculation,
			// since nothing here sets them.
			if (B("POHSCHA"))
			{
				setBoolean("rbFSTATE_" + fnum,true);
				setString("sFSTATE_" + fnum,"doh" + "/" + "fohit1040_3y9.pdf");
				fnum++;
			} //if
			// Schedules B, C and D share one page, so any one of them adds it once.
			if (B("POHSCHB") || B("POHSCHC") || B("POHSCHD"))
			{
				setBoolean("rbFSTATE_" + fnum,true);
				setString("sFSTATE_" + fnum,"doh" + "/" + "fohit1040_4y9.pdf");
				fnum++;
			} //if
			if (B("rbFOHIT1040EZ"))
			{
				setBoolean("rbFSTATE_" + fnum,true);
				setString("sFSTATE_" + fnum,"doh" + "/" + "fohit1040ez_1y9.pdf");
				fnum++;
				setBoolean("rbFSTATE_" + fnum,true);
				setString("sFSTATE_" + fnum,"doh" + "/" + "fohit1040ez_2y9.pdf");
				fnum++;
			} //if
			if (B("POHSD100"))
			{
				setBoolean("rbFSTATE_" + fnum,true);
				setString("sFSTATE_" + fnum,"doh" + "/" + "fohsd100_1y9.pdf");
				fnum++;
				setBoolean("rbFSTATE_" + fnum,true);
				setString("sFSTATE_" + fnum,"doh" + "/" + "fohsd100_2y9.pdf");
				fnum++;
			} //if
			// Setting the slot after the last page to false ends the list; with no pages, that
			// slot is 1.
			setBoolean("rbFSTATE_" + fnum,false);
		}
	}
}
