/*
 * Totals the Indiana Schedule 1 amounts into mFIN40_0620, copies the total to mFIN40_0375 and sets
 * PIN40SCH1 when it is positive; IndianaStateTaxes uses that flag to add the schedule page. It
 * also builds four combined strings from paired code and amount fields.
 */
namespace Dalraren.finy9; 

public class IndianaSchedule1
    : Dalraren.@base.TaxCalculation
{

    public override void docalc()
    {
        this.addTitle("Indiana Schedule 1 Deductions");
        this.setBoolean("rbFIN40SCH1", true);
        // 9310 and 9335 are each capped at 2500; e.g. 3000 becomes 2500.
        long val1_1 = this.setLong("mFIN40_9320", System.Math.Min(2500L, this.getLong("mFIN40_9310")));
        long val1_2 = this.setLong("mFIN40_0520", val1_1);
        long val1_3 = this.setLong("mFIN40_0525", System.Math.Min(2500L, this.getLong("mFIN40_9335")));
        long val1_4 = this.setLong("mFIN40_0530", this.getLong("mF1040_0420"));
        long longt1 = this.getLong("mFIN40_0535");
        long val1_5 = this.setLong("mFIN40_0540", this.getLong("mF1040_0557"));
        long longt2 = this.getLong("mFIN40_0545");
        long longt3 = this.getLong("mFIN40_0550");
        long longt4 = this.getLong("mFIN40_0555");
        long longt5 = this.getLong("mFIN40_0560");
        long longt6 = this.getLong("mFIN40_0575");
        long longtTotal = this.getLongTotal("mFIN40_", "9420,9430,9440,9450");
        // The sum covers the capped values, the copied federal amounts, the entered fields and the
        // total of 9420 through 9450.
        long val1_6 = this.setLong("mFIN40_0620", val1_2 + val1_3 + val1_4 + longt1 + val1_5 + longt2 + longt3 + longt4 + longt5 + longt6 + longtTotal);
        // Each nonzero amount from 9420 to 9450 is joined with its code from 9380 to 9410 through
        // ifix with arguments 3 and 8; a zero amount clears the string.
        if (this.getLong("mFIN40_9420") != 0L)
            this.setString("mFIN40_0765", this.ifix(this.getInt("mFIN40_9380"), 3) + this.ifix(this.getInt("mFIN40_9420"), 8));
        else
            this.setString("mFIN40_0765", "");
        if (this.getLong("mFIN40_9430") != 0L)
            this.setString("mFIN40_0770", this.ifix(this.getInt("mFIN40_9390"), 3) + this.ifix(this.getInt("mFIN40_9430"), 8));
        else
            this.setString("mFIN40_0770", "");
        if (this.getLong("mFIN40_9440") != 0L)
            this.setString("mFIN40_0775", this.ifix(this.getInt("mFIN40_9400"), 3) + this.ifix(this.getInt("mFIN40_9440"), 8));
        else
            this.setString("mFIN40_0775", "");
        if (this.getLong("mFIN40_9450") != 0L)
            this.setString("mFIN40_0780", this.ifix(this.getInt("mFIN40_9410"), 3) + this.ifix(this.getInt("mFIN40_9450"), 8));
        else
            this.setString("mFIN40_0780", "");
        this.setLong("mFIN40_0375", val1_6);
        this.setBoolean("PIN40SCH1", val1_6 > 0L);
    }
}
