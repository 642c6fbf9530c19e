/*
 * Adds mFVA60_0490 to mFVADJ_9082, subtracts mFVADJ_9084, then stores the difference against
 * mFVA60_0445 in both directions, flagging PVA760ADJP6 when the result exceeds mFVA60_0445.
 */
using Dalraren.@base;
public class Va760Adjustment6: TaxCalculation
{
  public override void docalc()
  {
    setBoolean("rbFVA760ADJP6",true);

    long FVADJ_9083 = setLong("mFVADJ_9083",getLong("mFVADJ_9082")+
    getLong("mFVA60_0490"));
    long FVADJ_9085 = setLong("mFVADJ_9085",FVADJ_9083-getLong("mFVADJ_9084") );
    long FVADJ_9086 = nsetLong("mFVADJ_9086",getLong("mFVA60_0445")-FVADJ_9085);
    long FVADJ_9087 = nsetLong("mFVADJ_9087",FVADJ_9085-getLong("mFVA60_0445"));
    setBoolean("PVA760ADJP6",FVADJ_9087 > 0);
    setBoolean("PVADJ",B("PVA760ADJP5") || B("PVA760ADJP6") || B("PVA760ADJP4"));
  }

}
