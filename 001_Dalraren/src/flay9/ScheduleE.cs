/*
 * Computes Louisiana Schedule E. It first moves the two entered mFLA40_0325 amounts into
 * mFLA40_9325 fields, then formats eight dates as month and year. It adds federal income to two
 * lines and subtracts a net sum of eight lines and one more line. The result replaces mFLA40_0350
 * and sets PLASCHE when it is positive.
 */
using com.ms.vjsharp.lang;
using System.Windows.Forms;
using com.ms.vjsharp.util;
using java.util;
namespace Dalraren.flay9{
    public class ScheduleE : Dalraren.@base.TaxCalculation{
        public override void  docalc(){
            // The move happens only for a nonzero entry, so a later run, which finds the source
            // already zeroed, keeps the stored value.
            if (getLong("mFLA40_0325F17L12") != 0L)
            {
                setLong("mFLA40_9325F17L12", getLong("mFLA40_0325F17L12"));
                setLong("mFLA40_0325F17L12", 0L);
            }
			if (getLong("mFLA40_0325F29L12") != 0L)
            {
                setLong("mFLA40_9325F29L12", getLong("mFLA40_0325F29L12"));
                setLong("mFLA40_0325F29L12", 0L);
            }
            addTitle("Louisiana Schedule E State Taxes");
			setBoolean("rbFLASCHE",  true);
			setString("sFLA40_0330F42L4", getMMYY("dFLA40_9330F42L4"));
			setString("sFLA40_0330F46L4", getMMYY("dFLA40_9330F46L4"));
			setString("sFLA40_0330F50L4", getMMYY("dFLA40_9330F50L4"));
			setString("sFLA40_0330F54L4", getMMYY("dFLA40_9330F54L4"));
			setString("sFLA40_0330F58L4", getMMYY("dFLA40_9330F58L4"));
			setString("sFLA40_0330F62L4", getMMYY("dFLA40_9330F62L4"));
			setString("sFLA40_0330F66L4", getMMYY("dFLA40_9330F66L4"));
			setString("sFLA40_0330F70L4", getMMYY("dFLA40_9330F70L4"));
			long fa = setLong("mFLA40_0625",getLong("mF1040_0750"));
			long fb = getLong("mFLA40_0630");
			long fc = getLong("mFLA40_0635");
			long fd = setLong("mFLA40_0640",fa+fb+fc);
			long ha = getLong("mFLA40_0650");
			long hb = getLong("mFLA40_0660");
			long hc = getLong("mFLA40_0670");
			long hd = getLong("mFLA40_0680");
			long he = getLong("mFLA40_0690");
			long hf = getLong("mFLA40_0700");
			long hg = getLong("mFLA40_0710");
			long hh = getLong("mFLA40_0720");
			long hi = setLong("mFLA40_0725",ha+hb+hc+hd+he+hf+hg+hh);
			long hj = getLong("mFLA40_0730");
			long hk = setLong("mFLA40_0735",hi-hj);
			// For example, fa 50000 with fb and fc zero, hi 10000 and hj 2000 gives hk 8000 and hl
			// 42000; with hm zero, hn is 42000.
			long hl = nsetLong("mFLA40_0740",fd-hk);
			long hm = getLong("mFLA40_0745");
			long hn = nsetLong("mFLA40_0750",hl-hm);
			// This overwrites the value that Form540B stores in mFLA40_0350 from mF1040_0750.
			setLong("mFLA40_0350", hn);
            setBoolean("PLASCHE", hn > 0L);
        }
    }
}
