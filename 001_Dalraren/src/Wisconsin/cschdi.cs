/*
 * Computes 10% of a sixteen-field total plus 0260, limited by 50000 less 0280. It then adds 0310,
 * passes the result to mFWICR_0130 and sets PWIDI when positive.
 */
using System;

namespace Dalraren.Wisconsin
{
    public class cschdi : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            this.addTitle("Wisconsin Schedule DI");
            this.setBoolean("rbFWISCHDI", true);
            long mFWIDI_0241 = this.nsetLong("mFWIDI_0240", this.getLongTotal("mFWIDI_", "0100,0110,0120,0130,0140,0150,0160,0170,0180,0190,0200,0210,0330,0340,0350,0230"));
            // 10% of the total, so 80000 gives 8000.
            long mFWIDI_0251 = this.nsetLong("mFWIDI_0250", mFWIDI_0241 * 0.1);
            long mFWIDI_0261 = this.getLong("mFWIDI_0260");
            long mFWIDI_0271 = this.nsetLong("mFWIDI_0270", mFWIDI_0251 + mFWIDI_0261);
            long mFWIDI_02861 = 50000;
            long mFWIDI_0281 = this.getLong("mFWIDI_0280");
            long mFWIDI_0291 = this.nsetLong("mFWIDI_0290", mFWIDI_02861 - mFWIDI_0281);
            // For example, 0270 = 9000 and 0280 = 45000 leave room of 5000, so 0300 = 5000.
            long mFWIDI_0301 = this.setLong("mFWIDI_0300", Math.Min(mFWIDI_0271, mFWIDI_0291));
            long mFWIDI_0311 = this.getLong("mFWIDI_0310");
            long mFWIDI_0321 = this.setLong("mFWIDI_0320", mFWIDI_0301 + mFWIDI_0311);
            long temp_06501 = this.setLong("mFWICR_0130", mFWIDI_0321);
            this.setBoolean("PWIDI", mFWIDI_0321 > 0);
        }
        public cschdi()
        {
        }
    }
}
