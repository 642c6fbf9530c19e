/*
 * Fills the nonresident Louisiana child credit worksheet. It takes a percentage set by federal AGI
 * (mF1040_0770), applies it to mFSCH2_0339, and for AGI of 60000 or more nets mFLA40_0405 against
 * the credit and payment fields. The result fixes what goes into mFLA40_0415 and what goes into
 * mFLA40_9933. PLACHILDCRWKSCTNR is set only when the percentage amount is nonzero.
 */
using System;
using com.ms.vjsharp.lang;
using System.Windows.Forms;
using com.ms.vjsharp.util;
using java.util;
namespace Dalraren.flay9{
    public class ChildCreditNrWorksheet : Dalraren.@base.TaxCalculation{
        public override void  docalc(){
            addTitle("Louisiana Child Credit NR Computation Worksheet");
			setBoolean("rbFLACHILDCRWKNR",  true);
			long agi = getLong("mF1040_0770");
			long qcc = setLong("mFLA40_9918", getLong("mFSCH2_0339"));
			// AGI up to 25000 gives 0.0, 25001 to 35000 gives 0.3, and above 35000 gives 0.1. With
			// AGI 70000 and 1000 in mFSCH2_0339, ccper is 100.
			double per = setDouble("fFLA40_9919", agi <= 35000L?(agi <= 25000L?0.0:0.3):0.1);
			long ccper = setLong("mFLA40_9920", qcc * per);
			if (agi < 60000L)
			{
				setLong("mFLA40_9921", 0L);
				setLong("mFLA40_9922", 0L);
				setLong("mFLA40_9923", 0L);
				setLong("mFLA40_9924", 0L);
				setLong("mFLA40_9925", 0L);
			}
			else
			{
				// AGI of exactly 60000 keeps the full ccper; above that it is capped at 25, so the
				// 100 above becomes 25.
				setLong("mFLA40_9921", agi <= 60000L?ccper:Math.Min(ccper, 25L));
				setLong("mFLA40_9922", getLong("mFLA40_0405"));
				setLong("mFLA40_9923", getLong("mFLA40_0430") + getLong("mFLA40_0435"));
				setLong("mFLA40_9924", getLong("mFLA40_0480") + getLong("mFLA40_0485") + getLong("mFLA40_0490"));
				setLong("mFLA40_9925", getLong("mFLA40_9922") - getLong("mFLA40_9923") - getLong("mFLA40_9924"));
				if (getLong("mFLA40_9925") <= 0L)
				{
					setLong("mFLA40_0415", 0L);
					setLong("mFLA40_0420", 0L);
				}
			}
			long wds = nsetLong("mFLA40_9926", getLong("mFLA40_9925"));
			long tds = getLong("mFLA40_9927");
			long uds = nsetLong("mFLA40_9928", wds - tds);
			if (uds <= 0L)
			{
				setLong("mFLA40_0415", wds);
				setLong("mFLA40_0420", 0L);
				setLong("mFLA40_9929", tds - wds);
			}
			else
			{
				setLong("mFLA40_9929", 0L);
				setLong("mFLA40_0420", tds);
			}
			long xds = nsetLong("mFLA40_9930", uds);
			// yds is zero when xds is zero; otherwise it is the capped amount for AGI of 60000 or
			// more and ccper below that.
			long yds = setLong("mFLA40_9931", xds != 0L?agi >= 60000L?getLong("mFLA40_9921"):ccper:0L);
			long zds = setLong("mFLA40_9932", xds - yds);
			// Both branches set mFLA40_0420 to zero and pick the final mFLA40_0415: yds when xds
			// covers it, otherwise xds, with the shortfall yds - xds kept in mFLA40_9933.
			if (zds >= 0L)
			{
				setLong("mFLA40_0415", yds);
				setLong("mFLA40_0420", 0L);
				setLong("mFLA40_9933", 0L);
			}
			else
			{
				setLong("mFLA40_0415", xds);
				setLong("mFLA40_0420", 0L);
				setLong("mFLA40_9933", yds - xds);
			}
			setBoolean("PLACHILDCRWKSCTNR", ccper != 0L);
        }
    }
}
