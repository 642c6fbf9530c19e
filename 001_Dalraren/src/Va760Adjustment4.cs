/*
 * Computes the amount Va760Form reads back as mFVA60_0475. It totals four mFVADJ_ amounts and
 * counts the non-null entries among four string fields. It then either zeroes every output or
 * takes the larger of 300 per counted entry and 20% of mF1040_1180, capped by mFVA60_0445.
 * Va760Form must set mFVA60_0320F73L2, mFVA60_9362 and mFVA60_0445 before calling it.
 */
using Dalraren.@base;
using System;

public class Va760Adjustment4: TaxCalculation
{
  public override void docalc()
  {
    setBoolean("rbFVA760ADJP4",true);
    long FVADJ_0104 = setLong("mFVADJ_0104",getLongTotal("mFVADJ_","0094,0097,0100,0103"));
    // Each of the four fields adds 1 when not null, so the count runs from 0 to 4.
    long FVADJ_0105L2 = setLong("mFVADJ_0105L2",(isNull("sFVADJ_0092L25") ? 0 : 1)+
                       (isNull("sFVADJ_0095L25") ? 0 : 1)+
                       (isNull("sFVADJ_0098L25") ? 0 : 1)+
                       (isNull("sFVADJ_0101L25") ? 0 : 1));
    long FVADJ_0106L2;
    long FVADJ_0107;
    long FVADJ_0108;
    long FVADJ_0109;
    long FVADJ_0110;
    long FVADJ_0111;
    // The limit is 10210 for a count below 2 and grows by 3480 for each entry after the first,
    // e.g. a count of 3 gives 10210+2*3480=17170; a total above it, or four empty fields, zeroes
    // every output.
    if((isEmpty("sFVADJ_0092L25") && isEmpty("sFVADJ_0095L25") && isEmpty("sFVADJ_0098L25") && isEmpty("sFVADJ_0101L25")) ||
       FVADJ_0104 > (FVADJ_0105L2 >= 2 ? 10210+(FVADJ_0105L2-1)*3480 : 10210))
    {
      FVADJ_0106L2 = setLong("mFVADJ_0106L2",(long)0);
      FVADJ_0107 = setLong("mFVADJ_0107",(long)0);
      FVADJ_0108 = setLong("mFVADJ_0108",(long)0);
      FVADJ_0109 = setLong("mFVADJ_0109",(long)0);
      FVADJ_0110 = setLong("mFVADJ_0110",(long)0);
      FVADJ_0111 = setLong("mFVADJ_0111",(long)0);
    }
    else
    {
      FVADJ_0106L2 = setLong("mFVADJ_0106L2",getLong("mFVA60_0320F73L2")+
      getLong("mFVA60_9362"));
      FVADJ_0107 = setLong("mFVADJ_0107",FVADJ_0105L2*300);
      FVADJ_0108 = setLong("mFVADJ_0108",getLong("mF1040_1180"));
      FVADJ_0109 = setLong("mFVADJ_0109",FVADJ_0108*.2);
      FVADJ_0110 = setLong("mFVADJ_0110",java.lang.Math.max(FVADJ_0107,FVADJ_0109));
      // Example: a count of 2 and mF1040_1180 of 2000 give 600 and 400, so 600 is kept, then
      // limited by mFVA60_0445.
      FVADJ_0111 = setLong("mFVADJ_0111",java.lang.Math.min(FVADJ_0110,getLong("mFVA60_0445")));
    }
    // PVA760ADJP4 follows mFVADJ_0106L2, not the amount in mFVADJ_0111.
    setBoolean("PVA760ADJP4",FVADJ_0106L2 > 0);
    setBoolean("PVADJ",B("PVA760ADJP5") || B("PVA760ADJP6") || B("PVA760ADJP4"));
    if(FVADJ_0111 > getLong("mFVA60_0445"))
      FVADJ_0111 = getLong("mFVA60_0445");
    long FVA60_0475 = setLong("mFVA60_0475",FVADJ_0111);
  }

}
