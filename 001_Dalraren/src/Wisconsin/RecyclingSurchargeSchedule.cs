/*
 * Computes the recycling surcharge through several chains of additions. It applies fixed rates of
 * 1.75%, 2.5% and 3% to 0170, 0180 and the 0260+0270 sum, passing the double products to setLong
 * for conversion. The 0160, 0250 and 0330 subtotals are added and written to mFWICR_0150, and the
 * PWIDC flag is set from them.
 */
namespace Dalraren.Wisconsin
{
    public class RecyclingSurchargeSchedule : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            this.addTitle("Wisconsin Schedule DC Recycling Surcharge");
            this.setBoolean("rbFWISCHDC", true);
            long mFWIDC_0101 = this.getLong("mFWIDC_0100");
            long mFWIDC_0111 = this.getLong("mFWIDC_0110");
            // Running sum: 0120 = 0100 + 0110, then 0140 adds 0130 and 0160 adds 0150. 0160 is one
            // of the three subtotals carried out.
            long mFWIDC_0121 = this.setLong("mFWIDC_0120", mFWIDC_0101 + mFWIDC_0111);
            long mFWIDC_0131 = this.getLong("mFWIDC_0130");
            long mFWIDC_0141 = this.setLong("mFWIDC_0140", mFWIDC_0121 + mFWIDC_0131);
            long mFWIDC_0151 = this.getLong("mFWIDC_0150");
            long mFWIDC_0161 = this.setLong("mFWIDC_0160", mFWIDC_0141 + mFWIDC_0151);
            long mFWIDC_0171 = this.getLong("mFWIDC_0170");
            long mFWIDC_0181 = this.getLong("mFWIDC_0180");
            // 1.75% of 0170, so 40000 gives 700.
            long mFWIDC_0191 = this.setLong("mFWIDC_0190", mFWIDC_0171 * 0.0175);
            // 2.5% of 0180, so 40000 gives 1000.
            long mFWIDC_0201 = this.setLong("mFWIDC_0200", mFWIDC_0181 * 0.025);
            long mFWIDC_0211 = this.setLong("mFWIDC_0210", mFWIDC_0191 + mFWIDC_0201);
            long mFWIDC_0221 = this.getLong("mFWIDC_0220");
            long mFWIDC_0231 = this.setLong("mFWIDC_0230", mFWIDC_0211 + mFWIDC_0221);
            long mFWIDC_0241 = this.getLong("mFWIDC_0240");
            long mFWIDC_0251 = this.setLong("mFWIDC_0250", mFWIDC_0231 + mFWIDC_0241);
            long mFWIDC_0261 = this.getLong("mFWIDC_0260");
            long mFWIDC_0271 = this.getLong("mFWIDC_0270");
            long mFWIDC_0281 = this.setLong("mFWIDC_0280", mFWIDC_0261 + mFWIDC_0271);
            // 3% of the 0280 sum, so 20000 gives 600.
            long mFWIDC_0291 = this.setLong("mFWIDC_0290", mFWIDC_0281 * 0.03);
            long mFWIDC_0301 = this.getLong("mFWIDC_0300");
            long mFWIDC_0311 = this.setLong("mFWIDC_0310", mFWIDC_0291 + mFWIDC_0301);
            long mFWIDC_0321 = this.getLong("mFWIDC_0320");
            long mFWIDC_0331 = this.setLong("mFWIDC_0330", mFWIDC_0311 + mFWIDC_0321);
            // Three amount-times-percentage products, each divided by 100d. For example, 50000 at
            // 20 gives 10000. Their total less 0590 is stored in 0600.
            long mFWIDC_0551 = this.setLong("mFWIDC_0550", this.getLong("mFWIDC_0430") * this.getLong("mFWIDC_0520") / (100d));
            long mFWIDC_0561 = this.setLong("mFWIDC_0560", this.getLong("mFWIDC_0440") * this.getLong("mFWIDC_0530") / (100d));
            long mFWIDC_0571 = this.setLong("mFWIDC_0570", this.getLong("mFWIDC_0450") * this.getLong("mFWIDC_0540") / (100d));
            long mFWIDC_0581 = this.setLong("mFWIDC_0580", mFWIDC_0551 + mFWIDC_0561 + mFWIDC_0571);
            long mFWIDC_0591 = this.getLong("mFWIDC_0590");
            long mFWIDC_0601 = this.setLong("mFWIDC_0600", mFWIDC_0581 - mFWIDC_0591);
            // The carried amount is the 0330, 0160 and 0250 subtotals added together.
            long temp_08501 = this.setLong("mFWICR_0150", mFWIDC_0331 + mFWIDC_0161 + mFWIDC_0251);
            // 0160 and 0250 must be positive to set the flag, but 0330 only needs to be nonzero. A
            // negative 0330 alone therefore also sets it.
            this.setBoolean("PWIDC", mFWIDC_0161 > 0 || mFWIDC_0251 > 0 || mFWIDC_0331 != 0);
        }
        public RecyclingSurchargeSchedule()
        {
        }
    }
}
