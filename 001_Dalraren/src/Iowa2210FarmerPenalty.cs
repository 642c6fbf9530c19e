/*
 * Fills the IA 2210F underpayment schedule titled by addTitle. It copies figures from mFIA40_
 * fields and derives a required amount and an underpayment base. It then clamps an as-of date into
 * a fixed window and turns the day count into a penalty, which is written to mFIA40_0725 and
 * reported with addMsg.
 */
using Dalraren.@base;
using System;

public class Iowa2210FarmerPenalty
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
		long calc11;
		long calc12;
		long calc13;
		long calc14;
		long calc15;
		java.util.Date asofdate;
		java.util.Date duedate;
		java.util.Date startdate;
		setString("ssnFIA1F_3390", (getString("ssnF1040_0010")));
		addTitle("IA 2210F Underpayment of Estimated Tax by Farmers and Fisher");
		setBoolean("rbFIA2210F", true);
		calc1 = setLong("mFIA1F_3400", (getLong("mFIA40_0620")));
		calc2 = setLong("mFIA1F_3405", (getLong("mFIA40_0675")));
		calc3 = setLong("mFIA1F_3410", (getLong("mFIA40_0680")));
		calc4 = setLong("mFIA1F_3415", (getLong("mFIA40_0685")));
		calc5 = setLong("mFIA1F_3420", (getLong("mFIA40_0690")));
		// Sum of the four copied amounts, which is subtracted from the first copied amount to give
		// calc7.
		calc6 = setLong("mFIA1F_3425", calc2 + calc3 + calc4 + calc5);
		calc7 = nsetLong("mFIA1F_3430", calc1 - calc6);
		// calc7 * 2 / 3 is integer arithmetic before .5 is added, e.g. calc7 = 1000 gives 2000 / 3
		// = 666, then 666.5 goes to setLong.
		calc8 = setLong("mFIA1F_3435", calc7 * 2 / 3 + .5);
		calc9 = (getLong("mFIA1F_3436"));
		// The required amount is the smaller of the two-thirds figure and the entered mFIA1F_3436
		// value.
		calc10 = setLong("mFIA1F_3437", (System.Math.Min(calc8, calc9)));
		calc11 = setLong("mFIA1F_3440", (getLong("mFIA40_0665")) + (getLong("MFIA40_0670")));
		calc12 = setLong("mFIA1F_3445", calc10 - calc11);
		calc13 = (getLong("mFIA1F_3450"));
		asofdate = getDate("dFIA1F_93456");
		// A missing as-of date defaults to the current date and is stored back, so later runs see
		// the same date.
		if (asofdate == null)
		{
			asofdate = new java.util.Date();
			setDate("dFIA1F_93456", asofdate);
		}
		duedate = new java.util.Date("04/30/2010");
		// The two clamps keep the as-of date between the fixed start and due dates before getDays
		// counts the days.
		if (duedate.before(asofdate))
		{
			asofdate = duedate;
		}
		startdate = new java.util.Date("01/16/2010");
		if (asofdate.before(startdate))
		{
			asofdate = startdate;
		}
		calc14 = setLong("mFIA1F_3455", getDays(asofdate, startdate));
		// The day count times the base times the rate, e.g. 100 days on 1000 gives 100 * 1000 *
		// .021918 / 100 = 21.918.
		calc15 = setLong("mFIA1F_3460", calc14 * calc12 * .021918 / 100);
		setLong("mFIA40_0725", calc15);
		// PIA1F is set only for a positive penalty.
		setBoolean("PIA1F", (calc15 > 0));
		setBoolean("rbFIA40_0310F72C1", false);
		addMsg("20. Penalty", ((float)calc15));
	}
}
