/*
 * Runs the practitioner PIN variant of the cform_8453ol calculation by presetting two override
 * codes before the shared calculation runs.
 */
using Dalraren.@base;

namespace Dalraren.f8453oly9
{
    public class cauthp : cform_8453ol
    {
        override public void docalc()
        {
            addTitle("Practitioner Pin Authorization");
            setBoolean("rbF8453", true);
            setOverideField("chF8879_0008", "P");
            setOverideField("chF8879_0075", "D");
            // Called last so the base calculation sees the overrides set above.
            base.docalc();
        }
        public cauthp()
        { }
    }
}
