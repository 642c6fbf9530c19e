/*
 * Computes the IA 8801 prior-year minimum tax credit. Two entered amounts are summed and limited
 * to the mFIA40_0560 minus mFIA40_0595 difference, less the stored mFIA51_3800 value. The part not
 * allowed goes to mFIA01_7350.
 */
using Dalraren.@base;
using System;

public class Iowa8801PriorMinimumTax
	: TaxCalculation
{
	
	public override void  docalc()
	{
		long calc1;
		long calc2;
		long calc3;
		long calc4;
		long calc5;
		long calc6;
		long calc7;
		long calc8;
		long calc9;
		long calc10;
		setString("ssnFIA01_7300", (getString("ssnF1040_0010")));
		addTitle("IA 8801 Credit for Prior Year Minimum Tax for Individuals, Estates and Trusts");
		setBoolean("rbFIA8801", true);
		calc1 = (getLong("mFIA01_7305"));
		calc2 = (getLong("mFIA01_7310"));
		calc3 = setLong("mFIA01_7315", calc1 + calc2);
		calc4 = setLong("mFIA01_7320", (getLong("mFIA40_0560")) - (getLong("mFIA40_0595")));
		// mFIA51_3800 is stored by Iowa6251MinimumTax, so this reflects it only if that
		// calculation has already run.
		calc5 = setLong("mFIA01_7325", (getLong("mFIA51_3800")));
		calc6 = nsetLong("mFIA01_7330", calc4 - calc5);
		calc7 = setLong("mFIA01_7335", (System.Math.Min(calc3, calc6)));
		calc8 = setLong("mFIA01_7340", (calc3));
		calc9 = setLong("mFIA01_7345", (calc7));
		calc10 = nsetLong("mFIA01_7350", calc8 - calc9);
		// PIA01 stays false only when both the allowed and unused amounts are zero or less.
		setBoolean("PIA01", !(calc7 <= 0 && calc10 <= 0));
	}
}
