/*
 * Sums mFLA40_0535 through mFLA40_0555 into mFLA40_9470 and copies the sum to mFLA40_0475.
 */
using com.ms.vjsharp.lang;
using System.Windows.Forms;
using com.ms.vjsharp.util;
using java.util;
namespace Dalraren.flay9{
    public class ScheduleD : Dalraren.@base.TaxCalculation{
        public override void  docalc(){
            addTitle("Louisiana Schedule D");
            setBoolean("rbFLASCHD",  true);
            long p1 = getLong("mFLA40_0535");
			long p2 = getLong("mFLA40_0540");
			long p3 = getLong("mFLA40_0545");
			long p4 = getLong("mFLA40_0550");
			long p5 = getLong("mFLA40_0555");
			long w = setLong("mFLA40_9470", p1 + p2 + p3 + p4 + p5);
			setLong("mFLA40_0475", w);
            // The schedule is printed only for a positive total, so a zero or net negative sum
            // hides it.
            setBoolean("PLASCHD", w > 0L);
        }
    }
}
