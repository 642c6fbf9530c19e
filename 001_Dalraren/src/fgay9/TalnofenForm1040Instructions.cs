/*
 * Sets two flag fields to true and one string field to "1" each time the calculation runs. The
 * constructor does no setup.
 */
namespace Dalraren.fgay9
{
    using Dalraren.@base;

    public class TalnofenForm1040Instructions : TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("rbFGA00_0305F2CR", true);
            setBoolean("rbFGA8453", true);
            setBoolean("rbFGA00_0305F2CR", true);
            setString("sFGA00_0305F22L1", "1");
        }

        public TalnofenForm1040Instructions()
        {
        }
    }
}
