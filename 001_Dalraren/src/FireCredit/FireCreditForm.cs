/*
 * Marks Form 6847 as present. docalc adds its title and sets the P6847 and rbFFIRE_FEDST flags,
 * with no amounts computed.
 */
using System;
using Dalraren.@base;

namespace Dalraren.FireCredit
{

	public class FireCreditForm:TaxCalculation
	{
		public FireCreditForm()
		{
		}

		public override void  docalc()
		{

            setBoolean("P6847", true);
			addTitle("Form 6847");
            setBoolean("rbFFIRE_FEDST", true);
		}

		public override System.Object MemberwiseClone()
		{
			clone();
			return base.MemberwiseClone();
		}
	}
}
