/*
 * Totals six mFVAP2_ entries into mFVAP2_0069 and mFVA60_0315F64L12, which Va760Form reads back,
 * sets PVA760ADJP2 when positive and refreshes PVAP2.
 */
using Dalraren.@base;
public class Va760Adjustment2: TaxCalculation
{
  public override void docalc()
  {
    setBoolean("rbFVA760ADJP2",true);
    // Packs the two B results into 0 to 3: both true gives 1+2=3, only the second gives 2.
    setLong("mFVAP2_0097L1",
                  (B("rbFVAP2_9000") ? 1 : 0) +
                   (B("rbFVAP2_9005") ? 2 : 0));
    long mFVA60_0315F64L12 = setLong("mFVAP2_0069",getLongTotal("mFVAP2_","0060,0061,0062,0064,0066,0068"));
    setBoolean("PVA760ADJP2",mFVA60_0315F64L12 > 0);
    setLong("mFVA60_0315F64L12",mFVA60_0315F64L12);

    setBoolean("PVAP2",B("PVA760ADJP1") || B("PVA760ADJP2") || B("PVA760ADJP3"));
  }

}
