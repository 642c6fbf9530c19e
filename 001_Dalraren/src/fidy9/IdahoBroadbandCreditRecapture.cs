/*
 * Computes a broadband credit recapture schedule. It copies the taxpayer identity strings from the
 * main return fields, figures five property rows, adds one more recapture amount, subtracts two
 * reduction amounts and posts the net to mFID44_0225. Each row is stored as it is computed, so the
 * stored row lines match the totals built from them.
 */
using Dalraren.@base;

namespace Dalraren.fidy9
{
    using Dalraren.@base;

    using global::System;

    using global::System.Collections;
    using global::System.Collections.Specialized;

    public class IdahoBroadbandCreditRecapture : TaxCalculation
    {
        public override void docalc()
        {
            this.setString("ssnFID8R_0055", this.getString("ssnF1040_0030"));
            this.setString("sFID8R_0060", this.getString("sFID40_0060"));
            this.setString("sFID8R_0065", this.getString("sFID40_0065"));
            this.setString("sFID8R_0070", this.getString("sFID40_0070"));
            this.addTitle("Idaho Broadband Tax Credit Recapture");
            this.setBoolean("rbFID68R", true);
            // Each row's credit is 3% of that row's amount; for example, 20,000 × 0.03 gives 600.
            var Line743 = this.setLong("mFID8R_0115", this.getLong("mFID8R_0110") * 0.03);
            var Line744 = this.setLong("mFID8R_0150", this.getLong("mFID8R_0145") * 0.03);
            var Line745 = this.setLong("mFID8R_0185", this.getLong("mFID8R_0180") * 0.03);
            var Line746 = this.setLong("mFID8R_0220", this.getLong("mFID8R_0215") * 0.03);
            var Line747 = this.setLong("mFID8R_0255", this.getLong("mFID8R_0250") * 0.03);
            // Each row's recapture is its credit times its percentage field over 100. For example,
            // 600 at 40 gives 240. The five row results are stored inside the sum that forms the
            // total.
            var Line748 = this.setLong(
                "mFID8R_0280",
                this.setLong("mFID8R_0135", Line743 * this.getDouble("fFID8R_0130") / 100.0) + this.setLong("mFID8R_0170", Line744 * this.getDouble("fFID8R_0165") / 100.0) + this.setLong("mFID8R_0205", Line745 * this.getDouble("fFID8R_0200") / 100.0) + this.setLong("mFID8R_0240", Line746 * this.getDouble("fFID8R_0235") / 100.0) + this.setLong("mFID8R_0275", Line747 * this.getDouble("fFID8R_0270") / 100.0));
            var Line749 = this.getLong("mFID8R_0285");
            long totalRecapture = this.setLong("mFID8R_0290", Line748 + Line749);
            var Line750 = this.getLong("mFID8R_0295");
            var Line751 = this.getLong("mFID8R_0300");
            long totalReductions = this.setLong("mFID8R_0305", Line750 + Line751);
            // The reductions are subtracted only after the full recapture total is formed, and the
            // difference is written with nsetLong.
            long netRecapture = this.nsetLong("mFID8R_0310", totalRecapture - totalReductions);
            this.setLong("mFID44_0225", netRecapture);
            // The flag is set only for a positive net, so a zero or negative result leaves it
            // false.
            this.setBoolean("PID8R", netRecapture > 0L);
        }
    }
}
