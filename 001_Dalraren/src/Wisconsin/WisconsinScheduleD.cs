/*
 * Computes Wisconsin capital gains and losses in two sections. For each of 13 input pairs per
 * section, it writes the two opposite differences into two fields through nsetLong. Each section
 * totals one direction plus some single inputs, totals the other direction, and subtracts (0440
 * and 0840). The combined result at mFWID2_1000 then goes through a 60% step on part of a positive
 * result and a loss allowance limited to 500. That outcome is compared with federal mF1040_0450 to
 * fill mFWI01_0660 and mFWI01_0630. When the loss exceeds the allowance, a further block splits
 * the remainder between the sections; otherwise those fields are zeroed.
 */
using System;

namespace Dalraren.Wisconsin
{
    public class WisconsinScheduleD : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            this.addTitle("Wisconsin Schedule D Capital Gains and Losses");
            this.setBoolean("rbFWISCHWD", true);
            // These two flags are set on every run, whatever the amounts.
            this.setBoolean("PWIWD", true);
            this.setBoolean("PWID2", true);
            // Locals are named independently of the keys they read; here mFWIWD_0141 holds 0137,
            // for example. Go by the string keys when tracing.
            long mFWIWD_0141 = this.getLong("mFWIWD_0137");
            long mFWIWD_0138 = this.getLong("mFWIWD_0140");
            // Pattern repeated for every pair: one field gets second minus first, the other gets
            // first minus second, both written through nsetLong.
            this.nsetLong("mFWIWD_0142", -mFWIWD_0141 + mFWIWD_0138);
            this.nsetLong("mFWIWD_0145", mFWIWD_0141 - mFWIWD_0138);
            long mFWIWD_0156 = this.getLong("mFWIWD_0155");
            long mFWIWD_0157 = this.getLong("mFWIWD_0157");
            this.nsetLong("mFWIWD_0160", -mFWIWD_0156 + mFWIWD_0157);
            this.nsetLong("mFWIWD_0162", mFWIWD_0156 - mFWIWD_0157);
            long mFWIWD_0171 = this.getLong("mFWIWD_0172");
            long mFWIWD_0175 = this.getLong("mFWIWD_0175");
            this.nsetLong("mFWIWD_0177", -mFWIWD_0171 + mFWIWD_0175);
            this.nsetLong("mFWIWD_0180", mFWIWD_0171 - mFWIWD_0175);
            long mFWIWD_0191 = this.getLong("mFWIWD_0190");
            long mFWIWD_0192 = this.getLong("mFWIWD_0192");
            this.nsetLong("mFWIWD_0195", -mFWIWD_0191 + mFWIWD_0192);
            this.nsetLong("mFWIWD_0197", mFWIWD_0191 - mFWIWD_0192);
            long mFWIWD_0211 = this.getLong("mFWIWD_0207");
            long mFWIWD_0212 = this.getLong("mFWIWD_0210");
            // The local mFWIWD_0212 holds the 0210 value read above. The next line therefore uses
            // that local, not the 0212 field written here.
            this.nsetLong("mFWIWD_0212", -mFWIWD_0211 + mFWIWD_0212);
            this.nsetLong("mFWIWD_0215", mFWIWD_0211 - mFWIWD_0212);
            long mFWIWD_0226 = this.getLong("mFWIWD_0225");
            long mFWIWD_0227 = this.getLong("mFWIWD_0227");
            this.nsetLong("mFWIWD_0230", -mFWIWD_0226 + mFWIWD_0227);
            this.nsetLong("mFWIWD_0232", mFWIWD_0226 - mFWIWD_0227);
            long mFWIWD_0241 = this.getLong("mFWIWD_0242");
            long mFWIWD_0245 = this.getLong("mFWIWD_0245");
            this.nsetLong("mFWIWD_0247", -mFWIWD_0241 + mFWIWD_0245);
            this.nsetLong("mFWIWD_0250", mFWIWD_0241 - mFWIWD_0245);
            long mFWIWD_0261 = this.getLong("mFWIWD_0260");
            long mFWIWD_0262 = this.getLong("mFWIWD_0262");
            this.nsetLong("mFWIWD_0265", -mFWIWD_0261 + mFWIWD_0262);
            this.nsetLong("mFWIWD_0267", mFWIWD_0261 - mFWIWD_0262);
            long mFWIWD_0276 = this.getLong("mFWIWD_0277");
            long mFWIWD_0280 = this.getLong("mFWIWD_0280");
            this.nsetLong("mFWIWD_0282", -mFWIWD_0276 + mFWIWD_0280);
            this.nsetLong("mFWIWD_0285", mFWIWD_0276 - mFWIWD_0280);
            long mFWIWD_0296 = this.getLong("mFWIWD_0295");
            long mFWIWD_0297 = this.getLong("mFWIWD_0297");
            this.nsetLong("mFWIWD_0300", -mFWIWD_0296 + mFWIWD_0297);
            this.nsetLong("mFWIWD_0302", mFWIWD_0296 - mFWIWD_0297);
            long mFWIWD_0311 = this.getLong("mFWIWD_0312");
            long mFWIWD_0315 = this.getLong("mFWIWD_0315");
            this.nsetLong("mFWIWD_0317", -mFWIWD_0311 + mFWIWD_0315);
            this.nsetLong("mFWIWD_0320", mFWIWD_0311 - mFWIWD_0315);
            long mFWIWD_0331 = this.getLong("mFWIWD_0330");
            long mFWIWD_0332 = this.getLong("mFWIWD_0332");
            this.nsetLong("mFWIWD_0335", -mFWIWD_0331 + mFWIWD_0332);
            this.nsetLong("mFWIWD_0337", mFWIWD_0331 - mFWIWD_0332);
            long mFWIWD_0346 = this.getLong("mFWIWD_0347");
            long mFWIWD_0350 = this.getLong("mFWIWD_0350");
            this.nsetLong("mFWIWD_0352", -mFWIWD_0346 + mFWIWD_0350);
            this.nsetLong("mFWIWD_0355", mFWIWD_0346 - mFWIWD_0350);
            // Single inputs: 0360, 0370, 0390 and 0410 join the 0420 total; 0365, 0380 and 0400
            // join the 0430 total.
            long mFWIWD_0361 = this.getLong("mFWIWD_0360");
            long mFWIWD_0366 = this.getLong("mFWIWD_0365");
            long mFWIWD_0371 = this.getLong("mFWIWD_0370");
            long mFWIWD_0381 = this.getLong("mFWIWD_0380");
            long mFWIWD_0391 = this.getLong("mFWIWD_0390");
            long mFWIWD_0401 = this.getLong("mFWIWD_0400");
            long mFWIWD_0411 = this.getLong("mFWIWD_0410");
            // 0420 totals the thirteen second-minus-first fields plus four single inputs.
            long temp_06101 = this.setLong("mFWIWD_0420", this.getLongTotal("mFWIWD_", "0142,0160,0177,0195,0212,0230,0247,0265,0282,0300,0317,0335,0352") + mFWIWD_0361 + mFWIWD_0371 + mFWIWD_0391 + mFWIWD_0411);
            // The first-minus-second total is held in a local and then stored to 0430 on the next
            // line.
            long mFWIWD_0421 = this.getLongTotal("mFWIWD_", "0145,0162,0180,0197,0215,0232,0250,0267,0285,0302,0320,0337,0355") + mFWIWD_0366 + mFWIWD_0381 + mFWIWD_0401;
            long mFWIWD_0431 = this.setLong("mFWIWD_0430", mFWIWD_0421);
            // Section result is 0430 minus 0420. For example, 0430 = 5000 and 0420 = 1200 give
            // 3800.
            long mFWIWD_0441 = this.setLong("mFWIWD_0440", mFWIWD_0431 - temp_06101);
            long mFWIWD_0513 = this.getLong("mFWIWD_0507");
            long mFWIWD_0516 = this.getLong("mFWIWD_0510");
            this.nsetLong("mFWIWD_0512", -mFWIWD_0513 + mFWIWD_0516);
            this.nsetLong("mFWIWD_0515", mFWIWD_0513 - mFWIWD_0516);
            long mFWIWD_0533 = this.getLong("mFWIWD_0525");
            long mFWIWD_0531 = this.getLong("mFWIWD_0527");
            this.nsetLong("mFWIWD_0530", -mFWIWD_0533 + mFWIWD_0531);
            this.nsetLong("mFWIWD_0532", mFWIWD_0533 - mFWIWD_0531);
            long mFWIWD_0551 = this.getLong("mFWIWD_0542");
            long mFWIWD_0546 = this.getLong("mFWIWD_0545");
            this.nsetLong("mFWIWD_0547", -mFWIWD_0551 + mFWIWD_0546);
            this.nsetLong("mFWIWD_0550", mFWIWD_0551 - mFWIWD_0546);
            long mFWIWD_0563 = this.getLong("mFWIWD_0560");
            long mFWIWD_0561 = this.getLong("mFWIWD_0562");
            this.nsetLong("mFWIWD_0565", -mFWIWD_0563 + mFWIWD_0561);
            this.nsetLong("mFWIWD_0567", mFWIWD_0563 - mFWIWD_0561);
            long mFWIWD_0583 = this.getLong("mFWIWD_0577");
            long mFWIWD_0576 = this.getLong("mFWIWD_0580");
            this.nsetLong("mFWIWD_0582", -mFWIWD_0583 + mFWIWD_0576);
            this.nsetLong("mFWIWD_0585", mFWIWD_0583 - mFWIWD_0576);
            long mFWIWD_0598 = this.getLong("mFWIWD_0595");
            long mFWIWD_0596 = this.getLong("mFWIWD_0597");
            this.nsetLong("mFWIWD_0600", -mFWIWD_0598 + mFWIWD_0596);
            this.nsetLong("mFWIWD_0602", mFWIWD_0598 - mFWIWD_0596);
            long mFWIWD_0616 = this.getLong("mFWIWD_0612");
            long mFWIWD_0611 = this.getLong("mFWIWD_0615");
            this.nsetLong("mFWIWD_0617", -mFWIWD_0616 + mFWIWD_0611);
            this.nsetLong("mFWIWD_0620", mFWIWD_0616 - mFWIWD_0611);
            long mFWIWD_0633 = this.getLong("mFWIWD_0630");
            long mFWIWD_0631 = this.getLong("mFWIWD_0632");
            this.nsetLong("mFWIWD_0635", -mFWIWD_0633 + mFWIWD_0631);
            this.nsetLong("mFWIWD_0637", mFWIWD_0633 - mFWIWD_0631);
            long mFWIWD_0651 = this.getLong("mFWIWD_0647");
            long mFWIWD_0646 = this.getLong("mFWIWD_0650");
            this.nsetLong("mFWIWD_0652", -mFWIWD_0651 + mFWIWD_0646);
            this.nsetLong("mFWIWD_0655", mFWIWD_0651 - mFWIWD_0646);
            long mFWIWD_0668 = this.getLong("mFWIWD_0665");
            long mFWIWD_0666 = this.getLong("mFWIWD_0667");
            this.nsetLong("mFWIWD_0670", -mFWIWD_0668 + mFWIWD_0666);
            this.nsetLong("mFWIWD_0672", mFWIWD_0668 - mFWIWD_0666);
            long mFWIWD_0686 = this.getLong("mFWIWD_0682");
            long mFWIWD_0681 = this.getLong("mFWIWD_0685");
            this.nsetLong("mFWIWD_0687", -mFWIWD_0686 + mFWIWD_0681);
            this.nsetLong("mFWIWD_0690", mFWIWD_0686 - mFWIWD_0681);
            long mFWIWD_0703 = this.getLong("mFWIWD_0700");
            long mFWIWD_0701 = this.getLong("mFWIWD_0702");
            this.nsetLong("mFWIWD_0705", -mFWIWD_0703 + mFWIWD_0701);
            this.nsetLong("mFWIWD_0707", mFWIWD_0703 - mFWIWD_0701);
            long mFWIWD_0721 = this.getLong("mFWIWD_0717");
            long mFWIWD_0716 = this.getLong("mFWIWD_0720");
            this.nsetLong("mFWIWD_0722", -mFWIWD_0721 + mFWIWD_0716);
            this.nsetLong("mFWIWD_0725", mFWIWD_0721 - mFWIWD_0716);
            // Single inputs for the second section: 0730, 0750, 0790 and 0810 join 0820; 0740,
            // 0760, 0770 and 0800 join 0830.
            long mFWIWD_0731 = this.getLong("mFWIWD_0730");
            long mFWIWD_0741 = this.getLong("mFWIWD_0740");
            long mFWIWD_0751 = this.getLong("mFWIWD_0750");
            long mFWIWD_0761 = this.getLong("mFWIWD_0760");
            long mFWIWD_0771 = this.getLong("mFWIWD_0770");
            long mFWIWD_0791 = this.getLong("mFWIWD_0790");
            long mFWIWD_0801 = this.getLong("mFWIWD_0800");
            long mFWIWD_0811 = this.getLong("mFWIWD_0810");
            long temp_07201 = this.setLong("mFWIWD_0820", this.getLongTotal("mFWIWD_", "0512,0530,0547,0565,0582,0600,0617,0635,0652,0670,0687,0705,0722") + mFWIWD_0731 + mFWIWD_0751 + mFWIWD_0791 + mFWIWD_0811);
            long mFWIWD_0821 = this.getLongTotal("mFWIWD_", "0515,0532,0550,0567,0585,0602,0620,0637,0655,0672,0690,0707,0725") + mFWIWD_0741 + mFWIWD_0761 + mFWIWD_0771 + mFWIWD_0801;
            long mFWIWD_0831 = this.setLong("mFWIWD_0830", mFWIWD_0821);
            // Second section result, built the same way as 0440.
            long mFWIWD_0841 = this.setLong("mFWIWD_0840", mFWIWD_0831 - temp_07201);
            // The sign of this combined result chooses between the gain handling at 1010 and the
            // loss handling at 1040.
            long mFWID2_1001 = this.setLong("mFWID2_1000", mFWIWD_0441 + mFWIWD_0841);
            // Positive results only. The part handled here is the second section result, limited
            // to the combined total and floored at zero. Example: 0440 = 2000 and 0840 = 3000 give
            // 1000 = 5000, so 1010 = 3000 and 1020 = 1800.
            long mFWID2_1011 = this.setLong("mFWID2_1010", mFWID2_1001 <= 0 ? 0 : Math.Max(0, Math.Min(mFWIWD_0841, mFWID2_1001)));
            long mFWID2_1021 = this.setLong("mFWID2_1020", mFWID2_1011 * 0.6);
            long mFWID2_1031 = this.nsetLong("mFWID2_1030", mFWID2_1001 - mFWID2_1021);
            // Loss allowance: zero unless the combined result is negative, and then at most 500. A
            // result of -1200 gives 500; a result of -300 gives 300.
            long mFWID2_1041 = this.setLong("mFWID2_1040", mFWID2_1001 >= 0 ? 0 : Math.Min(-mFWID2_1001, 500));
            // Federal amount copied in for comparison. It is read again for 1090 below.
            long mFWID2_1051 = this.setLong("mFWID2_1050", this.getLong("mF1040_0450"));
            long mFWID2_1061 = this.setLong("mFWID2_1060", mFWID2_1031);
            // The two lines write both directions of the gap between the Wisconsin figure 1060 and
            // the federal figure 1050.
            long mFWID2_1071 = this.nsetLong("mFWID2_1070", mFWID2_1061 - mFWID2_1051);
            long mFWID2_1081 = this.nsetLong("mFWID2_1080", mFWID2_1051 - mFWID2_1061);
            // 1090 comes from the negated federal amount, and 1100 repeats the loss allowance.
            long mFWID2_1091 = this.nsetLong("mFWID2_1090", -this.getLong("mF1040_0450"));
            long mFWID2_1101 = this.nsetLong("mFWID2_1100", mFWID2_1041);
            long mFWID2_1111;
            long mFWID2_1121;
            // Only one of 1110 and 1120 gets the gap between 1100 and 1090; the other is zero.
            // Example: 1100 = 500 and 1090 = 300 give 1110 = 200 and 1120 = 0. Ties go to the else
            // branch.
            if (mFWID2_1101 > mFWID2_1091)
            {
                mFWID2_1111 = this.nsetLong("mFWID2_1110", mFWID2_1101 - mFWID2_1091);
                mFWID2_1121 = this.nsetLong("mFWID2_1120", 0);
            }
            else
            {
                mFWID2_1111 = this.nsetLong("mFWID2_1110", 0);
                mFWID2_1121 = this.nsetLong("mFWID2_1120", mFWID2_1091 - mFWID2_1101);
            }
            // Each output field combines one direction from the 1070/1080 pair with one from the
            // 1110/1120 pair.
            this.setLong("mFWI01_0660", mFWID2_1081 + mFWID2_1111);
            this.setLong("mFWI01_0630", mFWID2_1071 + mFWID2_1121);
            // This block runs only when the loss is bigger than the allowance. A combined -1200
            // against an allowance of 500 qualifies, while -400 against 400 does not.
            if (-mFWID2_1001 > mFWID2_1041)
            {
                // The first sub-block starts from the negated first section result. When that is
                // zero, fields 1140 through 1170 are zeroed.
                long mFWID2_1131 = this.nsetLong("mFWID2_1130", -mFWIWD_0441);
                long mFWID2_1162;
                if (mFWID2_1131 == 0)
                {
                    long mFWID2_1141 = this.setLong("mFWID2_1140", 0);
                    long mFWID2_1151 = this.setLong("mFWID2_1150", 0);
                    mFWID2_1162 = this.setLong("mFWID2_1160", 0);
                    long mFWID2_1171 = this.setLong("mFWID2_1170", 0);
                }
                else
                {
                    long mFWID2_1142 = this.nsetLong("mFWID2_1140", mFWIWD_0841);
                    long mFWID2_1152 = this.setLong("mFWID2_1150", mFWID2_1131 - mFWID2_1142);
                    // The allowance is applied first here: 1160 takes at most 1040 from 1150, and
                    // 1170 keeps the rest. For example, 1150 = 1000 with 1040 = 500 gives 1160 =
                    // 500 and 1170 = 500.
                    mFWID2_1162 = this.setLong("mFWID2_1160", Math.Min(mFWID2_1041, mFWID2_1152));
                    long mFWID2_1172 = this.setLong("mFWID2_1170", mFWID2_1152 - mFWID2_1162);
                }
                // The second sub-block does the same for the second section, starting from the
                // negated 0840.
                long mFWID2_1181 = this.nsetLong("mFWID2_1180", -mFWIWD_0841);
                if (mFWID2_1181 == 0)
                {
                    long mFWID2_1191 = this.setLong("mFWID2_1190", 0);
                    long mFWID2_1201 = this.setLong("mFWID2_1200", 0);
                    long mFWID2_1211 = this.setLong("mFWID2_1210", 0);
                    long mFWID2_1221 = this.setLong("mFWID2_1220", 0);
                }
                else
                {
                    long mFWID2_1192 = this.nsetLong("mFWID2_1190", mFWIWD_0441);
                    long mFWID2_1202 = this.setLong("mFWID2_1200", mFWID2_1181 - mFWID2_1192);
                    // 1210 is whatever allowance remains after 1160. 1160 is set only when the
                    // first sub-block took its else path, and stays zero otherwise. With 1160 =
                    // 500 and 1040 = 500 nothing remains, so 1220 equals 1200.
                    long mFWID2_1212 = this.setLong("mFWID2_1210", mFWID2_1041 - mFWID2_1162);
                    long mFWID2_1222 = this.setLong("mFWID2_1220", mFWID2_1202 - mFWID2_1212);
                }
            }
            else
            {
                // Outside the excess-loss case, all ten split fields are written as zero, so stale
                // values from an earlier run do not remain.
                long mFWID2_1132 = this.setLong("mFWID2_1130", 0);
                long mFWID2_1143 = this.setLong("mFWID2_1140", 0);
                long mFWID2_1153 = this.setLong("mFWID2_1150", 0);
                long mFWID2_1163 = this.setLong("mFWID2_1160", 0);
                long mFWID2_1173 = this.setLong("mFWID2_1170", 0);
                long mFWID2_1182 = this.setLong("mFWID2_1180", 0);
                long mFWID2_1193 = this.setLong("mFWID2_1190", 0);
                long mFWID2_1204 = this.setLong("mFWID2_1200", 0);
                long mFWID2_1213 = this.setLong("mFWID2_1210", 0);
                long mFWID2_1223 = this.setLong("mFWID2_1220", 0);
            }
        }
        public WisconsinScheduleD()
        {
        }
    }
}
