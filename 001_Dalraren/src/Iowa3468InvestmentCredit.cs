/*
 * Computes the IA 3468 investment credit. It sums three entered amounts, stores the smaller of
 * that sum and mFIA40_0610 as the allowed credit, and stores the sum minus mFIA40_0610 in
 * mFIA68_7140.
 */
using Dalraren.@base;
using System;

public class Iowa3468InvestmentCredit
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
		setString("ssnFIA68_7100", (nstrip(getString("ssnF1040_0010"))));
		addTitle("IA 3468 Investment Tax Credit");
		setBoolean("rbFIA3468", true);
		calc1 = (getLong("mFIA68_7105"));
		calc2 = (getLong("mFIA68_7110"));
		calc3 = (getLong("mFIA68_7115"));
		calc4 = (getLong("mFIA68_7120"));
		calc5 = setLong("mFIA68_7125", calc2 + calc3 + calc4);
		calc6 = setLong("mFIA68_7130", (getLong("mFIA40_0610")));
		calc7 = setLong("mFIA68_7135", (System.Math.Min(calc5, calc6)));
		calc8 = nsetLong("mFIA68_7140", calc5 - calc6);
		// PIA68 stays false only when both the allowed and excess amounts are zero or less.
		setBoolean("PIA68", !(calc7 <= 0 && calc8 <= 0));
	}
}
