/*
 * Registers Massachusetts form pages for the printout after setting the state code to MA. Pages go
 * into numbered rbFSTATE_n and sFSTATE_n slots, starting at slot 1. Form 400 adds four pages when
 * rbFMA400 is set, and part 4 adds two more when PMA400PART4 is set, taking the next free slots.
 * When Form 400 is not selected, its print flag PMA400 is cleared.
 */
using Dalraren;
using Dalraren.@base;


namespace Dalraren.fmay9
{
	public class MassachusettsStateTaxes : TaxCalculation
	{
		
				
		public override void  docalc()
		{
			addTitle("North Carolina State Taxes");
            if (DalraRenApplet.ini.isTest())
            {
                setString("stateF1040_0087S", "MA");
            }
            else
            {
                setString("stateF1040_0087S", "MA");
            }

			
			// state number on FILES printout
            int stateForms = 1;
            

			//
			// FORM 400
			//
            if (!B("rbFMA400"))
			{
                setBoolean("PMA400", false);
				
			}
			
            if (B("rbFMA400"))
            {
                // FORM 400
                setBoolean("rbFSTATE_" + stateForms, true);
                // Each page takes one slot and the counter then moves past it, so with both groups
                // on, part 4 lands in slots 5 and 6; with part 4 alone it lands in slots 1 and 2.
                setString("sFSTATE_" + stateForms, "dma/fma400-1y9.pdf");
                stateForms++;
                setBoolean("rbFSTATE_" + stateForms, true);
                setString("sFSTATE_" + stateForms, "dma/fma400-2y9.pdf");
                stateForms++;
                setBoolean("rbFSTATE_" + stateForms, true);
                setString("sFSTATE_" + stateForms, "dma/fma400-3y9.pdf");
                stateForms++;
                setBoolean("rbFSTATE_" + stateForms, true);
                setString("sFSTATE_" + stateForms, "dma/fma400-4y9.pdf");
                stateForms++;
            }

			// 
			// FORM 400 PART 4
			//
            if (B("PMA400PART4"))
            {
                setBoolean("rbFSTATE_" + stateForms, true);
                setString("sFSTATE_" + stateForms, "dma/fma400tc-1y9.pdf");
                stateForms++;
                setBoolean("rbFSTATE_" + stateForms, true);
                setString("sFSTATE_" + stateForms, "dma/fma400tc-2y9.pdf");
                stateForms++;
            }
			
			return ;
		}
	}
}
