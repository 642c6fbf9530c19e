/*
 * Marks the DC-40 as selected and then runs DcStateForms, which reads that flag to call
 * DcIncomeTax.
 */
namespace Dalraren.DistrictOfColumbia
{
    using com.ms.vjsharp;
    public class DcSchedulePacket : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("rbFDC40", true);
            CallSub(new DcStateForms());
        }
        // end of method docalc
        public DcSchedulePacket()
        {
        }
    }
}
