/*
 * Builds the IA 4562A depreciation adjustment. Four columns are combined across five asset rows
 * through getLongTotal, and a difference is taken for five further rows. The schedule total is the
 * first column minus the third, plus the total of the row differences. That total is written to
 * mFIA40_0415, and PIA62 is always set.
 */
using Dalraren.@base;
public class Iowa4562ADepreciation
	: TaxCalculation
{
	
	public override void  docalc()
	{
		long calc215;
		long calc219;
		long calc217;
		long calc220;
		long calc516;
		long calc526;
		long calc536;
		long calc546;
		long calc556;
		long calc716;
		long calc9000;
		long calc9010;
		long calc9020;
		long calc9030;
		long calc9040;
		addTitle("IA 4562A Iowa Depreciation Adjustment Schedule");
		setBoolean("rbFIA4562A", true);
		setString("sFIA62_5000", (nstrip(getString("ssnF1040_0010"))));
		// Each column's five row fields, spaced ten codes apart, go to getLongTotal with the
		// mFIA62_ prefix.
		calc215 = setLong("mFIA62_5215", (getLongTotal("mFIA62_", "5015,5025,5035,5045,5055")));
		calc219 = setLong("mFIA62_5219", (getLongTotal("mFIA62_", "5019,5029,5039,5049,5059")));
		calc217 = setLong("mFIA62_5217", (getLongTotal("mFIA62_", "5017,5027,5037,5047,5057")));
		calc220 = setLong("mFIA62_5220", (getLongTotal("mFIA62_", "5020,5030,5040,5050,5060")));
		calc516 = setLong("mFIA62_5516", (getLong("mFIA62_5514")) - (getLong("mFIA62_5515")));
		calc526 = setLong("mFIA62_5526", (getLong("mFIA62_5524")) - (getLong("mFIA62_5525")));
		calc536 = setLong("mFIA62_5536", (getLong("mFIA62_5534")) - (getLong("mFIA62_5535")));
		calc546 = setLong("mFIA62_5546", (getLong("mFIA62_5544")) - (getLong("mFIA62_5545")));
		calc556 = setLong("mFIA62_5556", (getLong("mFIA62_5554")) - (getLong("mFIA62_5555")));
		// getTotal is given the five difference fields stored just above, so those setLong calls
		// must run first; its result is cast to long.
		calc716 = setLong("mFIA62_5716", ((long)getTotal("mFIA62_", "5516,5526,5536,5546,5556")));
		calc9000 = setLong("mFIA62_9000", (calc215));
		calc9010 = setLong("mFIA62_9010", (calc217));
		// For example, 10000 minus 6000 gives 4000, and adding a row-difference total of 500 gives
		// 4500.
		calc9020 = setLong("mFIA62_9020", calc9000 - calc9010);
		calc9030 = setLong("mFIA62_9030", (calc716));
		calc9040 = setLong("mFIA62_9040", calc9020 + calc9030);
		setLong("mFIA40_0415", (calc9040));
		setBoolean("PIA62", true);
		if ((B("")))
		{
			setBoolean("rbFIA1040SA", true);
		}
	}
}
