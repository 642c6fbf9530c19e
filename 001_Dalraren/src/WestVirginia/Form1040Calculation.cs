/*
 * Runs the West Virginia tax calculation by setting one flag and then running a
 * WestVirginiaStateTaxes sub-calculation.
 */
using System;

namespace Dalraren.WestVirginia
{
	public class Form1040Calculation : @base.TaxCalculation
	{
		public override void  docalc()
		{
			// This flag is set before CallSub, so it is already true when the sub-calculation
			// starts.
			setBoolean("rbFWVIT140", true);
			CallSub(new WestVirginiaStateTaxes());
		}

		public Form1040Calculation()
		{
		}

        // [java/lang/CloneNotSupportedException]
        public override System.Object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
	}
}
