/*
 * Runs NorthCarolinaIncomeTax when rbFNC400 is set, then lists the pages to output in numbered
 * slots starting at 1. rbFNC400 takes four consecutive slots. PNC400PART4, which ccrpart4 sets
 * when its credit total is positive, takes the next two. When rbFNC400 is off, the two credit
 * pages take slots 1 and 2.
 */
using java.io;
using com.ms.vjsharp;
using java.lang;
using java.applet;
using Dalraren.@base;

namespace Dalraren.fncy9 {
public class NorthCarolinaStateTaxes : TaxCalculation {
	public override void docalc()
	{
		addTitle("North Carolina State Taxes");
        if (DalraRenApplet.ini.isTest())
        {
            setString("stateF1040_0087S", "NC");
        }
        else
        {
            setString("stateF1040_0087S", "NC");
        }

		int fstate = 1;
		if(B("rbFNC400"))
		{
			CallSub( new NorthCarolinaIncomeTax() );
		} else {
			// PNC400 is cleared when the income tax calculation does not run.
			setBoolean("PNC400", false);
		}
		
		

        if (B("rbFNC400"))
		{
			setBoolean("rbFSTATE_" + fstate, true); 
            setString( "sFSTATE_" + fstate, "dnc/fnc400_1y9.pdf");
			fstate++;
			
			setBoolean("rbFSTATE_" + fstate, true); 
			setString( "sFSTATE_" + fstate, "dnc/fnc400_2y9.pdf");
			fstate++;
			
			setBoolean("rbFSTATE_" + fstate, true); 
			setString( "sFSTATE_" + fstate, "dnc/fnc400_3y9.pdf");
			fstate++;
			
			setBoolean("rbFSTATE_" + fstate, true); 
			setString( "sFSTATE_" + fstate, "dnc/fnc400_4y9.pdf");
			fstate++;
		}

        if (B("PNC400PART4"))
		{
			setBoolean("rbFSTATE_" + fstate, true); 
			setString( "sFSTATE_" + fstate, "dnc/fnc400tc_1y9.pdf");
			fstate++;
			
			setBoolean("rbFSTATE_" + fstate, true); 
			setString( "sFSTATE_" + fstate, "dnc/fnc400tc_2y9.pdf");
			fstate++;
		}
	}	
}

}
