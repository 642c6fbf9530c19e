/*
 * Drives the Michigan return. It sets the state code, runs MichiganForm1040 when rbFMI1040 is set,
 * and then builds the ordered list of PDF pages. Each page whose P flag is set goes into the next
 * numbered slot, with rbFSTATE_n set true and sFSTATE_n holding the file path. nDocCntr always
 * points at the next free slot.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using Dalraren.@base;

namespace Dalraren.Michigan
{
    public class MichiganStateTaxes : Dalraren.@base.TaxCalculation
    {

      public override void docalc()
      {
         setBoolean("rbFMI",true);
	 addTitle("Michigan State Taxes");
	 // Both branches write the same state code, so the test setting has no effect on the result.
	 if (DalraRenApplet.ini.isTest())
        {
            setString("stateF1040_0087S", "MI");
        }
        else
        {
            setString("stateF1040_0087S", "MI");
        }
	 // Slots start at 1. A return with only PMI1040 set fills slots 1 and 2 and leaves nDocCntr at
	 // 3.
	 int nDocCntr = 1;
	
	// When the form is not selected, PMI1040 is cleared so its pages are skipped. The other P
	// flags are read as already stored, since this method runs no other calculation directly.
	if (B("rbFMI1040"))
	        {
		    CallSub(new MichiganForm1040());
	        }
	else
	      {
		    setBoolean("PMI1040",false);		
	      } 
	// The order of these blocks fixes the page order. Two-page forms take two consecutive slots.
	if (B("PMI1040"))
	        {
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi1040_1y9.pdf");
	            ++nDocCntr;
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi1040_2y9.pdf");
	            ++nDocCntr;
	        }
	// MichiganSchedule1 clears PMI140H when 1040H is not selected, so that page drops out here.
	if (B("PMI140H"))
	        {
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi1040hy9.pdf");
	            ++nDocCntr;
	        }
	if (B("PMISD"))
	        {
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi1040d_1y9.pdf");
	            ++nDocCntr;
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi1040d_2y9.pdf");
	            ++nDocCntr;
	        }
	if (B("PMISCH1"))
	        {
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi1040schedule1y9.pdf");
	            ++nDocCntr;
	        }
	if (B("PMISCH2"))
	        {
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi1040schedule2y9.pdf");
	            ++nDocCntr;
	        }
	if (B("PMI4013"))
	        {
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi4013y9.pdf");
	            ++nDocCntr;
	        }
	if (B("PMI4797"))
	        {
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi4797_1y9.pdf");
	            ++nDocCntr;
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi4797_2y9.pdf");
	            ++nDocCntr;
	        }
	if (B("PMI140C"))
	        {
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi1040cr_1y9.pdf");
	            ++nDocCntr;
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi1040cr_2y9.pdf");
	            ++nDocCntr;
	        }
	if (B("PMIR2"))
            {
                setBoolean("rbFSTATE_" + nDocCntr, true);
                setString("sFSTATE_" + nDocCntr, "dmi/fmi1040cr2_1y9.pdf");
                ++nDocCntr;
                setBoolean("rbFSTATE_" + nDocCntr, true);
                setString("sFSTATE_" + nDocCntr, "dmi/fmi1040cr2_2y9.pdf");
                ++nDocCntr;
            }
	if (B("PMIRC5"))
	        {
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi1040cr5y9.pdf");
	            ++nDocCntr;
	        }
	if (B("PMIC7"))
	        {
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi1040cr7_1y9.pdf");
	            ++nDocCntr;
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi1040cr7_2y9.pdf");
	            ++nDocCntr;
	        }
	// PMIC5 and PMIRC5 are separate flags, each with its own page.
	if (B("PMIC5"))
	        {
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmischedulecr5y9.pdf");
	            ++nDocCntr;
	        }
	if (B("PMICT"))
	        {
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmischedulecty9.pdf");
	            ++nDocCntr;
	        }
	// PMI39 comes from MichiganAdoptionCredit and is set when its capped credit is positive.
	if (B("PMI39"))
	        {
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmi8839y9.pdf");
	            ++nDocCntr;
	        }
	// nDocCntr is incremented here like the other pages, so the final false write below keeps this page's flag.
	if (B("PMINR"))
	        {
	            setBoolean("rbFSTATE_" + nDocCntr, true);
	            setString("sFSTATE_" + nDocCntr, "dmi/fmischedulenry9.pdf");
	            ++nDocCntr;
	        }
	 // This clears the slot after the last listed page, marking the end of the list.
	 setBoolean("rbFSTATE_" + nDocCntr, false);
   }
  }
}
