/*
 * Registers the Schedule H notes page by adding its title and always setting its two flags; no
 * amounts are computed.
 */
namespace Dalraren.Wisconsin
{
    public class cschhnotes : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            this.addTitle("Wisconsin Schedule H Notes");
            this.setBoolean("rbFWIHC", true);
            this.setBoolean("PWIHC", true);
        }
        public cschhnotes()
        {
        }
    }
}
