/*
 * Computes the IA 8864 biodiesel credit. The second entered amount as a percentage of the first
 * decides eligibility, and an eligible credit is 3% of the second amount.
 */
using Dalraren.@base;
public class Iowa8864BiodieselCredit
	: TaxCalculation
{
	
	public override void  docalc()
	{
		long calc7405;
		long calc7410;
		float calc97415;
		long calc7415L5;
		long calc7420;
		long calc7425;
		setString("ssnFIA64_7400", (nstrip(getString("ssnF1040_0010"))));
		addTitle("IA 8864 Biodiesel Blended Fuel Tax Credit");
		setBoolean("rbFIA8864", true);
		calc7405 = (getLong("mFIA64_7405"));
		calc7410 = (getLong("mFIA64_7410"));
		calc97415 = setFloat("fFIA64_97415", calc7410 * 100.0f / calc7405);
		calc7415L5 = setLong("mFIA64_7415L5", calc97415 * 100);
		// The test is strictly above 50. For example, 500 of 1000 gives no credit, while 600 of
		// 1000 gives 600 times 0.03, which is 18.
		calc7420 = setLong("mFIA64_7420", (calc97415 > 50.0f)?calc7410: 0);
		calc7425 = setLong("mFIA64_7425", calc7420 * 0.03f);
		setBoolean("PIA64", (calc7425 > 0));
	}
}
