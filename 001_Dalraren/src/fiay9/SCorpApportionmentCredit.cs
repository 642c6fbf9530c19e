/*
 * Works through the S corporation apportionment schedule as one chain. Ten column amounts are
 * summed, and receipt figures are combined and subtracted from that sum. A rate turns the
 * remainder into an estimated tax, and the larger of that tax and a minimum tax feeds a percentage
 * of mFIA40_0475. The complement of that percentage, applied to mFIA40_0600, becomes the
 * refundable amount in 9000, and PIA34 marks a positive result.
 */
using System;
namespace Dalraren.fiay9
{
	public class SCorpApportionmentCredit : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			setString("ssnFIA34_6800", nstrip(getString("ssnF1040_0010")));
			addTitle("IA 134 S Corp Apportionment Credit");
			setBoolean("rbFIA134", true);
			long columnA = getLong("mFIA34_6805");
			long columnB = getLong("mFIA34_6810");
			long columnC = getLong("mFIA34_6815");
			long columnD = getLong("mFIA34_6820");
			long columnE = getLong("mFIA34_6825");
			long columnF = getLong("mFIA34_6830");
			long columnG = getLong("mFIA34_6835");
			long columnH = getLong("mFIA34_6840");
			long columnI = getLong("mFIA34_6845");
			long columnJ = getLong("mFIA34_6850");
			long columnTotalJK = setLong("mFIA34_6855", columnA + columnB + columnC + columnD + columnE + columnF + columnG + columnH + columnI + columnJ);
			//Divisors
			long grossReceiptsFederal = getLong("mFIA34_6860");
			long grossReceiptPartnershipAdjustment = getLong("mFIA34_6865");
			long divisor = setLong("mFIA34_6870", grossReceiptsFederal + grossReceiptPartnershipAdjustment);
			long numPercentIowa = nsetLong("mFIA34_6875", columnTotalJK - divisor);
			long divAmount1 = getLong("mFIA34_6880");
			long divAmount2 = setLong("mFIA34_6885", numPercentIowa + divAmount1);
			long div2Amount1 = getLong("mFIA34_6890");
			long numPercentIowa2 = nsetLong("mFIA34_6895", divAmount2 - div2Amount1);
			float iowaProcRate = getFloat("fFIA34_96900");
			setLong("mFIA34_6900L7", iowaProcRate * 10000);
			// The rate in 96900 is applied per hundred, so 10000 in 6895 at rate 5 gives 500;
			// 6900L7 holds the rate scaled by 10000.
			long estIowaTaxBeforeCredit = setLong("mFIA34_6905", (numPercentIowa2 / 100f) * iowaProcRate);
			long nativeTaxBeforCredit = getLong("mFIA34_6910");
			long greaterOfEstiowaTax = setLong("mFIA34_6915", estIowaTaxBeforeCredit + nativeTaxBeforCredit);
			long minTax1 = getLong("mFIA34_6920");
			long minTax2 = getLong("mFIA34_6925");
			long minTax = nsetLong("mFIA34_6930", minTax1 - minTax2);
			long greaterOfMinTax = setLong("mFIA34_6935", System.Math.Max(greaterOfEstiowaTax, minTax));
			long f1040Tax = setLong("mFIA34_6940", getLong("mFIA40_0475"));
			long f1040TaxAfterCredit = setLong("mFIA34_6945", divAmount2);
			long numeratorAddback = nsetLong("mFIA34_6950", f1040Tax - f1040TaxAfterCredit);
			long greaterOfEstiowaTax2 = setLong("mFIA34_6955", greaterOfMinTax);
			long divAmount = setLong("mFIA34_6960", numeratorAddback + greaterOfEstiowaTax2);
			// Example: 400 in 6960 against 1000 in 6940 gives 40 percent, so pPlus is 60 and 500
			// in 6975 yields 300 in 9000. A zero 6940 gives 0 percent, and pPlus is then 100.
			float pTotal = setFloat("fFIA34_96965", f1040Tax != 0 ? (divAmount * 100f) / f1040Tax : 0);
			setLong("mFIA34_6965L7", pTotal * 10000);
			float pPlus = setFloat("fFIA34_96970", 100 - pTotal);
			setLong("mFIA34_6970L7", pPlus * 10000);
			long pruTotalTax = setLong("mFIA34_6975", getLong("mFIA40_0600"));
			long refundableCredits = nsetLong("mFIA34_9000", pruTotalTax / 100f * pPlus);
			setBoolean("PIA34", refundableCredits > 0);
		}
	}
}
