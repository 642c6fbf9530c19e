/*
 * Marks Form 140A as chosen, then runs ArizonaStateForm, which acts on that flag.
 */
using Dalraren.@base;

namespace Dalraren.fazy9
{
    public class ArizonaForm1040I : TaxCalculation
    {
        public override void docalc()
        {

            setBoolean("rbFAZ140A", true);
            CallSub(new ArizonaStateForm());
        }
    }
}
