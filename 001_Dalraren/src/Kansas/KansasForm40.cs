/*
 * Computes the Kansas Form 40 return by copying preparer and federal 1040 values into Kansas
 * fields. Income mFKS40_0360 is mFKS40_0350 plus the schedule result; the deduction and 2250 per
 * counted person come off it, and CalcTax prices the remainder. KansasSchedule and
 * KansasIndividualTax run as sub-calculations partway through and must finish before their output
 * fields are read. Credits, withholding and entered payments are then netted against the tax to
 * give either a balance due or an overpayment. Setting PKS40 at the end tells KansasStateTaxes to
 * list the form's pages.
 */
namespace Dalraren.Kansas; 

public class KansasForm40
    : Dalraren.@base.TaxCalculation
{

    public override void docalc()
    {
        bool cn = true;
        // Runs once per return: the loop clears the string fields mFKS40_0525 through mFKS40_0985
        // in steps of five (985 is the last index below 990), and the flag then stays set.
        if (!this.B("rbFKS40_2009"))
        {
            for (int index = 525; index < 990; index += 5)
                this.setString("mFKS40_0" + index, "");
            this.setBoolean("rbFKS40_2009", true);
        }
        this.addTitle("Kansas Individual Income Taxes");
        this.setString("sFKS40_0300F1L10", "VENDORSW01");
        this.setString("sFKS40_0300F11L31", this.getString("rFPREP_1340"));
        this.setString("telFKS40_0300F42L10", this.getString("telFPREP_1420"));
        this.setString("sFKS40_0300F52L13", this.getString("chFPREP_1338"));
        this.setBoolean("rbFKS40_0310F1CK", true);
        // XOR with the constant true simply inverts the flag that is read.
        this.setBoolean("rbFKS40_0310F34CN", this.B("") ^ cn);
        // The Y/N markers record whether dF1040_0020 and, for FS2 filers only, dF1040_0040 are
        // present; rbFKS40_9000 is set when either date is.
        this.setString("sFKS40_0310F35", this.getDate("dF1040_0020") != null ? "Y" : "N");
        this.setString("sFKS40_0310F36", !this.B("rbF1040_FS2") ? "N" : (this.getDate("dF1040_0040") != null ? "Y" : "N"));
        this.setBoolean("rbFKS40_9000", this.getDate("dF1040_0020") != null || this.getDate("dF1040_0040") != null);
        if (!this.B("") && !this.B("") && (!this.B("") && !this.B("")))
        {
            // The first matching federal status wins; FS4 and FS5 both map to the same box F2CU,
            // and no box is set when none matches.
            if (this.B("rbF1040_FS1"))
                this.setBoolean("rbFKS40_0310F2CS", true);
            else if (this.B("rbF1040_FS2"))
                this.setBoolean("rbFKS40_0310F2CF", true);
            else if (this.B("rbF1040_FS3"))
                this.setBoolean("rbFKS40_0310F2CM", true);
            else if (this.B("rbF1040_FS4"))
                this.setBoolean("rbFKS40_0310F2CU", true);
            else if (this.B("rbF1040_FS5"))
                this.setBoolean("rbFKS40_0310F2CU", true);
        }
        this.setString("sFKS40_0310F10L8", "20090101");
        this.setString("sFKS40_0310F18L8", "20091231");
        // The person count is federal mF1040_0355 plus one when FS4 is chosen; e.g. 3 + 1 = 4,
        // which mFKS40_0370 turns into 4 × 2250 = 9000.
        this.setLong("mFKS40_9350", this.getLong("mF1040_0355"));
        this.setLong("mFKS40_9360", !this.B("rbF1040_FS4") ? 0L : 1L);
        this.setLong("mFKS40_0310F7L2", this.getLong("mFKS40_9350") + this.getLong("mFKS40_9360"));
        long val1_1 = this.setLong("mFKS40_0350", this.getLong("mF1040_0750"));
        // Amounts stay signed; a separate one-character field holds a space for zero or positive
        // and "-" for negative, the same pattern used for 0355 and 0360 below.
        this.setString("sFKS40_0350", val1_1 >= 0L ? " " : "-");
        // KansasSchedule writes mFKS40_0355, so it must run before that field is read below;
        // otherwise the schedule flag and the value are zeroed.
        if (this.B(""))
            this.CallSub(new KansasSchedule());
        else
        {
            this.setBoolean("PKSSCHS", false);
            this.setLong("mFKS40_0355", 0L);
        }
        long longt1 = this.getLong("mFKS40_0355");
        this.setString("sFKS40_0355", longt1 >= 0L ? " " : "-");
        long num1 = this.setLong("mFKS40_0360", val1_1 + longt1);
        this.setString("sFKS40_0360", num1 >= 0L ? " " : "-");
        long longt2;
        // With Schedule A, the Kansas deduction starts as mFSCHA_0520 minus mFSCHA_0090.
        if (this.B("rbFSCHA"))
        {
            longt2 = this.getLong("mFSCHA_0520") - this.getLong("mFSCHA_0090");
            if (this.B("rbFSCHA_0510"))
            {
                // Percentage of mFWL28_0098 over mFWL28_0030, capped at 100; a positive numerator
                // over zero gives infinity, which the cap also turns into 100.
                double num3 = this.getLong("mFWL28_0098") * 100.0 / this.getLong("mFWL28_0030");
                if (num3 > 100.0)
                    num3 = 100.0;
                long long1_1 = this.getLong("mFSCHA_0090");
                // Only the rest of mFSCHA_0090, beyond the kept share, is subtracted from
                // mFSCHA_0520, floored at 0; e.g. 300 of 1200 is 25%, and 25% of 2000 plus 0.49 is
                // 500.49, converted to 500, so 1500 is subtracted.
                long @long = com.ms.vjsharp.util.Utilities.doubleToLong(num3 * long1_1 / 100.0 + 0.49);
                long val1_2 = long1_1 - @long;
                longt2 = this.getLong("mFSCHA_0520") - val1_2;
                if (longt2 < 0L)
                    longt2 = 0L;
            }
        }
        else
        {
            // Without Schedule A, the amount is the one picked by the first of four flags that
            // holds (3000, 6000, 3850 or 4500), or 0 if none does.
            longt2 = !this.B("") ? (!this.B("") ? (!this.B("") ? (!this.B("") ? 0L : 4500L) : 3850L) : 6000L) : 3000L;
            // Either branch caps the amount at 500 plus mF1040_EI; e.g. 6000 with 2000 in
            // mF1040_EI becomes 2500.
            if (this.B("rbF1040EZ") && this.B("rbF1040_0784"))
                longt2 = System.Math.Min(longt2, 500L + this.getLong("mF1040_EI"));
            else if (!this.B("rbF1040_0160") || this.B("rbF1040_FS2") && !this.B("rbF1040_0163"))
                longt2 = System.Math.Min(longt2, 500L + this.getLong("mF1040_EI"));
            // For 1040 and 1040A filers, mF1040_0783 times 700 or 850 is added; e.g. 2 × 850 =
            // 1700.
            if (this.B("rbF1040A") || this.B("rbF1040"))
                longt2 = longt2 + this.getLong("mF1040_0783") * (!this.B("") && !this.B("") ? 700 : 850);
        }
        // Taxable income mFKS40_0380 is 0360 less the deduction 0365 and the 2250-per-person
        // amount 0370; CalcTax then prices it into 0385.
        long longt3 = this.setLong("mFKS40_0365", longt2);
        long num4 = this.setLong("mFKS40_0370", 2250L * this.getLong("mFKS40_0310F7L2"));
        long num5 = this.setLong("mFKS40_0375", longt3 + num4);
        long num6 = this.nsetLong("mFKS40_0380", num1 - num5);
        long num7 = this.setLong("mFKS40_0385", KansasForm40.CalcTax(this.B(""), num6));
        // Otherwise the listed fields, including mFKS40_0390 read later, are zeroed so earlier
        // values do not carry into the totals below.
        if (this.B(""))
        {
            this.CallSub(new KansasIndividualTax());
        }
        else
        {
            this.setBoolean("PKSSCHS", false);
            this.setLong("mFKS40_0390", 0L);
            this.setLong("mFKS40_0810", 0L);
            this.setLong("mFKS40_0625", 0L);
            this.setLong("mFKS40_0635", 0L);
            this.setLong("mFKS40_0645", 0L);
            this.setLong("mFKS40_0655", 0L);
            this.setLong("mFKS40_0665", 0L);
            this.setLong("mFKS40_0675", 0L);
            this.setLong("mFKS40_0685", 0L);
            this.setLong("mFKS40_0695", 0L);
            this.setLong("mFKS40_0705", 0L);
            this.setLong("mFKS40_0715", 0L);
            this.setLong("mFKS40_0735", 0L);
            this.setLong("mFKS40_0740", 0L);
            this.setLong("mFKS40_0750", 0L);
            this.setLong("mFKS40_0760", 0L);
            this.setLong("mFKS40_0770", 0L);
            this.setLong("mFKS40_0780", 0L);
            this.setLong("mFKS40_0790", 0L);
            this.setLong("mFKS40_0795", 0L);
            this.setLong("mFKS40_0805", 0L);
            this.setLong("mFKS40_0810", 0L);
        }
        long num8;
        long val1_3;
        long num10;
        long val1_4;
        // In this branch the tax is used whole: 0400 adds 13% of the Form 4972 amounts when P4972
        // or P4972S is set, and 0460 takes 15% of mF1040_1180.
        if (this.B(""))
        {
            num8 = this.setLong("mFKS40_0390", 0L);
            long num9 = this.setLong("mFKS40_0395", 0L);
            val1_3 = this.setLong("mFKS40_0400", (this.B("P4972") ? this.getLong("mF4972_0705") * 0.13 : 0.0) + (this.B("P4972S") ? this.getLong("mF4972S_0705") * 0.13 : 0.0));
            num10 = this.setLong("mFKS40_0405", num7 + val1_3);
            val1_4 = this.setLong("mFKS40_0460", 0.15 * this.getLong("mF1040_1180"));
        }
        else
        {
            // Here the tax is scaled by mFKS40_0390 read as a fraction of 1,000,000; e.g. 600000
            // and a tax of 1000 give 600.
            num8 = this.getLong("mFKS40_0390");
            long num9 = this.setLong("mFKS40_0395", num8 / 1000000.0 * num7);
            val1_3 = this.setLong("mFKS40_0400", 0L);
            num10 = this.setLong("mFKS40_0405", num9);
            val1_4 = this.setLong("mFKS40_0460", 0L);
        }
        long longt4 = this.getLong("mFKS40_0410");
        // 25% of mFSCH2_0339 counts only when PSCH2 or P2441 is set; 0425 adds it to the entered
        // 0410 and 0420, and 0430 is the tax left after them.
        long num11 = this.setLong("mFKS40_0415", !this.B("PSCH2") && !this.B("P2441") ? 0.0 : 0.25 * this.getLong("mFSCH2_0339"));
        long longt5 = this.getLong("mFKS40_0420");
        long num12 = this.setLong("mFKS40_0425", longt4 + num11 + longt5);
        long num13 = this.nsetLong("mFKS40_0430", num10 - num12);
        // A fixed amount by band of income 0360: 5 below 15000, then 15, 25, 35 and 45 in steps of
        // 15000, and 0.068% from 75000 up; e.g. 100000 gives 68.
        long val1_5 = this.setLong("mFKS40_0435", num1 >= 15000L ? (num1 >= 30000L ? (num1 >= 45000L ? (num1 >= 60000L ? (num1 >= 75000L ? num1 * 0.00068 : 45.0) : 35.0) : 25.0) : 15.0) : 5.0);
        long num14 = this.setLong("mFKS40_0440", num13 + val1_5);
        // Withholding is summed from W-2s for KS; 0475 later adds the entered payments, the 15%
        // amount 0460 and the per-person amount 0470.
        long num15 = this.setLong("mFKS40_0445", this.getW2StateWithholding("KS"));
        long longt6 = this.getLong("mFKS40_0450");
        long longt7 = this.getLong("mFKS40_0455");
        long longt8 = this.getLong("mFKS40_0465");
        long num16 = num1 + this.getLong("mFKS40_0560") + this.getLong("mFKS40_0575");
        // The per-person amount 0470 applies only if one of these holds: a listed schedule flag, a
        // positive mF1040_0240, or an 8879 date before the fixed cutoff (the spouse's date counts
        // only for FS2).
        bool flag1 = false;
        if (this.B("PSCHR") || this.B("PSCH3") || (this.B("") || this.B("PSCH3S")))
            flag1 = true;
        if (this.getLong("mF1040_0240") > 0L)
            flag1 = true;
        java.util.Date date = new java.util.Date("01/01/1950");
        if (this.getDate("dF8879_0010") != null && this.getDate("dF8879_0010").before(date))
            flag1 = true;
        if (this.B("rbF1040_FS2") && this.getDate("dF8879_0040") != null && this.getDate("dF8879_0040").before(date))
            flag1 = true;
        // The rate is 84 per person when 0360 plus 0560 and 0575 is under 15950, 41 under 31900,
        // and 0 above; e.g. 4 people at 20000 give 164.
        long val1_6 = this.setLong("mFKS40_0470", (!flag1 ? 0 : (num16 >= 15950L ? (num16 >= 31900L ? 0 : 41) : 84)) * this.getLong("mFKS40_0310F7L2"));
        long num17;
        long num18;
        // Entered 9060 and 9070 count only when rbFKS40_9300 is set; otherwise they are reset to
        // 0.
        if (this.B("rbFKS40_9300"))
        {
            num17 = this.getLong("mFKS40_9060");
            num18 = this.getLong("mFKS40_9070");
        }
        else
        {
            num17 = this.setLong("mFKS40_9060", 0L);
            num18 = this.setLong("mFKS40_9070", 0L);
        }
        long num19 = this.setLong("mFKS40_0475", num15 + longt6 + longt7 + val1_4 + longt8 + val1_6 + num17 - num18);
        long longt9 = this.getLong("mFKS40_0485");
        long longt10 = this.getLong("mFKS40_0490");
        long longt11 = this.getLong("mFKS40_0495");
        long longt12 = this.getLong("mFKS40_0510");
        long longt13 = this.getLong("mFKS40_0515");
        long longt14 = this.getLong("mFKS40_0520");
        long longt15 = this.getLong("mFKS40_0525");
        long longt16 = this.getLong("mFKS40_0530");
        long num20;
        long num21;
        long num22;
        long num23;
        // Balance-due branch: 0480 is tax minus payments, 0500 adds the other entered amounts to
        // it, and the refund fields are zeroed.
        if (num14 + longt13 + longt14 > num19)
        {
            num20 = this.setLong("mFKS40_0480", num14 - num19);
            num21 = this.setLong("mFKS40_0500", num20 + longt9 + longt10 + longt11 + longt13 + longt14 + longt15 + longt16);
            num22 = this.setLong("mFKS40_0505", 0L);
            num23 = this.setLong("mFKS40_0535", 0L);
        }
        else
        {
            // Overpayment branch: 0505 is payments minus tax, and 0535 is what remains after
            // amounts 0510 through 0530.
            num20 = this.setLong("mFKS40_0480", 0L);
            num21 = this.setLong("mFKS40_0500", 0L);
            num22 = this.setLong("mFKS40_0505", num19 - num14);
            num23 = this.nsetLong("mFKS40_0535", num22 - longt12 - longt13 - longt14 - longt15 - longt16);
        }
        if (this.B("rbFSTATE_DDEP") || this.B("rbFSTATE_DPAY"))
            this.setString("chFKS40_0032", "1");
        else
            this.setString("chFKS40_0032", "");
        long longt17 = this.getLong("mFKS40_9080");
        this.setString("mFKS40_0305F9L10", "");
        this.setString("sFKS40_0305F9L12", "");
        this.setString("dFKS40_0305F1L8", "");
        // KansasStateTaxes reads PKS40 after this sub-calculation returns, to list the Form 40
        // pages.
        this.setBoolean("PKS40", true);
    }

    /// <summary>
    /// Income from 25 up to 50000 is moved to the middle of its 50-wide band. Three rates (3.5%,
    /// 6.25%, 6.45%) then apply, with bracket edges at 30000 and 60000 when mflag is set and at
    /// 15000 and 30000 otherwise. The base amounts 1050/2925 and 525/1462.5 keep the brackets
    /// continuous, and income of zero or less gives 0. E.g. mflag false with 20000: the middle is
    /// 20025, and (20025 − 15000) × 0.0625 + 525 + 0.49 = 839.5525 before conversion.
    /// </summary>
    public static long CalcTax(bool mflag, long inc)
    {
        long num = 0;
        long longt = inc;
        // Below 25 the band value is 0; from 50000 up the income is used as it is.
        if (longt < 25L)
            longt = 0L;
        else if (longt < 50000L)
            longt = inc / 50L * 50L + 25L;
        if (mflag)
        {
            if (inc <= 0L)
                num = 0L;
            else if (longt <= 30000L)
                num = com.ms.vjsharp.util.Utilities.doubleToLong(longt * 0.035 + 0.49);
            else if (longt <= 60000L)
                num = com.ms.vjsharp.util.Utilities.doubleToLong((longt - 30000L) * 0.0625 + 1050.0 + 0.49);
            else
                num = com.ms.vjsharp.util.Utilities.doubleToLong((longt - 60000L) * 0.0645 + 2925.0 + 0.49);
        }
        else if (inc <= 0L)
            num = 0L;
        else if (longt <= 15000L)
            num = com.ms.vjsharp.util.Utilities.doubleToLong(longt * 0.035 + 0.49);
        else if (longt <= 30000L)
            num = com.ms.vjsharp.util.Utilities.doubleToLong((longt - 15000L) * 0.0625 + 525.0 + 0.49);
        else
            num = com.ms.vjsharp.util.Utilities.doubleToLong((longt - 30000L) * 0.0645 + 1462.5 + 0.49);
        return num;
    }
}
