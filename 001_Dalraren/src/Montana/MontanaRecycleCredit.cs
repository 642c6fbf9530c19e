/*
 * Computes a tiered amount from each of two input fields, adds the two, takes 10% of a third
 * input, and sets display flags from the results. Each value goes through setLong, and its return
 * value feeds the next step. The separate tier parts (9500 to 9525) are therefore stored along
 * with their totals.
 */
using java.io;
using com.ms.vjsharp;
using java.lang;
using java.applet;
using java.util;
using Dalraren.@base;

namespace Dalraren.Montana {
public class MontanaRecycleCredit : TaxCalculation {

	public override void  docalc() {
		addTitle("Montana Recycle Credit/Deduction");

        long @mFMTRY_0055 = getLong("mFMTRY_0055");

        // Tiers are 25% of the first 250000 (at most 62500), 15% of the part from 250000 to 500000
        // (at most 37500) and 5% of the part from 500000 to 1000000 (at most 25000). For example,
        // 600000 gives 62500 + 37500 + 5000 = 105000, and anything above 1000000 gives 125000.
        long mFMTRY_0060 = setLong("mFMTRY_0060", setLong("mFMTRY_9500", @mFMTRY_0055 <= 250000 ? (double)@mFMTRY_0055 * 0.25 : 62500.0) + setLong("mFMTRY_9505", @mFMTRY_0055 >= 250000 ? (@mFMTRY_0055 <= 500000 ? (@mFMTRY_0055 - 250000) * 0.15 : 37500.0) : (double)0) + setLong("mFMTRY_9510", @mFMTRY_0055 >= 500000 ? (@mFMTRY_0055 <= 1000000 ? (@mFMTRY_0055 - 500000) * 0.05 : 25000.0) : 0.0));
 
 
        long @mFMTRY_0075 = getLong("mFMTRY_0075");
        long @mFMTRY_0080 = getLong("mFMTRY_0080");
        long @mFMTRY_0085 = getLong("mFMTRY_0085");
        // This is mFMTRY_0080 as a percentage of mFMTRY_0085, so 30 of 120 gives 25; it is 0 when
        // mFMTRY_0085 is 0, which avoids a division by zero.
        long @mFMTRY_0090 = setLong("mFMTRY_0090",  (@mFMTRY_0085!=0)?(@mFMTRY_0080 * 100.0 / @mFMTRY_0085):0.0);
        // The same three tiers as mFMTRY_0060, applied to mFMTRY_0075.
        long @mFMTRY_0095 = setLong("mFMTRY_0095", setLong("mFMTRY_9515", @mFMTRY_0075 <= 250000 ? (double)@mFMTRY_0075 * 0.25 : 62500.0) + setLong("mFMTRY_9520", @mFMTRY_0075 >= 250000 ? (@mFMTRY_0075 <= 500000 ? (@mFMTRY_0075 - 250000) * 0.15: 37500.0): (double)0) + setLong("mFMTRY_9525", @mFMTRY_0075 >= 500000 ? (@mFMTRY_0075 <= 1000000 ? (@mFMTRY_0075 - 500000) * 0.05 : 25000.0) : 0.0));
        long @mFMTRY_0100 = setLong("mFMTRY_0100", @mFMTRY_0060 + @mFMTRY_0095);

        long mFMTRY_0120 = getLong("mFMTRY_0120");
        long mFMTRY_0125 = setLong("mFMTRY_0125", mFMTRY_0120 * 0.10);

        setBoolean("rbFMT2ASCH2", mFMTRY_0100 > 0 ? true : false);
		setBoolean("rbFMTRCYL", true);
		// PMTRY is set when either the combined tier amount or the 10% amount is positive.
		setBoolean("PMTRY", (mFMTRY_0100 > 0 || mFMTRY_0125 > 0));
	}
}

}
