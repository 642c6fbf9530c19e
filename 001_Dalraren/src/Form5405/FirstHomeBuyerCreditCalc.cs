/*
 * Computes the first-time homebuyer credit. The entered credit is checked against a cap of 4000 or
 * 8000, chosen by the rbF1040_FS3 flag, and is then phased out once the modified AGI copied from
 * Form 1040 passes a threshold of 75000, or 150000 when rbF1040_FS2 is set.
 */
namespace Dalraren.Form5405
{
	/// <summary>
	/// Summary description for FirstHomeBuyerCreditCalc.
	/// </summary>
	public class FirstHomeBuyerCreditCalc : Dalraren.@base.TaxCalculation
	{

		public override void docalc()
		{
			addTitle("Form 5405 First-Time Homebuyer Credit");
			long credit = getLong("mF5405_0070");
			if (credit > (B("rbF1040_FS3") ? 4000 : 8000))
				addError("Must be less than " + (B("rbF1040_FS3") ? 4000 : 8000), "mF5405_0070");
			long modifiedAgi = setLong("mF5405_0080", getLong("mF1040_0770"));
			long excessIncome;
			long reduction;
			long allowedCredit;
			double phaseoutRatio;
			// The phase-out runs over 20000 of excess income. At 85000 with the 75000 threshold,
			// the excess is 10000 and the ratio 0.5, so an 8000 credit loses 4000.
			if (modifiedAgi > (B("rbF1040_FS2") ? 150000 : 75000))
			{
				excessIncome = nsetLong("mF5405_0090", modifiedAgi - (B("rbF1040_FS2") ? 150000 : 75000));
				// The ratio is recorded through nsetLong, and the unrounded value is what the rest
				// of the calculation uses.
				phaseoutRatio = excessIncome / 20000d;
				nsetLong("fF5405_0100", phaseoutRatio);
				reduction = setLong("mF5405_0110", credit * phaseoutRatio);
				allowedCredit = nsetLong("mF5405_0120", credit - reduction);
			}
			else
			{
				excessIncome = nsetLong("mF5405_0090", 0);
				phaseoutRatio = nsetLong("fF5405_0100", 0);
				reduction = setLong("mF5405_0110", 0);
				allowedCredit = nsetLong("mF5405_0120", credit);
			}
			setBoolean("P5405", allowedCredit > 0);
		}
	}
}
