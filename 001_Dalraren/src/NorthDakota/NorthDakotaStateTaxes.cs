/*
 * Runs the North Dakota return calculation when its form flag is set, then lists the form pages to
 * output in numbered slots. fstate counts slots from 1. Each set flag takes the next slot: it
 * marks rbFSTATE_n true and stores the page file path in sFSTATE_n. Slot numbers therefore shift
 * with whichever forms are present.
 */
using java.io;
using com.ms.vjsharp;
using java.lang;
using java.applet;
using Dalraren.@base;

namespace Dalraren.NorthDakota {
public class NorthDakotaStateTaxes : TaxCalculation {
	public override void docalc()
	{
		addTitle("North Dakota State Taxes");
        setString("stateF1040_0087S", "ND");
		
		int fstate = 1;

        if (B("rbFNDND1"))
        {
            CallSub(new NorthDakotaReturn());
        }
        else
        {
            // PND1 is cleared when the return is not computed, so the first page check below is
            // skipped.
            setBoolean("PND1", false);
        }
		
		
		

        if (B("PND1"))
		{
			setBoolean("rbFSTATE_" + fstate, true); 
			setString( "sFSTATE_" + fstate, "dnd/fnd1y9.pdf");
			fstate++;
		}
          
          
        if (B("PNDCR"))
		{
			setBoolean("rbFSTATE_" + fstate, true); 
			setString( "sFSTATE_" + fstate, "dnd/fnd1cry9.pdf");
			fstate++;
		}
	     
	     
        if (B("PNDFA"))
		{
			setBoolean("rbFSTATE_" + fstate, true);   
			setString( "sFSTATE_" + fstate, "dnd/fnd1fay9.pdf");   
			fstate++;
		}
		
        if (B("PNDNR"))
		{
			setBoolean("rbFSTATE_" + fstate, true); 
			setString( "sFSTATE_" + fstate, "dnd/fnd1nry9.pdf");
			fstate++;
		}
		
        // Either of these flags adds the same single page.
        if (B("PNDSA") || B("PNCTC"))
		{
			setBoolean("rbFSTATE_" + fstate, true); 
			setString( "sFSTATE_" + fstate, "dnd/fnd1satcy9.pdf");
			fstate++;
		 }   
          
        if (B("PNDUT"))
		{
			setBoolean("rbFSTATE_" + fstate, true); 
			setString( "sFSTATE_" + fstate, "dnd/fnd400-uty9.pdf");
			fstate++;
		}   
        
        if (B("PND1SCHD"))
		{
			setBoolean("rbFSTATE_" + fstate, true); 
			setString( "sFSTATE_" + fstate, "dnd/fndschdy9.pdf");
			fstate++;
		}   
        
        // The slot after the last used one has its flag cleared; slots past it are left untouched.
        setBoolean("rbFSTATE_" + fstate, false); 
	}
}

}
