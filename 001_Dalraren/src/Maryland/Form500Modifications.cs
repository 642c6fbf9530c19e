/*
 * Computes the Form 500 DM totals from stored fields. Two differences are written out, 3400 minus
 * 3420 and 3460 minus 3480, and are then added to fields 3520 and 3540 to give 3560.
 */
using Dalraren.@base;
using Dalraren;

namespace Dalraren.Maryland
{
    public class Form500Modifications : TaxCalculation
    {

        public override void docalc()
        {

            addTitle("Form 500 DM Maryland");
            setBoolean("rbFMDC500DM", true);
            long l01 = getLong("mFMDDM_3400");
            long l02 = getLong("mFMDDM_3420");
            long L03 = setLong("mFMDDM_3440", (l01 - l02));
            long l04 = getLong("mFMDDM_3460");
            long l05 = getLong("mFMDDM_3480");
            long L06 = setLong("mFMDDM_3500", (l04 - l05));
            long L07 = getLong("mFMDDM_3520");
            long L08 = getLong("mFMDDM_3540");
            long L09 = setLong("mFMDDM_3560", (L03 + L06 + L07 + L08));
            // PMDDM is true for any nonzero total, including a negative one.
            setBoolean("PMDDM", (L09 == 0 ? false : true));
        }
    }
}
