/*
 * Marks form 760 as selected through rbFVA760 and then runs the VirginiaReturn calculation.
 */
using Dalraren.@base;

namespace Dalraren.fvay9
{
    public class Form1040Launcher : TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("rbFVA760",true);
            CallSub(new VirginiaReturn());
        }
    }
}
