/*
 * Sets two selection flags, including the rbFMI1040 flag that MichiganStateTaxes checks, then runs
 * MichiganStateTaxes.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using Dalraren.@base;

namespace Dalraren.Michigan
{
    public class MichiganForm1040Init : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
		 setBoolean("rbFMI1040",true);
		 setBoolean("rbFMI140_0315F4",true);
		 CallSub(new MichiganStateTaxes());
		 }
    }
}
