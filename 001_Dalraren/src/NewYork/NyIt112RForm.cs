using System;
using Dalraren.@base;

namespace Dalraren.NewYork
{
public class NyIt112RForm : TaxCalculation
{
public override void docalc()
   {     
     this.addTitle("New York IT-112-R");
     this.setBoolean("rbFNYIT112R",true);         
     this.setString("ssnFNY112R_0005",this.getString("ssnF1040_0010"));

     long mFNY112R_0010=this.setLong("mFNY112R_0010",this.getLong("mF1040_0375"));
     long mFNY112R_0020=this.getLong("mFNY112R_0020");
     long mFNY112R_0030=this.setLong("mFNY112R_0030",this.getLong("mF1040_0380"));
     long mFNY112R_0040=this.getLong("mFNY112R_0040");
     long mFNY112R_0050=this.setLong("mFNY112R_0050",this.getLong("mF1040_0394"));
     long mFNY112R_0060=this.getLong("mFNY112R_0060");
     long mFNY112R_0070=this.setLong("mFNY112R_0070",this.getLong("mF1040_0420"));
     long mFNY112R_0080=this.getLong("mFNY112R_0080");
     long mFNY112R_0090=this.setLong("mFNY112R_0090",this.B("rbFNYIT203")?this.getLong("mFNY203_2050"):this.getLong("mFNY201_2000"));
     long mFNY112R_0100=this.getLong("mFNY112R_0100");
     long mFNY112R_0110=this.setLong("mFNY112R_0110",this.B("rbFNYIT203")?this.getLong("mFNY203_2070"):this.getLong("mFNY201_2010"));
     long mFNY112R_0120=this.getLong("mFNY112R_0120");
     long mFNY112R_0130=this.setLong("mFNY112R_0130",this.B("rbFNYIT203")?this.getLong("mFNY203_2090"):this.getLong("mFNY201_2020"));
     long mFNY112R_0140=this.getLong("mFNY112R_0140");
     long mFNY112R_0150=this.setLong("mFNY112R_0150",this.B("rbFNYIT203")?this.getLong("mFNY203_2110"):this.getLong("mFNY201_2030"));
     long mFNY112R_0160=this.getLong("mFNY112R_0160");
     long mFNY112R_0170=this.setLong("mFNY112R_0170",this.B("rbFNYIT203")?this.getLong("mFNY203_2130"):this.getLong("mFNY201_2040"));
     long mFNY112R_0180=this.getLong("mFNY112R_0180");
     long mFNY112R_0190=this.setLong("mFNY112R_0190",this.B("rbFNYIT203")?this.getLong("mFNY203_2160"):this.getLong("mFNY201_2060"));
     long mFNY112R_0200=this.getLong("mFNY112R_0200");
     long mFNY112R_0210=this.setLong("mFNY112R_0210",this.B("rbFNYIT203")?this.getLong("mFNY203_2190"):this.getLong("mFNY201_2080"));
     long mFNY112R_0220=this.getLong("mFNY112R_0220");
     long mFNY112R_0230=this.setLong("mFNY112R_0230",this.B("rbFNYIT203")?this.getLong("mFNY203_2210"):this.getLong("mFNY201_2090"));
     long mFNY112R_0240=this.getLong("mFNY112R_0240");
     long mFNY112R_0250=this.setLong("mFNY112R_0250",this.B("rbFNYIT203")?this.getLong("mFNY203_2230"):this.getLong("mFNY201_2100"));
     long mFNY112R_0260=this.getLong("mFNY112R_0260");
     long mFNY112R_0270=this.setLong("mFNY112R_0270",this.getLong("mF1040_0557"));
     long mFNY112R_0280=this.getLong("mFNY112R_0280");
     long mFNY112R_0290=this.setLong("mFNY112R_0290",this.B("rbFNYIT203")?this.getLong("mFNY203_2300"):this.getLong("mFNY201_2150"));
     long mFNY112R_0300=this.getLong("mFNY112R_0300");
     // 0310 sums the fifteen odd-numbered lines and 0320 sums the fifteen even-numbered ones. 0330
     // and 0340 are subtracted from them next.
     long mFNY112R_0310=this.setLong("mFNY112R_0310",mFNY112R_0010+mFNY112R_0030+mFNY112R_0050+mFNY112R_0070+mFNY112R_0090+mFNY112R_0110+mFNY112R_0130+mFNY112R_0150+mFNY112R_0170+mFNY112R_0190+mFNY112R_0210+mFNY112R_0230+mFNY112R_0250+mFNY112R_0270+mFNY112R_0290);

     long mFNY112R_0320=this.setLong("mFNY112R_0320",mFNY112R_0020+mFNY112R_0040+mFNY112R_0060+mFNY112R_0080+mFNY112R_0100+mFNY112R_0120+mFNY112R_0140+mFNY112R_0160+mFNY112R_0180+mFNY112R_0200+mFNY112R_0220+mFNY112R_0240+mFNY112R_0260+mFNY112R_0280+mFNY112R_0300);
     long mFNY112R_0330=this.setLong("mFNY112R_0330",this.B("rbFNYIT203")?this.getLong("mFNY203_2380"):this.getLong("mFNY201_2210"));

     long mFNY112R_0340=this.getLong("mFNY112R_0340");

     long mFNY112R_0350=this.setLong("mFNY112R_0350",mFNY112R_0310 - mFNY112R_0330);
     long mFNY112R_0360=this.setLong("mFNY112R_0360",mFNY112R_0320 - mFNY112R_0340);
 
     long mFNY112R_0370=this.getLong("mFNY112R_0370");

     // 0370 goes into both series. 0400 and 0410 are then added separately to reach 0420 and 0430.
     long mFNY112R_0380=this.setLong("mFNY112R_0380",mFNY112R_0350 + mFNY112R_0370);
     long mFNY112R_0390=this.setLong("mFNY112R_0390",mFNY112R_0360 + mFNY112R_0370);

     long mFNY112R_0400=this.getLong("mFNY112R_0400");
     long mFNY112R_0410=this.getLong("mFNY112R_0410");

     long mFNY112R_0420=this.setLong("mFNY112R_0420",mFNY112R_0380 + mFNY112R_0400);
     long mFNY112R_0430=this.setLong("mFNY112R_0430",mFNY112R_0390 + mFNY112R_0410);

     long mFNY112R_0450=this.getLong("mFNY112R_0450");

     long mFNY112R_0460=this.getLong("mFNY112R_0460");

     // The percentage is stored under fFNY112R_9470 and copied unchanged to fFNY112R_0470. It is 0
     // when 0420 is zero, which avoids a division by zero, and 100 when 0430 exceeds 0420.
     // Otherwise, for example, 0430=30000 over 0420=120000 gives 25.0.
     double fFNY112R_9470=this.setDouble("fFNY112R_9470",mFNY112R_0420 != 0 ? (mFNY112R_0430<=mFNY112R_0420 ? (mFNY112R_0430)*100.0/(mFNY112R_0420) : 100):0);
     double fFNY112R_0470=this.setDouble("fFNY112R_0470",(fFNY112R_9470)*1.0);
     // 0480 uses the 9470 value, which equals 0470. With 25.0 and 0460=800, it comes to 200.
     long mFNY112R_0480=this.setLong("mFNY112R_0480",mFNY112R_0460*fFNY112R_9470/100);

     // 0490 is the lesser of 0450 and 0480, and PNY112R is set only when it is nonzero.
     long mFNY112R_0490=this.setLong("mFNY112R_0490",Math.Min(mFNY112R_0450,mFNY112R_0480));

     this.setBoolean("PNY112R",(mFNY112R_0490!=0) );

     long mFNY112R_0500=this.getLong("mFNY112R_0500");
     long mFNY112R_0510=this.getLong("mFNY112R_0510");
     long mFNY112R_0520=this.getLong("mFNY112R_0520");
    

  }
}
}
