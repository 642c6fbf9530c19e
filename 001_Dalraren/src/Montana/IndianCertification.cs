/*
 * Marks the Montana Indian certification form as used and sets PMTID only when field sFMTID_0010
 * is not null.
 */
using Dalraren.@base;

namespace Dalraren.Montana
{
    public class IndianCertification : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Montana Indian Certification");
            setBoolean("rbFMTIND", true);
            setBoolean("PMTID", isNull("sFMTID_0010") == false);
        }
    }
}
