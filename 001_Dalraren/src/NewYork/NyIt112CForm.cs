using System;
using Dalraren.@base;

namespace Dalraren.NewYork
{
public class NyIt112CForm : TaxCalculation
{
public override void docalc()
   {     
     this.addTitle("New York IT-112-C");

     this.setString("ssnFNY112C_0005",this.getString("ssnF1040_0010"));

     this.setBoolean("rbFNYIT112C",true);         

     long mFNY112C_0010=this.setLong("mFNY112C_0010",this.getLong("mF1040_0375"));
     long mFNY112C_0020=this.getLong("mFNY112C_0020");
     long mFNY112C_0030=this.setLong("mFNY112C_0030",this.getLong("mF1040_0380"));
     long mFNY112C_0040=this.getLong("mFNY112C_0040");
     long mFNY112C_0050=this.setLong("mFNY112C_0050",this.getLong("mF1040_0394"));
     long mFNY112C_0060=this.getLong("mFNY112C_0060");
     long mFNY112C_0070=this.setLong("mFNY112C_0070",this.getLong("mF1040_0420"));
     long mFNY112C_0080=this.getLong("mFNY112C_0080");
     long mFNY112C_0090=this.setLong("mFNY112C_0090",this.B("rbFNYIT203")?this.getLong("mFNY203_2050"):this.getLong("mFNY201_2000"));
     long mFNY112C_0100=this.getLong("mFNY112C_0100");
     long mFNY112C_0110=this.setLong("mFNY112C_0110",this.B("rbFNYIT203")?this.getLong("mFNY203_2070"):this.getLong("mFNY201_2010"));
     long mFNY112C_0120=this.getLong("mFNY112C_0120");
     long mFNY112C_0130=this.setLong("mFNY112C_0130",this.B("rbFNYIT203")?this.getLong("mFNY203_2090"):this.getLong("mFNY201_2020"));
     long mFNY112C_0140=this.getLong("mFNY112C_0140");
     long mFNY112C_0150=this.setLong("mFNY112C_0150",this.B("rbFNYIT203")?this.getLong("mFNY203_2110"):this.getLong("mFNY201_2030"));
     long mFNY112C_0160=this.getLong("mFNY112C_0160");
     long mFNY112C_0170=this.setLong("mFNY112C_0170",this.B("rbFNYIT203")?this.getLong("mFNY203_2130"):this.getLong("mFNY201_2040"));
     long mFNY112C_0180=this.getLong("mFNY112C_0180");
     long mFNY112C_0190=this.setLong("mFNY112C_0190",this.B("rbFNYIT203")?this.getLong("mFNY203_2160"):this.getLong("mFNY201_2060"));
     long mFNY112C_0200=this.getLong("mFNY112C_0200");
     long mFNY112C_0210=this.setLong("mFNY112C_0210",this.B("rbFNYIT203")?this.getLong("mFNY203_2190"):this.getLong("mFNY201_2080"));
     long mFNY112C_0220=this.getLong("mFNY112C_0220");
     long mFNY112C_0230=this.setLong("mFNY112C_0230",this.B("rbFNYIT203")?this.getLong("mFNY203_2210"):this.getLong("mFNY201_2090"));
     long mFNY112C_0240=this.getLong("mFNY112C_0240");
     long mFNY112C_0250=this.setLong("mFNY112C_0250",this.B("rbFNYIT203")?this.getLong("mFNY203_2230"):this.getLong("mFNY201_2100"));
     long mFNY112C_0260=this.getLong("mFNY112C_0260");
     long mFNY112C_0270=this.setLong("mFNY112C_0270",this.getLong("mF1040_0557"));
     long mFNY112C_0280=this.getLong("mFNY112C_0280");
     long mFNY112C_0290=this.setLong("mFNY112C_0290",this.B("rbFNYIT203")?this.getLong("mFNY203_2300"):this.getLong("mFNY201_2150"));
     long mFNY112C_0300=this.getLong("mFNY112C_0300");
     // 0310 totals the fifteen odd-numbered lines and 0320 totals the fifteen even-numbered ones.
     long mFNY112C_0310=this.setLong("mFNY112C_0310",mFNY112C_0010+mFNY112C_0030+mFNY112C_0050+mFNY112C_0070+mFNY112C_0090+mFNY112C_0110+mFNY112C_0130+mFNY112C_0150+mFNY112C_0170+mFNY112C_0190+mFNY112C_0210+mFNY112C_0230+mFNY112C_0250+mFNY112C_0270+mFNY112C_0290);
     long mFNY112C_0320=this.setLong("mFNY112C_0320",mFNY112C_0020+mFNY112C_0040+mFNY112C_0060+mFNY112C_0080+mFNY112C_0100+mFNY112C_0120+mFNY112C_0140+mFNY112C_0160+mFNY112C_0180+mFNY112C_0200+mFNY112C_0220+mFNY112C_0240+mFNY112C_0260+mFNY112C_0280+mFNY112C_0300);
     long mFNY112C_0330=this.setLong("mFNY112C_0330",this.B("rbFNYIT203")?this.getLong("mFNY203_2380"):this.getLong("mFNY201_2210"));
     long mFNY112C_0340=this.getLong("mFNY112C_0340");
     long mFNY112C_0350=this.setLong("mFNY112C_0350",mFNY112C_0310-mFNY112C_0330);
     long mFNY112C_0360=this.setLong("mFNY112C_0360",mFNY112C_0320-mFNY112C_0340);
     long mFNY112C_0370=this.getLong("mFNY112C_0370");

     // 0370 is added to both totals, so the same amount goes into 0380 and 0390.
     long mFNY112C_0380=this.setLong("mFNY112C_0380",mFNY112C_0350+mFNY112C_0370);
     long mFNY112C_0390=this.setLong("mFNY112C_0390",mFNY112C_0360+mFNY112C_0370);

     long mFNY112C_0400=this.getLong("mFNY112C_0400");
     long mFNY112C_0410=this.getLong("mFNY112C_0410");

     long mFNY112C_0420=this.setLong("mFNY112C_0420",mFNY112C_0380+mFNY112C_0400);
     long mFNY112C_0430=this.setLong("mFNY112C_0430",mFNY112C_0390+mFNY112C_0410);
     long mFNY112C_0450=this.getLong("mFNY112C_0450");
     long mFNY112C_0460=this.getLong("mFNY112C_0460");
     long mFNY112C_0470=this.getLong("mFNY112C_0470");
     long mFNY112C_0480=this.setLong("mFNY112C_0480",mFNY112C_0460+mFNY112C_0470);

     // 0490 is 0450 less the sum of 0460 and 0470. 0510 then adds 0500, and 0530 subtracts 0520,
     // giving the second limit.
     long mFNY112C_0490=this.setLong("mFNY112C_0490",mFNY112C_0450-mFNY112C_0480);

     long mFNY112C_0500=this.getLong("mFNY112C_0500");
     long mFNY112C_0510=this.setLong("mFNY112C_0510",mFNY112C_0490+mFNY112C_0500);

     long mFNY112C_0520=this.getLong("mFNY112C_0520");
     long mFNY112C_0530=this.setLong("mFNY112C_0530",mFNY112C_0510-mFNY112C_0520);



     long mFNY112C_0540=this.getLong("mFNY112C_0540");

     // The percentage is 0 when 0420 is zero, which avoids dividing by it, and 100 when 0430
     // exceeds 0420. Otherwise, for example, 0430=20000 over 0420=80000 gives 25.0, and with
     // 0540=1000 the next line gives 0560=250.
     double fFNY112C_0550=this.setDouble("fFNY112C_0550",mFNY112C_0420 != 0 ? (mFNY112C_0430<=mFNY112C_0420 ? (mFNY112C_0430)*100.0/(mFNY112C_0420) : 100):0);
        
     long mFNY112C_0560=this.setLong("mFNY112C_0560",mFNY112C_0540*fFNY112C_0550/100);

     // 0570 is the smallest of 0490, 0530 and 0560.
     long mFNY112C_0570=this.setLong("mFNY112C_0570",Math.Min(mFNY112C_0490,Math.Min(mFNY112C_0530,mFNY112C_0560)));
     // 0580 and 0590 repeat 0500 and 0520, so 0600 is their difference, which 0610 adds to 0570.
     long mFNY112C_0580=this.setLong("mFNY112C_0580",mFNY112C_0500);
     long mFNY112C_0590=this.setLong("mFNY112C_0590",mFNY112C_0520);
     long mFNY112C_0600=this.nsetLong("mFNY112C_0600",mFNY112C_0580-mFNY112C_0590);

     long mFNY112C_0610=this.setLong("mFNY112C_0610",mFNY112C_0570+mFNY112C_0600);

     long mFNY112C_0620=this.getLong("mFNY112C_0620");
     long mFNY112C_0630=this.nsetLong("mFNY112C_0630",mFNY112C_0610-mFNY112C_0620);

     // Math.Min keeps 0640 at or below 0570. 0650 is the reverse difference, 0620 minus 0610.
     // PNY112C is set when either value is nonzero.
     long mFNY112C_0640=this.setLong("mFNY112C_0640",Math.Min(mFNY112C_0570, mFNY112C_0630));

     long mFNY112C_0650=this.nsetLong("mFNY112C_0650",mFNY112C_0620-mFNY112C_0610);
      
  this.setBoolean("PNY112C",(mFNY112C_0640!=0 || mFNY112C_0650!=0) );

   }
}
}
