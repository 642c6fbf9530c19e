/*
 * Sums four rows, each an amount times a factor, then adds the entered mFNDPT_0060. It takes 10%
 * of the result, capped at 1000 or 500, and posts it to mFND01_0455. PNDPT is set when the result
 * is nonzero.
 */
using Dalraren.@base;

namespace Dalraren.NorthDakota
{

	public class NorthDakotaSchedulePt: TaxCalculation 
	{

		public override void docalc()
		{
			addTitle("North Dakota State Taxes");
			setString("sFNDPT_0010", getString("rF1040_0060A"));
			setString("ssnFNDPT_0015", getString("ssnF1040_0010"));
			// Each row multiplies its F34L12 amount by its F46L5 factor. For example, 20000 times
			// 0.25 gives 5000.
			long mFNDPT_0035F51L12 = setLong("mFNDPT_0035F51L12", getLong("mFNDPT_0035F34L12") * getFloat("fFNDPT_0035F46L5"));
			long mFNDPT_0040F51L12 = setLong("mFNDPT_0040F51L12", getLong("mFNDPT_0040F34L12") * getFloat("fFNDPT_0040F46L5"));
			long mFNDPT_0045F51L12 = setLong("mFNDPT_0045F51L12", getLong("mFNDPT_0045F34L12") * getFloat("fFNDPT_0045F46L5"));
			long mFNDPT_0050F51L12 = setLong("mFNDPT_0050F51L12", getLong("mFNDPT_0050F34L12") * getFloat("fFNDPT_0050F46L5"));
			long mFNDPT_0055 = setLong("mFNDPT_0055", mFNDPT_0035F51L12 + mFNDPT_0040F51L12 + mFNDPT_0045F51L12 + mFNDPT_0050F51L12);
			long mFNDPT_0060 = getLong("mFNDPT_0060");
			long mFNDPT_0065 = setLong("mFNDPT_0065", mFNDPT_0055 + mFNDPT_0060);
			// Ten percent of the sum: 6000 gives 600, which the Min below reduces to 500 when the
			// cap is 500.
			long mFNDPT_0070 = setLong("mFNDPT_0070", mFNDPT_0065 * 0.1);
			long mFNDPT_0075 = setLong("mFNDPT_0075", B("") ? 1000 : 500);
			long mFNDPT_0080 = setLong("mFNDPT_0080", System.Math.Min(mFNDPT_0070, mFNDPT_0075));
			setBoolean("PNDPT", (mFNDPT_0080 == 0) ? false : true);
			setLong("mFND01_0455", mFNDPT_0080);
			setBoolean("rbFND01_0305F10", true);
		}
	}

}
