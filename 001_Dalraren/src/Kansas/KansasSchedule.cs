/*
 * Builds the Kansas schedule result as the first group of fields minus the second, writing it to
 * 0620 and to mFKS40_0355 for KansasForm40 and setting PKSSCHS when it is nonzero.
 */
namespace Dalraren.Kansas; 

public class KansasSchedule
    : Dalraren.@base.TaxCalculation
{

    public override void docalc()
    {
        this.addTitle("Kansas Individual Income Taxes");
        this.setBoolean("rbFKSSCHS", true);
        // mF1040_0557 enters the second group only when mF1040_0750 is under 50000.
        this.setLong("mFKS40_0820", this.getLong("mF1040_0750") >= 50000L ? 0L : this.getLong("mF1040_0557"));
        long longtTotal = this.getLongTotal("mFKS40_", "0540,0545,0550,0555,0560");
        long val1_1 = this.setLong("mFKS40_0565", longtTotal);
        long longtTotal2 = this.getLongTotal("mFKS40_", "0820,0825,0570,0575,0580,0585,0590,0595,0600,0605,0610");
        long val1_2 = this.setLong("mFKS40_0615", longtTotal2);
        long val1_3 = this.setLong("mFKS40_0620", val1_1 - val1_2);
        this.setLong("mFKS40_0355", val1_3);
        this.setString("sFKS40_0620", val1_3 >= 0L ? " " : "-");
        this.setBoolean("PKSSCHS", val1_3 != 0L);
    }
}
