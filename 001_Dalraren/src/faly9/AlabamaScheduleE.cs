/*
 * Computes the Alabama Schedule E totals from amounts stored under "mFALSE_" field names, writing
 * each derived line back with setLong and reusing its returned value for later lines. Amounts run
 * in three parallel columns, whose totals are subtracted from per-column gross figures and then
 * combined into one final figure.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using Dalraren.@base;

namespace Dalraren.faly9 {
  public class  AlabamaScheduleE : TaxCalculation  {




public override void docalc() {  
     addTitle ("Alabama Schedule E" );

       setBoolean("rbFALSE",true);

       long l125 = setLong("mFALSE_0125", getLong("mFALSE_0100") + getLong("mFALSE_0110") + getLong("mFALSE_0120"));
       long l155 = setLong("mFALSE_0155", getLong("mFALSE_0130") + getLong("mFALSE_0140") + getLong("mFALSE_0150"));
       long l380 = setLong("mFALSE_0380", getLong("mFALSE_0350") + getLong("mFALSE_0360") + getLong("mFALSE_0370"));

       // Each list picks the matching rows for one column, so 0970, 0980 and 0990 are column
       // totals that feed 1000 and 1050 through 1070.
       long l970 = setLong("mFALSE_0970", getLongTotal("mFALSE_", "0170,0200,0230,0260,0290,0320,0342,0350,0390,0420,0450,0480,0510,0580,0620,0660,0700,0740"));
       long l980 = setLong("mFALSE_0980", getLongTotal("mFALSE_", "0180,0210,0240,0270,0300,0330,0343,0360,0400,0430,0460,0490,0520,0590,0630,0670,0710,0750"));
       long l990 = setLong("mFALSE_0990", getLongTotal("mFALSE_", "0190,0220,0250,0280,0310,0340,0344,0370,0410,0440,0470,0500,0530,0600,0640,0680,0720,0760"));
       long l1000 = setLong("mFALSE_1000", l970 + l980 + l990);

       long l1040 = setLong("mFALSE_1040", getLongTotal("mFALSE_", "1010,1020,9000"));

       long l1050 = setLong("mFALSE_1050", l970 + getLong("mFALSE_1010"));
       long l1060 = setLong("mFALSE_1060", l980 + getLong("mFALSE_1020"));
       long l1070 = setLong("mFALSE_1070", l990 + getLong("mFALSE_9000"));

       // Each column's result is its 0100 or 0130 amount less that column's total, for example
       // 0100=500, 0130=0, l970=100 and 1010=20 give 1050=120 and 1080=380.
       long l1080 = setLong("mFALSE_1080", getLong("mFALSE_0100") + getLong("mFALSE_0130") - l1050);
       long l1090 = setLong("mFALSE_1090", getLong("mFALSE_0110") + getLong("mFALSE_0140") - l1060);
       long l1100 = setLong("mFALSE_1100", getLong("mFALSE_0120") + getLong("mFALSE_0150") - l1070);
       long l1150 = setLong("mFALSE_1150", l1080 + l1090 + l1100);
       long l1945 = setLong("mFALSE_1945", getLongTotal("mFALSE_", "1190,1240,1290,1350"));
       // The inner setLong's return value is stored again, so mFALS2_0080 and mFALSE_2000 hold the
       // same sum.
       long l2000 = setLong("mFALS2_0080", setLong("mFALSE_2000", l1150 + l1945));
       // PALSE is true if any of these totals is nonzero, including negative results.
       setBoolean ("PALSE", ((l2000 != 0 || l1150 != 0 || l125 != 0 || l155 != 0 || l380 != 0 || l1000 != 0 || l1040 != 0 || l1080 != 0 || l1090 != 0 || l1100 != 0)));

 }//End of method
}//End of class
}//End of namespace
