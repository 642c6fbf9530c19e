/*
 * Runs the Wisconsin sub-calculations chosen by the rb flags, then lists the form pages to print.
 * The P flags are read only after every CallSub, and they decide which page files fill the
 * consecutive numbered slots rbFSTATE_n and sFSTATE_n. Slots start at 1 and follow the order of
 * the checks below, so reordering the blocks reorders the output. The first slot after the last
 * page is set false.
 */
namespace Dalraren.Wisconsin
{
	public class WisconsinStateTaxes : Dalraren.@base.TaxCalculation
	{
		
		public override void  docalc()
		{
			addTitle("Wisconsin State Taxes");
			if (Dalraren.@base.DalraRenApplet.ini.isTest())
			{
				setString("stateF1040_0087S", "WI");
			}
			else
			{
				setString("stateF1040_0087S", "WI");
			}
			// page is the next free slot; each included page sets that slot's flag and file name,
			// then moves it on by one.
			int page = 1;
			// Forms 1, Z and 1A exclude each other, with Form 1 first, then Z, then 1A. A true
			// rbFWI1 clears the other two, so the later checks fall into their else branches,
			// which clear those flags again.
			if (B("rbFWI1"))
			{
				CallSub(new WisconsinForm1());
				setBoolean("PWI1", true);
				setBoolean("rbFWI1", true);
				setBoolean("PWI1A", false);
				setBoolean("rbFWI1A", false);
				setBoolean("rbFWIZ", false);
				setBoolean("PWIZ", false);
			}
			else
			{
				setBoolean("rbFWI1", false);
				setBoolean("PWI1", false);
			}
			// When Form 1 was not chosen but Z was, this branch clears 1A, so Form 1A runs only
			// when neither of the others is selected.
			if (B("rbFWIZ"))
			{
				CallSub(new WisconsinFormWiz());
				setBoolean("PWI1", false);
				setBoolean("rbFWI1", false);
				setBoolean("PWI1A", false);
				setBoolean("rbFWI1A", false);
			}
			else
			{
				setBoolean("rbFWIZ", false);
				setBoolean("PWIZ", false);
			}
			if (B("rbFWI1A"))
			{
				CallSub(new WisconsinForm1A());
				setBoolean("PWI1", false);
				setBoolean("rbFWI1", false);
				setBoolean("rbFWIZ", false);
				setBoolean("PWIZ", false);
			}
			else
			{
				setBoolean("PWI1A", false);
				setBoolean("rbFWI1A", false);
			}
			// For each of these optional schedules, a false rb flag also clears the matching page
			// flag, so its page is left out of the list below.
			if (B("rbFWIHC"))
			{
				CallSub(new cschhnotes());
			}
			else
			{
				setBoolean("PWIHC", false);
			}
			if (B("rbFWITB1"))
			{
				CallSub(new WisconsinPropertyTaxBill());
			}
			else
			{
				setBoolean("PWIPT", false);
			}
			if (B("rbFWIRC"))
			{
				CallSub(new cwirentcert());
			}
			else
			{
				setBoolean("PWIRC", false);
			}
			if (B("rbFWISCHEIC"))
			{
				CallSub(new WisconsinScheduleEic());
			}
			else
			{
				setBoolean("PWIEI", false);
			}
			// With only the Form Z and property tax bill flags set, slots 1 and 2 get the two Z
			// pages, slot 3 gets the bill page, and slot 4 is set false.
			if (B("PWIZ"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwiz_1y9.pdf");
				page += 1;
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwiz_2y9.pdf");
				page += 1;
			}
			if (B("PWI1A"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwi1a_1y9.pdf");
				page += 1;
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwi1a_2y9.pdf");
				page += 1;
			}
			// Form 1 takes three slots, while Forms Z and 1A take two each.
			if (B("PWI1"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwi1_1y9.pdf");
				page += 1;
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwi1_2y9.pdf");
				page += 1;
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwi1_3y9.pdf");
				page += 1;
			}
			if (B("PWIEI"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwieicay9.pdf");
				page += 1;
			}
			if (B("PWISI"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischi_1y9.pdf");
				page += 1;
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischip2y9.pdf");
				page += 1;
			}
			if (B("PWIS1"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwisch1y9.pdf");
				page += 1;
			}
			if (B(""))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischmty9.pdf");
				page += 1;
			}
			if (B("PWIWD"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischwd_1y9.pdf");
				page += 1;
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischwd_2y9.pdf");
				page += 1;
			}
			if (B("PWISCHH"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischh_1y9.pdf");
				page += 1;
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischh_2y9.pdf");
				page += 1;
			}
			if (B("PWIH3"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischh_3y9.pdf");
				page += 1;
			}
			if (B("PWI2W"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwisch2440w_1y9.pdf");
				page += 1;
			}
			if (B("PWIMS"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischms_1y9.pdf");
				page += 1;
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischms_2y9.pdf");
				page += 1;
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischms_3y9.pdf");
				page += 1;
			}
			if (B("PWIDI"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischdiy9.pdf");
				page += 1;
			}
			if (B("PWIDM"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischdmy9.pdf");
				page += 1;
			}
			if (B("PWIDC"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischdcy9.pdf");
				page += 1;
			}
			if (B("PWIIE"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischiey9.pdf");
				page += 1;
			}
			if (B("PWIST"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischty9.pdf");
				page += 1;
			}
			if (B("PWITC"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischtcy9.pdf");
				page += 1;
			}
			if (B("PWIHR"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischhry9.pdf");
				page += 1;
			}
			if (B("PWIWRA"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwiwray9.pdf");
				page += 1;
			}
			if (B("PWIOS"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischosy9.pdf");
				page += 1;
			}
			// PWIRS comes from WisconsinScheduleRS, which sets it when either surcharge line is
			// positive.
			if (B("PWIRS"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischrsy9.pdf");
				page += 1;
			}
			if (B("PWIFC"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischfc_1y9.pdf");
				page += 1;
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwischfc_2y9.pdf");
				page += 1;
			}
			// PWIPT is set by WisconsinPropertyTaxBill, which runs above when rbFWITB1 is true;
			// otherwise it was cleared.
			if (B("PWIPT"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwipropertytaxbilly9.pdf");
				page += 1;
			}
			if (B("PWIVV"))
			{
				setBoolean("rbFSTATE_" + page, true);
				setString("sFSTATE_" + page, "dwi/fwiveteranspropertyy9.pdf");
				page += 1;
			}
			// Clearing the slot after the last page marks where the list ends; with no pages at
			// all, slot 1 is set false.
			setBoolean("rbFSTATE_" + page, false);
		}

		public WisconsinStateTaxes() : base()
		{
		}
	}
}
