/*
 * Takes 6 percent of 6705 and adds 6715 and 6720 to get the credit total. The usable part is
 * limited to the tax copied from mFIA40_0615, and the difference is passed to nsetLong as excess.
 */
using System;
namespace Dalraren.fiay9
{
	public class NewJobsCredit : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			setString("ssnFIA33_6700", nstrip(getString("ssnF1040_0010")));
			addTitle("IA 133 New Jobs Credit");
			setBoolean("rbFIA133", true);
			long nativeTaxAmount = getLong("mFIA33_6705");
			long newJobsCreditNativeTaxMultiplierAmount = setLong("mFIA33_6710", nativeTaxAmount * .06f);
			long leasingACorpIowaIntern = getLong("mFIA33_6715");
			long enterprizeZoneIntern = getLong("mFIA33_6720");
			long total = setLong("mFIA33_6725", newJobsCreditNativeTaxMultiplierAmount + leasingACorpIowaIntern + enterprizeZoneIntern);
			long f1040Tax = setLong("mFIA33_6730", getLong("mFIA40_0615"));
			// Example: a total of 500 against a tax of 300 gives 300 used here and 200 excess in
			// 6740.
			long amountOfCredits = setLong("mFIA33_6735", System.Math.Min(total, f1040Tax));
			long excessCredits = nsetLong("mFIA33_6740", total - f1040Tax);
			setBoolean("PIA33", amountOfCredits > 0 || excessCredits > 0);
		}
	}
}
