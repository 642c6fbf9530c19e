/*
 * Fills the refundable child credit worksheet. It totals three worksheet lines into mFLA40_0445
 * and limits that total by the earned-income figures. It then applies a percentage that falls as
 * mFLA40_0350 rises and stores a quarter of the result in mFLA40_0440.
 */
using System;
using com.ms.vjsharp.lang;
using System.Windows.Forms;
using com.ms.vjsharp.util;
using java.util;
namespace Dalraren.flay9{
    public class RefundableChildCreditWorksheet : Dalraren.@base.TaxCalculation{
        public override void  docalc(){
            addTitle("Louisiana Refundable Child Credit  Computation Worksheet");
			setBoolean("rbFLAREFCHCRWRK",  true);
			long tot = setLong("mFLA40_9723", getLongTotal("mFLA40_", "9720,9721,9722"));
			setLong("mFLA40_0445", tot);
			long tei = setLong("mFLA40_9724", getLong("mF1040_TEI"));
			// The spouse figure is used only for filing status FS2; otherwise the taxpayer figure
			// appears twice.
			long sei = setLong("mFLA40_9725", !B("rbF1040_FS2")?getLong("mF1040_TEI"):getLong("mF1040_SEI"));
			long grt = setLong("mFLA40_9726", Math.Min(tot, Math.Min(tei, sei)));
			setLong("mFLA40_0450", grt);
			long agi = setLong("mFLA40_9727", getLong("mFLA40_0350"));
			// The rate is 0.35 below 15000 and falls by 0.01 for each 2000 up to 0.30 for 23000 to
			// 24999; it is zero from 25000 up. For example, 1000 at an AGI of 18000 gives 330, and
			// a quarter of that gives 82.5.
			double per = setDouble("fFLA40_9728", agi >= 15000L?(agi >= 17000L?(agi >= 19000L?(agi >= 21000L?(agi >= 23000L?(agi >= 25000L?0.0:0.3):0.31):0.32):0.33):0.34):0.35);
			long prc = setLong("mFLA40_9729", grt * per);
			long ajc = setLong("mFLA40_9730", prc * 0.25);
			setLong("mFLA40_0440", ajc);
			setBoolean("PLAREFCHCRWRK",  true);
        }
    }
}
