/*
 * Runs the Illinois return and builds the list of PDF pages to print. The IL-1040 calculation runs
 * only when rbFIL1040 is set. Each form whose print flag is set adds its pages in a fixed order:
 * IL-1040, CR, NR, ICR, then SM. The pages go into consecutive numbered rbFSTATE_ and sFSTATE_
 * slots.
 */
using Dalraren.@base;

namespace Dalraren.fily9
{
	public class IllinoisStateReturn:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
	        addTitle("Illinois State Taxes");
	        setBoolean("rbF1040_SOXML", false);

	        if (DalraRenApplet.ini.isTest())
	        {
	            setString("stateF1040_0087S", "IL");
	        }
	        else
	        {
	        	setString("stateF1040_0087S", "IL");
	        }
			// Slots are numbered from 1, and pageNum always points at the next free one.
			int pageNum = 1;
			if (B("rbFIL1040"))
			{
				CallSub(new IllinoisForm1040());
			}
			else
			{
				setBoolean("PIL1040", false);
			}
			
			if (B("PIL40"))
			{
				setBoolean("rbFSTATE_" + pageNum, true);
				setString("sFSTATE_" + pageNum, "dil/fil1040_1y9.pdf"); pageNum++;
				setBoolean("rbFSTATE_" + pageNum, true);
				setString("sFSTATE_" + pageNum, "dil/fil1040_2y9.pdf");	pageNum++;
			}
			
			if (B("PILCR"))
			{
				setBoolean("rbFSTATE_" + pageNum, true);
				setString("sFSTATE_" + pageNum, "dil/fil1040cr_1y9.pdf");	pageNum++;
				setBoolean("rbFSTATE_" + pageNum, true);
				setString("sFSTATE_" + pageNum, "dil/fil1040cr_2y9.pdf");	pageNum++;
				setBoolean("rbFSTATE_" + pageNum, true);
				setString("sFSTATE_" + pageNum, "dil/fil1040cr_3y9.pdf");	pageNum++;
			}
			if (B("PILNR"))
			{
				setBoolean("rbFSTATE_" + pageNum, true);
				setString("sFSTATE_" + pageNum, "dil/fil1040nr_1y9.pdf"); 	pageNum++;
				setBoolean("rbFSTATE_" + pageNum, true);
				setString("sFSTATE_" + pageNum, "dil/fil1040nr_2y9.pdf"); 	pageNum++;
			}
			if (B("PILIC"))
			{
				setBoolean("rbFSTATE_" + pageNum, true);
				setString("sFSTATE_" + pageNum, "dil/filicr_1y9.pdf");	pageNum++;
				setBoolean("rbFSTATE_" + pageNum, true);
				setString("sFSTATE_" + pageNum, "dil/filicr-2y9.pdf"); 	pageNum++;
			}
			if (B("PILSM"))
			{
				setBoolean("rbFSTATE_" + pageNum, true);
				setString("sFSTATE_" + pageNum, "dil/fil1040m_1y9.pdf");	pageNum++;
				setBoolean("rbFSTATE_" + pageNum, true);
				setString("sFSTATE_" + pageNum, "dil/fil1040m_2y9.pdf");	pageNum++;
			}
			
			
			// The slot after the last page is cleared as an end marker; with the 1040 and CR forms
			// set, pages fill slots 1 to 5 and slot 6 is set false.
			setBoolean("rbFSTATE_" + pageNum, false);
		}
	}
}
