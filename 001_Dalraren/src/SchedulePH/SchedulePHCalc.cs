using Dalraren.@base;
using System;

namespace Dalraren.SchedulePH
{

	public class SchedulePHCalc: TaxCalculation
	{
	  public override void docalc()
	  {
		addTitle("Form 1120 Schedule PH U.S. Personal Holding Company (PHC) Tax");

		setBoolean("rbF1120SPH",true);
		long value1=getLong("mF112P_1340");
		long value2=getLong("mF112P_1350");
		// 1360 = 1340 + 1350, and 1380 adds 1370 to that; 1380 is later read back into 0400.
		long theValue=setLong("mF112P_1360",value1+value2);
		long theValue2=getLong("mF112P_1370");
		long theValue3=setLong("mF112P_1380",theValue+theValue2);

		long mF112P_0880a=getLong("mF112P_0880");
		long mF112P_0890a=getLong("mF112P_0890");
		long theValue4=setLong("mF112P_0900",mF112P_0880a+mF112P_0890a);

		long mF112P_0960a=getLong("mF112P_0960");
		long mF112P_0970a=getLong("mF112P_0970");
		long theValue5=setLong("mF112P_0980",mF112P_0960a+mF112P_0970a);

		long mF112P_1040a=getLong("mF112P_1040");
		long mF112P_1050a=getLong("mF112P_1050");
		long theValue6=setLong("mF112P_1060",mF112P_1040a+mF112P_1050a);

		long mF112P_1110a=getLong("mF112P_1110");
		long mF112P_1130a=getLong("mF112P_1130");
		long theValue7=setLong("mF112P_1140",mF112P_1110a+mF112P_1130a);

		long mF112P_1190a=getLong("mF112P_1190");
		long mF112P_1210a=getLong("mF112P_1210");
		long theValue8=setLong("mF112P_1220",mF112P_1190a+mF112P_1210a);

		long mF112P_1270a=getLong("mF112P_1270");
		long mF112P_1290a=getLong("mF112P_1290");
		long theValue9=setLong("mF112P_1300",mF112P_1270a+mF112P_1290a);

		// 1330 totals six lines that this method never writes and is read back into 0320 below.
		long theValue10=setLong("mF112P_1330",getLongTotal("mF112P_","0920,1000,1080,1160,1240,1320"));

		// 0300 and 0310 copy Form 1120 fields, so those fields must already hold their values when
		// this runs.
		long mF112P_0300a=setLong("mF112P_0300",getLong("mF1120_0490"));
		long mF112P_0310a=setLong("mF112P_0310",getLong("mF1120_0390"));
		long mF112P_0320a=setLong("mF112P_0320",getLong("mF112P_1330"));
		long mF112P_0330a=setLong("mF112P_0330",mF112P_0300a+mF112P_0310a+mF112P_0320a);


		long mF112P_0340a=getLong("mF112P_0340");
		long mF112P_0350a=getLong("mF112P_0350");
		long mF112P_0360a=getLong("mF112P_0360");
		long mF112P_0370a=getLong("mF112P_0370");
		long mF112P_0380a=getLong("mF112P_0380");
		long thestuff1a=setLong("mF112P_0390",mF112P_0370a-mF112P_0380a);
		long thestuff2a=setLong("mF112P_0400",getLong("mF112P_1380"));
		long thestuff3a=setLong("mF112P_0410",mF112P_0340a+mF112P_0350a+mF112P_0360a+thestuff1a+thestuff2a);


		long thestuff4a=setLong("mF112P_0420",mF112P_0330a-thestuff3a);
		// 0430 is the lesser of 0420 and 20% of 1340, computed in float. For example, 0420=10000
		// and 1340=30000 give 6000, so 0440 becomes 4000.
		long thestuff7a=setLong("mF112P_0430",Math.Min((float)thestuff4a,0.2f*getLong("mF112P_1340")));
		long thestuff5a=setLong("mF112P_0440", thestuff4a-thestuff7a);

		long mF112P_0450a=getLong("mF112P_0450");
		long mF112P_0460a=getLong("mF112P_0460");
		long mF112P_0470a=getLong("mF112P_0470");
		long mF112P_0480a=setLong("mF112P_0480",mF112P_0460a-mF112P_0470a);

		long mF112P_0490a=getLong("mF112P_0490");
		long mF112P_0500a=getLong("mF112P_0500");
		long mF112P_0510a=getLong("mF112P_0510");
		long mF112P_0520a=getLong("mF112P_0520");
		long mF112P_0540a=setLong("mF112P_0540",mF112P_0510a-mF112P_0520a);

		long mF112P_0530a=getLong("mF112P_0530");
		long mF112P_0550a=getLong("mF112P_0550");
		long mF112P_0560a=setLong("mF112P_0560",mF112P_0530a-mF112P_0550a);

		long mF112P_0570a=getLong("mF112P_0570");
		long mF112P_0580a=getLong("mF112P_0580");
		long mF112P_0590a=getLong("mF112P_0590");
		long mF112P_0600a=getLong("mF112P_0600");
		long mF112P_0610a=getLong("mF112P_0610");
		 
		long thestuff6a=setLong("mF112P_0620", mF112P_0450a+mF112P_0480a+mF112P_0490a+mF112P_0500a+mF112P_0540a+mF112P_0560a+mF112P_0570a+mF112P_0580a+mF112P_0590a+mF112P_0600a+mF112P_0610a);

		// The product is computed in float before it is widened to double, so 0440=4000 gives a
		// tax near 600.
		long thestuff10a=nsetLong("mF112P_0630",(double)(thestuff5a*0.15f));
		setLong("mF1120_2250",thestuff10a);

		// The flag is false only when the tax is zero or negative and sF112P_0635 is empty.
		setBoolean("P1120SPH", (thestuff10a<=0 && isEmpty("sF112P_0635") ?false:true));
		// Each float total sums five inputs spaced 40 field numbers apart.
		setFloat("fF112P_0930",getFloat("fF112P_0650")+getFloat("fF112P_0690")+getFloat("fF112P_0730")+getFloat("fF112P_0770")+getFloat("fF112P_0810"));
		setFloat("fF112P_0940",getFloat("fF112P_0660")+getFloat("fF112P_0700")+getFloat("fF112P_0740")+getFloat("fF112P_0780")+getFloat("fF112P_0820"));

	  }
	}
}
