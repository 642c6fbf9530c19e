/*
 * Computes a recapture of investment tax credit. Five rows each take 3% of an amount, store it,
 * and apply a percentage to it. The row results are totalled, one more recapture amount is added,
 * two reductions are subtracted, and the net goes to mFID44_0220. The flag here is set for any
 * nonzero net, including a negative one.
 */
using Dalraren.@base;

namespace Dalraren.fidy9
{
    using Dalraren.@base;

    using global::System;

    using global::System.Collections;
    using global::System.Collections.Specialized;

    public class IdahoRecaptureOfInvestmentCredit : TaxCalculation
    {
        public override void docalc()
        {
            this.setString("ssnFID4R_0055", this.getString("ssnF1040_0030"));
            this.setString("sFID4R_0060", this.getString("sFID40_0060"));
            this.setString("sFID4R_0065", this.getString("sFID40_0065"));
            this.setString("sFID4R_0070", this.getString("sFID40_0070"));
            this.addTitle("Idaho Recapture of Investment Tax Credit");
            this.setBoolean("rbFID49R", true);

            // The percentage is read with getLong and divided by 100D, so the product is computed
            // as a double; for example, 40 / 100.0 × 600 gives 240. Each row's 3% credit is stored
            // before its recapture.
            var Line127 = this.setLong("mFID4R_0280",
                                       this.setLong("mFID4R_0135", this.getLong("mFID4R_0130") / 100D * this.setLong("mFID4R_0115", this.getLong("mFID4R_0110") * 0.03)) + this.setLong("mFID4R_0170", this.getLong("mFID4R_0165") / 100D * this.setLong("mFID4R_0150", this.getLong("mFID4R_0145") * 0.03)) + this.setLong("mFID4R_0205", this.getLong("mFID4R_0200") / 100D * this.setLong("mFID4R_0185", this.getLong("mFID4R_0180") * 0.03)) + this.setLong("mFID4R_0240", this.getLong("mFID4R_0235") / 100D * this.setLong("mFID4R_0220", this.getLong("mFID4R_0215") * 0.03)) + this.setLong("mFID4R_0275", this.getLong("mFID4R_0270") / 100D * this.setLong("mFID4R_0255", this.getLong("mFID4R_0250") * 0.03)));
            var Line128 = this.getLong("mFID4R_0285");
            long totalRecapture = this.setLong("mFID4R_0290", Line127 + Line128);
            var Line129 = this.getLong("mFID4R_0295");
            var Line130 = this.getLong("mFID4R_0300");
            long totalReductions = this.setLong("mFID4R_0305", Line129 + Line130);
            // The difference is written with nsetLong.
            long netRecapture = this.nsetLong("mFID4R_0310", totalRecapture - totalReductions);
            this.setLong("mFID44_0220", netRecapture);
            this.setBoolean("PID4R", netRecapture != 0L);
        }
    }
}
