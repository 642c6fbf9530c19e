/*
 * Runs the self-select PIN variant of the cform_8453ol calculation by presetting two override
 * codes before the shared calculation runs.
 */
using Dalraren.@base;

namespace Dalraren.f8453oly9
{
    public class cauths : cform_8453ol
    {
        override public void docalc()
        {
            addTitle("Self-Select Pin Authorization");
            setBoolean("rbF8453", true);
            setOverideField("chF8879_0008", "S");
            setOverideField("chF8879_0075", "C");
            // Called last so the base calculation sees the overrides set above.
            base.docalc();
        }
        public cauths()
        { }
    }
}
