using Dalraren.@base;

namespace Dalraren.WestVirginia
{
	public class WestVirginiaPbgcSchedule: Dalraren.@base.TaxCalculation 
	{
		public override void  docalc()
		{
			addTitle("West Virginia Schedule PBGC");
			
			setLong("mFWV40_0790", getLong("mFWV40_0780") - getLong("mFWV40_0785"));
		}
	}
}
