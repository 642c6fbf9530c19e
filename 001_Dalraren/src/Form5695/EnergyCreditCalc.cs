/*
 * Computes the residential energy credit. Each property type earns 30% of its cost, subject to a
 * cap; the sum plus any prior carryforward is then limited by the Form 1040 tax less other
 * credits, and the excess becomes the carryforward. A one-time reset clears the form's fields when
 * the 2009 marker is not yet set.
 */
using System;

namespace Dalraren.Form5695
{
	/// <summary>
	/// Summary description for EnergyCreditCalc.
	/// </summary>
	public class EnergyCreditCalc : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Form 5695 - Investment Credit");
			setBoolean("rbF5695", true);
			if (!B("rbF5695_2009"))
			{
				// Clears every fifth field from 0000 to 0895, zero-padded to four digits: n = 5
				// gives "0005", 45 gives "0045" and 120 gives "0120". Setting the marker
				// afterwards keeps the reset from running again.
				for (int n = 0; n < 900; n += 5)
				{
					setString("mF5695_" + (n < 10 ? "000" : n < 100 ? "00" : "0") + n, "");
				}
				setBoolean("rbF5695_2009", true);
			}
			long solarElectricCost = getLong("mF5695_0015");
			long solarElectricCredit = setLong("mF5695_0025", solarElectricCost * 0.3);
			long solarElectricLimit = 2000;
			long solarElectricAllowed = setLong("mF5695_0035", java.lang.Math.min(solarElectricCredit, solarElectricLimit));
			long solarWaterCost = getLong("mF5695_0045");
			long solarWaterCredit = setLong("mF5695_0055", solarWaterCost * 0.3);
			long solarWaterLimit = 2000;
			long solarWaterAllowed = setLong("mF5695_0065", java.lang.Math.min(solarWaterCredit, solarWaterLimit));
			long fuelCellCost = getLong("mF5695_0075");
			long fuelCellCredit = setLong("mF5695_0085", fuelCellCost * 0.3);
			// The fuel cell cap is the entered factor times 1000. Wind takes the lower of its own
			// such product and 4000.
			long fuelCellLimit = setLong("mF5695_0105", getDouble("fF5695_0095") * 1000);
			long fuelCellAllowed = setLong("mF5695_0115", java.lang.Math.min(fuelCellCredit, fuelCellLimit));
			long windCost = getLong("mF5695_0120");
			long windCredit = setLong("mF5695_0130", windCost * 0.3);
			long windCapacityLimit = setLong("mF5695_0150", getDouble("fF5695_0140") * 1000);
			long windMaxLimit = 4000;
			long windAllowed = setLong("mF5695_0160", java.lang.Math.min(windCredit, java.lang.Math.min(windCapacityLimit, windMaxLimit)));
			long geothermalCost = getLong("mF5695_0170");
			long geothermalCredit = setLong("mF5695_0180", geothermalCost * 0.3);
			long geothermalLimit = 2000;
			long geothermalAllowed = setLong("mF5695_0190", java.lang.Math.min(geothermalCredit, geothermalLimit));
			long priorCarryforward = getLong("mF5695_0200");
			long totalCredit = setLong("mF5695_0210", solarElectricAllowed + solarWaterAllowed + fuelCellAllowed + windAllowed + geothermalAllowed + priorCarryforward);
			long taxLiability = setLong("mF5695_0215", getLong("mF1040_0920"));
			// Credits from Forms 8396, 8839 and 8859 count only when those forms' print flags are
			// on.
			long otherCredits = setLong("mF5695_0220", getLong("mF1040_0923") + getLong("mF1040_0925") + getLong("mF1040_0930") + getLong("mF1040_0935") + getLong("mF1040_0950") + (B("P8396")?getLong("mF8396_0170"):0) + (B("P8839")?getLong("mF8839_0297"):0) + (B("P8859")?getLong("mF8859_0230"):0));
			long taxLimit = nsetLong("mF5695_0225", taxLiability - otherCredits);
			// For example, a total credit of 5000 against a limit of 3000 allows 3000 and carries
			// 2000 forward.
			long allowedCredit = nsetLong("mF5695_0230", java.lang.Math.min(totalCredit, taxLimit));
			long creditCarryforward = nsetLong("mF5695_0235", totalCredit - allowedCredit);
			// The print flag is driven by the allowed credit or the carryforward, and the message
			// reports the allowed credit.
			pFlag("P5695", allowedCredit > 0 || creditCarryforward > 0);
			addMsg("28. Total current year residential energy credit", allowedCredit);
		}
	}
}
