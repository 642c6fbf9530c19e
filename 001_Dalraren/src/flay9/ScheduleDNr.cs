/*
 * Sums mFLA40_0550 through mFLA40_0570 into mFLA40_0470 and copies the sum to mFLA40_0490.
 */
using com.ms.vjsharp.lang;
using System.Windows.Forms;
using com.ms.vjsharp.util;
using java.util;
namespace Dalraren.flay9{
    public class ScheduleDNr : Dalraren.@base.TaxCalculation{
        public override void  docalc(){
            addTitle("Louisiana Schedule D NR");
            setBoolean("rbFLASCHDNR",  true);
            long p1 = getLong("mFLA40_0550");
			long p2 = getLong("mFLA40_0555");
			long p3 = getLong("mFLA40_0560");
			long p4 = getLong("mFLA40_0565");
			long p5 = getLong("mFLA40_0570");
			long w = setLong("mFLA40_0470", p1 + p2 + p3 + p4 + p5);
			setLong("mFLA40_0490", w);
            // The nonresident schedule is printed only when the total is positive.
            setBoolean("PLASCHDNR", w > 0L);
        }
    }
}
