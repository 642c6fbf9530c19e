/*
 * Sums four mFVAP2_ entries into mFVAP2_0059 and mFVA60_0310F57L12, which Va760Form reads back,
 * flags PVA760ADJP1 when positive, and refreshes PVAP2 from all three part flags.
 */
using Dalraren.@base;
public class Va760Adjustment1: TaxCalculation
{
  public override void docalc()
  {
    setBoolean("rbFVA760ADJP1",true);
    long FVA60_0310F57L12 = setLong("mFVAP2_0059",getLongTotal("mFVAP2_","0053,0054,0056,0058"));
    setBoolean("PVA760ADJP1",FVA60_0310F57L12 > 0);
    setLong("mFVA60_0310F57L12",FVA60_0310F57L12);

    setBoolean("PVAP2",B("PVA760ADJP1") || B("PVA760ADJP2") || B("PVA760ADJP3"));
  }
}
