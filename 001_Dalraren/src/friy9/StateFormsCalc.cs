/*
 * Sets the state code to RI on both the test and normal paths and runs the Rhode Island return
 * when rbFRI1040 is set. It then fills numbered rbFSTATE_ and sFSTATE_ slots, starting at 1, with
 * the three page files. _1 ends one past the last slot used.
 */
using Dalraren.@base;

namespace Dalraren.friy9
{
	public class StateFormsCalc:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			addTitle("North Carolina State Taxes");
			
			if (DalraRenApplet.ini.isTest())
			{
				setString("stateF1040_0087S", "RI");
			}
			else
			{
				setString("stateF1040_0087S", "RI");
			}
			
			int _1 = 1;
			if (B("rbFRI1040"))
			{
				CallSub(new RhodeIsland1040Calc());
			}
			else
				setBoolean("rbFRI1040", false);
			
			if (B("rbFRI1040"))
			{
				// Forms
				setBoolean("rbFSTATE_" + _1, true);
				setString("sFSTATE_" + _1, "dri/ri1040_1y9.pdf");
				
				_1 += 1;
				setBoolean("rbFSTATE_" + _1, true);
				setString("sFSTATE_" + _1, "dri/ri1040_2y9.pdf");
				
				_1 += 1;
				setBoolean("rbFSTATE_" + _1, true);
				setString("sFSTATE_" + _1, "dri/ri1040_3y9.pdf");
				
				_1 += 1;
			}
		}
	}
}
