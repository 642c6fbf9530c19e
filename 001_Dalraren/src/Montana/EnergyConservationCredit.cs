using Dalraren.@base;

namespace Dalraren.Montana
{
    public class EnergyConservationCredit : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Montana Energy Conservation Installations Credit");
            setBoolean("rbFMTENRGC", true);
            
            long mFMTEC_0025 = getLong("mFMTEC_0025");
            long mFMTEC_0030 = getLong("mFMTEC_0030");
            long mFMTEC_0035 = setLong("mFMTEC_0035", mFMTEC_0025 + mFMTEC_0030);

            long mFMTEC_0040 = setLong("mFMTEC_0040", mFMTEC_0035 * 0.25);

            long mFMTEC_0045 = getLong("mFMTEC_0045");
            long mFMTEC_0050 = getLong("mFMTEC_0050");
            long mFMTEC_0055 = getLong("mFMTEC_0055");
            long mFMTEC_0060 = getLong("mFMTEC_0060");

            setBoolean("PMTEC", (mFMTEC_0045 > 0
                                 || mFMTEC_0050 > 0
                                 || mFMTEC_0055 > 0
                                 || mFMTEC_0060 > 0));

        }
    }
}
