/*
 * Totals three mFVAP2_ entries into mFVAP2_0104 and mFVA60_0385, which Va760Form adds into
 * mFVA60_0395, then updates PVA760ADJP3 and PVAP2.
 */
using Dalraren.@base;
public class Va760Adjustment3: TaxCalculation
{
  public override void docalc()
  {
    setBoolean("rbFVA760ADJP3",true);
    long FVA60_0385 = setLong("mFVAP2_0104",getLongTotal("mFVAP2_","0099,0101,0103"));
    setBoolean("PVA760ADJP3",FVA60_0385 > 0);
    setLong("mFVA60_0385",FVA60_0385);

    setBoolean("PVAP2",B("PVA760ADJP1") || B("PVA760ADJP2") || B("PVA760ADJP3"));
  }

}
