/*
 * Computes an investment tax credit recapture. Five rows each take an amount times that row's own
 * rate field, then apply a percentage field to the resulting credit. The row results are totalled,
 * one more recapture amount is added, two reductions are subtracted, and the net goes to
 * mFID44_0230. PID6R is set only for a positive net, and IdahoIncentiveInvestmentCredit tests that
 * flag before it subtracts mFID6R_0310.
 */
using Dalraren.@base;

namespace Dalraren.fidy9
{
    using Dalraren.@base;

    using global::System;

    using global::System.Collections;
    using global::System.Collections.Specialized;

    public class IdahoInvestmentCreditRecapture : TaxCalculation
    {
        public override void docalc()
        {
            this.setString("ssnFID6R_0055", this.getString("ssnF1040_0030"));
            this.setString("sFID6R_0060", this.getString("sFID40_0060"));
            this.setString("sFID6R_0065", this.getString("sFID40_0065"));
            this.setString("sFID6R_0070", this.getString("sFID40_0070"));
            this.addTitle("Idaho Investment Tax Credit Recapture");
            this.setBoolean("rbFID69R", true);
            // The row credit is the amount times the row's rate over 100; for example, 50,000 at 5
            // gives 2,500. Unlike the broadband recapture, the rate here is read from a field
            // rather than fixed.
            var Line806 = this.setLong("mFID6R_0115", this.getLong("mFID6R_0110") * this.getDouble("fFID6R_9000") / 100.0);
            var Line807 = this.setLong("mFID6R_0150", this.getLong("mFID6R_0145") * this.getDouble("fFID6R_9010") / 100.0);
            var Line808 = this.setLong("mFID6R_0185", this.getLong("mFID6R_0180") * this.getDouble("fFID6R_9020") / 100.0);
            var Line809 = this.setLong("mFID6R_0220", this.getLong("mFID6R_0215") * this.getDouble("fFID6R_9030") / 100.0);
            var Line810 = this.setLong("mFID6R_0255", this.getLong("mFID6R_0250") * this.getDouble("fFID6R_9040") / 100.0);
            // Each row's recapture is its credit times its percentage over 100; for example, 2,500
            // at 40 gives 1,000. The five row results are stored as they are summed.
            var Line811 = this.setLong(
                "mFID6R_0280",
                this.setLong("mFID6R_0135", Line806 * this.getDouble("fFID6R_0130") / 100.0) + this.setLong("mFID6R_0170", Line807 * this.getDouble("fFID6R_0165") / 100.0) + this.setLong("mFID6R_0205", Line808 * this.getDouble("fFID6R_0200") / 100.0) + this.setLong("mFID6R_0240", Line809 * this.getDouble("fFID6R_0235") / 100.0) + this.setLong("mFID6R_0275", Line810 * this.getDouble("fFID6R_0270") / 100.0));
            var Line812 = this.getLong("mFID6R_0285");
            long totalRecapture = this.setLong("mFID6R_0290", Line811 + Line812);
            var Line813 = this.getLong("mFID6R_0295");
            var Line814 = this.getLong("mFID6R_0300");
            long totalReductions = this.setLong("mFID6R_0305", Line813 + Line814);
            // The reductions are subtracted after the total is formed, and the difference is
            // written with nsetLong.
            long netRecapture = this.nsetLong("mFID6R_0310", totalRecapture - totalReductions);
            // The incentive investment schedule reads mFID6R_0310 directly, not this copy.
            this.setLong("mFID44_0230", netRecapture);
            this.setBoolean("PID6R", netRecapture > 0L);
        }
    }
}
