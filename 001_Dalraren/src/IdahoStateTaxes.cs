/*
 * Fills the Idaho state return. It resets some flags, then runs the Idaho individual or Form 40
 * subcalculation according to the selected federal flags. It then turns the page flags into an
 * ordered list of PDF pages. Each page flag that is on claims the next numbered rbFSTATE_/sFSTATE_
 * slot pair, one or two slots per form, and a false flag in the slot after the last page ends the
 * list. The page order therefore follows the order of the checks below, not the order in which the
 * flags were set.
 */
using Dalraren.fidy9;
using Dalraren.@base;
public class IdahoStateTaxes : TaxCalculation
{
public override void docalc()
{
	this.addTitle("Idaho State Taxes");
	// These flags are cleared at the start of every run, so they stay false unless code run
	// afterwards sets them again.
	this.setBoolean("rbFID55", false);
	this.setBoolean("rbFID56", false);
	this.setBoolean("rbFID67", false);
	if (Dalraren.@base.DalraRenApplet.ini.isTest())
	{
		this.setString("stateF1040_0087S", "ID");
	}
	else
	{
		this.setString("stateF1040_0087S", "ID");
	}
	// Next free page slot; slots are numbered from 1, and each added page uses the current number
	// and then advances it.
	int pageSlot = 1;
	if (this.B("rbF1040_9050"))
	{
		// PID40 is set after the subcalculation returns, so this value overrides anything the sub
		// wrote to that flag.
		this.CallSub(new IdahoIndividualReturn());
		// rbFID40_0305F20CB is always the inverse of PID40, set in both branches so a value from
		// an earlier run cannot persist.
		this.setBoolean("rbFID40_0305F20CB", false);
		this.setBoolean("PID40", true);
	}
	else
	{
		this.setBoolean("PID40", false);
		this.setBoolean("rbFID40_0305F20CB", true);
	}
	if (this.B("rbF1040EZ_0810"))
	{
		this.CallSub(new IdahoForm40());
		// rbFID40_0305F20CA mirrors PID43 the same way, false when the Form 40 sub runs and true
		// otherwise.
		this.setBoolean("rbFID40_0305F20CA", false);
		this.setBoolean("PID43", true);
	}
	else
	{
		this.setBoolean("PID43", false);
		this.setBoolean("rbFID40_0305F20CA", true);
	}

	// PIDST is only forced off here; when rbF1040_9090 is set, its value from the miscellaneous
	// statement is kept.
	if (!this.B("rbF1040_9090"))
	{
		this.setBoolean("PIDST", false);
	}
	// Worked example: with only PID40 and PID44 on, the fid40 pages take slots 1 and 2, fid44
	// takes slot 3, and slot 4 is set false.
	if (this.B("PID40"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid40-1y9.pdf");
		pageSlot++;
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid40-2y9.pdf");
		pageSlot++;
	}
	if (this.B("PID43"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid43-1y9.pdf");
		pageSlot++;
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid43-2y9.pdf");
		pageSlot++;
	}
	if (this.B("PID44"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid44-1y9.pdf");
		pageSlot++;
	}
	if (this.B("PID39"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid39r-1y9.pdf");
		pageSlot++;
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid39r-2y9.pdf");
		pageSlot++;
	}
	if (this.B("PID3N"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid39nr-1y9.pdf");
		pageSlot++;
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid39nr-2y9.pdf");
		pageSlot++;
	}
	if (this.B("PID49"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid49y9.pdf");
		pageSlot++;
	}
	if (this.B("PID4C"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid49c-1y9.pdf");
		pageSlot++;
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid49c-2y9.pdf");
		pageSlot++;
	}
	if (this.B("PID4R"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid49ry9.pdf");
		pageSlot++;
	}
	if (this.B("PID4E"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid49ey9.pdf");
		pageSlot++;
	}
	if (this.B("PID55"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid55-1y9.pdf");
		pageSlot++;
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid55-2y9.pdf");
		pageSlot++;
	}
	if (this.B("PID56"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid56y9.pdf");
		pageSlot++;
	}
	if (this.B("PID67"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid67-1y9.pdf");
		pageSlot++;
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid67-2y9.pdf");
		pageSlot++;
	}
	if (this.B("PID68"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid68-1y9.pdf");
		pageSlot++;
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid68-2y9.pdf");
		pageSlot++;
	}
	if (this.B("PID69"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid69-1y9.pdf");
		pageSlot++;
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid69-2y9.pdf");
		pageSlot++;
	}
	if (this.B("PID6R"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid69ry9.pdf");
		pageSlot++;
	}
	if (this.B("PID75"))
	{
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid75-1y9.pdf");
		pageSlot++;
		this.setBoolean("rbFSTATE_" + pageSlot, true);
		this.setString("sFSTATE_" + pageSlot, "did/fid75-2y9.pdf");
		pageSlot++;
	}
	// Only the slot after the last page is set false; higher-numbered slots are not touched here.
	this.setBoolean("rbFSTATE_" + pageSlot, false);
}

public IdahoStateTaxes()
{
}
}
