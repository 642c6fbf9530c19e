/*
 * Sums state withholding from the W-2 records for a given state prefix; the two methods differ
 * only in which amount fields they add.
 */
namespace Dalraren.finy9; 

public class IndianaForm40EZ
    : Dalraren.@base.TaxCalculation
{

    /// <summary>
    /// Walks W-2 indexes from 0 until rFW2_0050_ is null. Each W-2 has four state slots, and a slot
    /// counts when its trimmed code starts with in_statename, so longer codes beginning with it
    /// also match and an empty name matches every slot.
    /// </summary>
    public virtual long getW2StateWithholdingST(string in_statename)
    {
        long num = 0L;
        for (int index = 0; !this.isNull("rFW2_0050_" + index); ++index)
        {
            if (this.getString("stateFW2_0370_" + index).Trim().StartsWith(in_statename))
                num += this.getLong("mFW2_0400_" + index);
            if (this.getString("stateFW2_0440_" + index).Trim().StartsWith(in_statename))
                num += this.getLong("mFW2_0470_" + index);
            if (this.getString("stateFW2_0490_" + index).Trim().StartsWith(in_statename))
                num += this.getLong("mFW2_0520_" + index);
            if (this.getString("stateFW2_0540_" + index).Trim().StartsWith(in_statename))
                num += this.getLong("mFW2_0570_" + index);
        }
        return num;
    }

    /// <summary>
    /// The walk and matching are the same, but the amounts added are 0407, 0477, 0527 and 0577.
    /// </summary>
    public virtual long getW2StateWithholdingC(string in_statename)
    {
        long num = 0L;
        for (int index = 0; !this.isNull("rFW2_0050_" + index); ++index)
        {
            if (this.getString("stateFW2_0370_" + index).Trim().StartsWith(in_statename))
                num += this.getLong("mFW2_0407_" + index);
            if (this.getString("stateFW2_0440_" + index).Trim().StartsWith(in_statename))
                num += this.getLong("mFW2_0477_" + index);
            if (this.getString("stateFW2_0490_" + index).Trim().StartsWith(in_statename))
                num += this.getLong("mFW2_0527_" + index);
            if (this.getString("stateFW2_0540_" + index).Trim().StartsWith(in_statename))
                num += this.getLong("mFW2_0577_" + index);
        }
        return num;
    }
}
