using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using Dalraren.@base;
using Dalraren;

namespace Dalraren.Michigan
{
    public class MichiganSchedule1 : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
		addTitle("Michigan Schedule 1");
		setBoolean("rbM1040SCHEDULE1",true);
		//1.
		long MI140_0415 = getLong("mFMI140_0415");//form1040h
		//2.
		long MI140_0420 = setLong("mFMI140_0420",getLong("mF1040_1040"));
		//3.
		long MI140_0425 = nsetLong("mFMI140_0425",(B("PMISD") ? getLong("mFMISD_4578") : 0) + (B("PMI4797") ? getLong("mFMI4797_5380") : 0));
		// If 1040H is not selected, PMI140H is cleared so MichiganStateTaxes leaves that page out.
		if (B("rbFMI1040H"))
		   {
		     CallSub(new MichiganSchedule1040H());
		   }
		else
		     {
		       setBoolean("PMI140H",false);
		     }
		//4.
		long MI140_0430 = getLong("mFMI140_0430");//1040H
		//5.
		long MI140_0435 = setLong("mFMI140_0435", (B("PMISD") ? getLong("mFMISD_4580") : 0) + ((B("PMI4797") && (getLong("mFMI4797_5370") < 0)) ? getLong("mFMI4797_5370") : 0));
		//6.
		long MI140_0440 = getLong("mFMI140_0440");//1040H
		//8.
		long MI140_0445 = setLong("mFMI140_0445",MI140_0415 + MI140_0420 + MI140_0425 + MI140_0430 + MI140_0435 + MI140_0440);
		setLong("mFMI140_0445",MI140_0445);
		//9.
		long MI140_0455 = getLong("mFMI140_0455");
		//10.
		long MI140_0460 = getLong("mFMI140_0460");
		//11.
		long MI140_0465 = nsetLong("mFMI140_0465",(B("PMISD") ? getLong("mFMISD_4578") : 0) + (B("PMI4797") ? getLong("mFMI4797_5380") : 0));
		//12.
		long MI140_0470 = getLong("mFMI140_0470");
		//13.
		long MI140_0475 = getLong("mFMI140_0475");
		//14.
		long MI140_0480 = getLong("mFMI140_0480");
		//15.
		long MI140_0185 = setLong("mFMI140_0185",getLong("mF1040_0557"));
		//16.
		long MI140_0485 = getLong("mFMI140_0485");
		//17.
		long MI140_0490 = setLong("mFMI140_0490",getLong("mF1040_0420"));
		//18.
		
		long MI140_0495 = getLong("mFMI140_0495");
		//19.
		
		long MI140_0500 = getLong("mFMI140_0500");
		//20.
		
		long MI140_0505 = getLong("mFMI140_0505");
		//21.
		
		long MI140_0510 = getLong("mFMI140_0510");
		//22.
		long MI140_0515 = setLong("mFMI140_0515",MI140_0455 + MI140_0460 + MI140_0465 + MI140_0470 + MI140_0475 + MI140_0480 + MI140_0185 + 
						 MI140_0485 + MI140_0490 + MI140_0495 + MI140_0500 + MI140_0505 + MI140_0510);
		setLong("mFMI140_0515",MI140_0515);
		// PMISCH1 is what makes MichiganStateTaxes list the Schedule 1 page.
		setBoolean("PMISCH1",MI140_0445 > 0 || MI140_0515 > 0);	
	 }
   }
}
