/*
 * Adds ten mFVADJ_ amounts into mFVADJ_0081 and copies the sum to mFVA60_0515, which Va760Form
 * adds to the final balance; sets PVA760ADJP5 when positive and refreshes PVADJ.
 */
using Dalraren.@base;
public class Va760Adjustment5: TaxCalculation
{
  public override void docalc()
  {
    setBoolean("rbFVA760ADJP5",true);

    long FVADJ_0081 =
    setLong("mFVADJ_0081",getLong("mFVADJ_0059")+getLong("mFVADJ_0062")+
      getLong("mFVADJ_0065")+getLong("mFVADJ_0066")+
      getLong("mFVADJ_0068")+getLong("mFVADJ_0070")+
      getLong("mFVADJ_0072")+getLong("mFVADJ_0074")+
      getLong("mFVADJ_0076")+getLong("mFVADJ_0078"));

    setBoolean("PVA760ADJP5",FVADJ_0081 > 0);

    long FVA60_0515 = setLong("mFVA60_0515",FVADJ_0081);

    setBoolean("PVADJ",B("PVA760ADJP5") || B("PVA760ADJP6") || B("PVA760ADJP4"));
  }

}
