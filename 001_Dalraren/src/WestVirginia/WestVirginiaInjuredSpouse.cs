/*
 * Adds a title, then sets the injured-spouse radio flag to true; nothing is computed.
 */
using Dalraren.@base;

namespace Dalraren.WestVirginia
{
	public class WestVirginiaInjuredSpouse: Dalraren.@base.TaxCalculation 
	{
		public override void  docalc()
		{
			addTitle("West Virgina Injured Spouse Form");
			
			setBoolean("rbFWVINJ", true);
		}
	}
}
