/*
 * Totals the Indiana Schedule 2 amounts into mFIN40_0680, copies the total to mFIN40_0455 and sets
 * PIN40SCH2 when it is positive; IndianaStateTaxes uses that flag to add the shared schedule page.
 * It then builds six combined strings from paired fields.
 */
namespace Dalraren.finy9; 

public class IndianaSchedule2
    : Dalraren.@base.TaxCalculation
{

    public override void docalc()
    {
        this.addTitle("Indiana Schedule 2 Deductions");
        this.setBoolean("rbFIN40SCH2", true);
        long longt1 = this.getLong("mFIN40_0625");
        long longt2 = this.getLong("mFIN40_0630");
        // 9460 and 9470 enter the total here and are used again below as the amount half of the
        // first two strings.
        long num1 = this.getLong("mFIN40_9460") + this.getLong("mFIN40_9470");
        long longt3 = this.getLong("mFIN40_0635");
        long longt4 = this.getLong("mFIN40_9480");
        long num2 = this.getLongTotal("mFIN40_", "9490,9500,9510,9520");
        long val1 = this.setLong("mFIN40_0680", longt1 + longt2 + num1 + longt3 + longt4 + num2);
        this.setLong("mFIN40_0455", val1);
        // A total of zero or less leaves PIN40SCH2 false, so the schedule page is not listed for
        // Schedule 2.
        this.setBoolean("PIN40SCH2", val1 > 0L);
        // Unlike Schedule 1, each string is built only when its code field is nonzero (9540, 9560,
        // 9580, 9600, 9620, 0655). The code goes through ifix with 3 and its amount (9460, 9470,
        // 9490, 9500, 9510, 9520) through ifix with 8; otherwise the string is cleared.
        if (this.getLong("mFIN40_9540") != 0L)
            this.setString("mFIN40_0785", "" + this.ifix(this.getInt("mFIN40_9540"), 3) + this.ifix(this.getInt("mFIN40_9460"), 8));
        else
            this.setString("mFIN40_0785", "");
        if (this.getLong("mFIN40_9560") != 0L)
            this.setString("mFIN40_0790", "" + this.ifix(this.getInt("mFIN40_9560"), 3) + this.ifix(this.getInt("mFIN40_9470"), 8));
        else
            this.setString("mFIN40_0790", "");
        if (this.getLong("mFIN40_9580") != 0L)
            this.setString("mFIN40_0795", "" + this.ifix(this.getInt("mFIN40_9580"), 3) + this.ifix(this.getInt("mFIN40_9490"), 8));
        else
            this.setString("mFIN40_0795", "");
        if (this.getLong("mFIN40_9600") != 0L)
            this.setString("mFIN40_0800", "" + this.ifix(this.getInt("mFIN40_9600"), 3) + this.ifix(this.getInt("mFIN40_9500"), 8));
        else
            this.setString("mFIN40_0800", "");
        if (this.getLong("mFIN40_9620") != 0L)
            this.setString("mFIN40_0805", "" + this.ifix(this.getInt("mFIN40_9620"), 3) + this.ifix(this.getInt("mFIN40_9510"), 8));
        else
            this.setString("mFIN40_0805", "");
        if (this.getLong("mFIN40_0655") != 0L)
            this.setString("mFIN40_0810", "" + this.ifix(this.getInt("mFIN40_0655"), 3) + this.ifix(this.getInt("mFIN40_9520"), 8));
        else
            this.setString("mFIN40_0810", "");
    }
}
