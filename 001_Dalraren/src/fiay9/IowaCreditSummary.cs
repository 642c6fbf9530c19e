/*
 * Runs each of ten credit sub-calculations through CallSub when its rb selection flag is set, and
 * sets that credit's print flag false otherwise. It then fills ten summary rows: the field ending
 * in 5 is the sum of the fields ending in 3 and 4, and the field ending in 8 is that sum less the
 * fields ending in 6 and 7. The 58x6 amounts are totalled into 5906 and copied to mFIA40_0615. The
 * 6003–6093 amounts are totalled into 6103 and copied to mFIA40_0690, and PIA48 is set when either
 * total is positive.
 */
namespace Dalraren.fiay9
{
	public class IowaCreditSummary : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("IA 148 E85 Gasoline Promotion Tax Credit");
			setBoolean("rbFIA148", true);
			setString("ssnFIA48_5800", nstrip(getString("ssnF1040_0010")));
			// Every sub-calculation runs before the summary rows are computed, so anything it
			// writes is already in place when those rows read their inputs.
			if (B("rbFIA128"))
				CallSub(new Iowa128ResearchCredit());
			else
				setBoolean("PIA28", false);
			if (B("rbFIA128A"))
				CallSub(new Iowa128AlternativeResearchCredit());
			else
				setBoolean("PIA2A", false);
			if (B("rbFIA133"))
				CallSub(new NewJobsCredit());
			else
				setBoolean("PIA33", false);
			if (B("rbFIA134"))
				CallSub(new SCorpApportionmentCredit());
			else
				setBoolean("PIA34", false);
			if (B("rbFIA135"))
				CallSub(new E85GasolineCredit());
			else
				setBoolean("PIA35", false);
			if (B("rbFIA3468"))
				CallSub(new Iowa3468InvestmentCredit());
			else
				setBoolean("PIA68", false);
			if (B("rbFIA4136"))
				CallSub(new Iowa4136MotorFuelCredit());
			else
				setBoolean("PIA36", false);
			if (B("rbFIA6478"))
				CallSub(new Iowa6478EthanolCredit());
			else
				setBoolean("PIA78", false);
			if (B("rbFIA8801"))
				CallSub(new Iowa8801PriorMinimumTax());
			else
				setBoolean("PIA01", false);
			if (B("rbFIA8864"))
				CallSub(new Iowa8864BiodieselCredit());
			else
				setBoolean("PIA64", false);
			// Row sums, for example 5803 = 200 and 5804 = 50 give 5805 = 250.
			setLong("mFIA48_5805", getLong("mFIA48_5803") + getLong("mFIA48_5804"));
			setLong("mFIA48_5815", getLong("mFIA48_5813") + getLong("mFIA48_5814"));
			setLong("mFIA48_5825", getLong("mFIA48_5823") + getLong("mFIA48_5824"));
			setLong("mFIA48_5835", getLong("mFIA48_5833") + getLong("mFIA48_5834"));
			setLong("mFIA48_5845", getLong("mFIA48_5843") + getLong("mFIA48_5844"));
			setLong("mFIA48_5855", getLong("mFIA48_5853") + getLong("mFIA48_5854"));
			setLong("mFIA48_5865", getLong("mFIA48_5863") + getLong("mFIA48_5864"));
			setLong("mFIA48_5875", getLong("mFIA48_5873") + getLong("mFIA48_5874"));
			setLong("mFIA48_5885", getLong("mFIA48_5883") + getLong("mFIA48_5884"));
			setLong("mFIA48_5895", getLong("mFIA48_5893") + getLong("mFIA48_5894"));
			//Net Adjustment
			setLong("mFIA48_5808", getLong("mFIA48_5805") - getLong("mFIA48_5806") - getLong("mFIA48_5807"));
			setLong("mFIA48_5818", getLong("mFIA48_5815") - getLong("mFIA48_5816") - getLong("mFIA48_5817"));
			setLong("mFIA48_5828", getLong("mFIA48_5825") - getLong("mFIA48_5826") - getLong("mFIA48_5827"));
			setLong("mFIA48_5838", getLong("mFIA48_5835") - getLong("mFIA48_5836") - getLong("mFIA48_5837"));
			setLong("mFIA48_5848", getLong("mFIA48_5845") - getLong("mFIA48_5846") - getLong("mFIA48_5847"));
			setLong("mFIA48_5858", getLong("mFIA48_5855") - getLong("mFIA48_5856") - getLong("mFIA48_5857"));
			setLong("mFIA48_5868", getLong("mFIA48_5865") - getLong("mFIA48_5866") - getLong("mFIA48_5867"));
			setLong("mFIA48_5878", getLong("mFIA48_5875") - getLong("mFIA48_5876") - getLong("mFIA48_5877"));
			setLong("mFIA48_5888", getLong("mFIA48_5885") - getLong("mFIA48_5886") - getLong("mFIA48_5887"));
			setLong("mFIA48_5898", getLong("mFIA48_5895") - getLong("mFIA48_5896") - getLong("mFIA48_5897"));
			// Continuing the example, 5806 = 100 and 5807 = 30 leave a net of 120 in 5808; only
			// the 58x6 amounts, not the nets, go into this total.
			long totalUtilization = setLong("mFIA48_5906", getLongTotal("mFIA48_", "5806,5816,5826,5836,5846,5856,5866,5876,5886,5896"));
			// NewJobsCredit, called above, reads mFIA40_0615, so it sees the value stored before
			// this write; moving this line above the CallSub calls would change that input.
			setLong("mFIA40_0615", totalUtilization);
			long totalCarryForward = setLong("mFIA48_6103", getLongTotal("mFIA48_", "6003,6013,6023,6033,6043,6053,6063,6073,6083,6093"));
			setLong("mFIA40_0690", totalCarryForward);
			setBoolean("PIA48", totalUtilization > 0 || totalCarryForward > 0);
		}
	}
}
