/*
 * Works out a qualified disability trust's exemption from one stored income figure. The amount
 * over a fixed 166800 threshold decides between a flat reduced exemption and cutting the 3650 base
 * in steps. Every line is stored through setLong or setFloat and then listed with addMsg in
 * worksheet order.
 */
using System;
using Dalraren;
using Dalraren.@base;
namespace Dalraren.Form1041
{
	public class Form1041DisabilityTrustExemptionWorksheet: TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Form 1041 - Exemption Worksheet for Qualified Disability Trusts Only - Line 20");
			long l0010 = 3650;
			long l0020 = getLong("mFWL20_0020");
			long l0030 = 166800;
			long l0040 = setLong("mFWL20_0040", l0020 - l0030);
			long l0050;
			float l0060;
			long l0070;
			long l0080;
			long l0090;

			// Above 122500 the exemption is fixed at line 1 less 2433, with no phase-out steps.
			if (l0040 > 122500)
			{
				l0050 = setLong("mFWL20_0050", 0);
				l0060 = setFloat("fFWL20_0060", 0f);
				l0070 = setLong("mFWL20_0070", 0);
				l0080 = setLong("mFWL20_0080", 0);
				l0090 = setLong("mFWL20_0090", l0010 - 2433);
			}
			else
			{
				// A zero or negative excess gives zero steps; otherwise each started 2500 counts,
				// so 5000 gives 2 steps and 5001 gives 3.
				l0050 = setLong("mFWL20_0050", Math.Ceiling(Math.Max(l0040, 0L) / 2500.0));
				l0060 = setFloat("fFWL20_0060", (float)(l0050 * 0.02));
				l0070 = setLong("mFWL20_0070", (long)(l0010 * l0060));
				l0080 = setLong("mFWL20_0080", l0070 / 1.5);
				l0090 = setLong("mFWL20_0090", l0010 - l0080);
			}
			addMsg("1.", l0010);
			addMsg("2.", l0020);
			addMsg("3.", l0030);
			addMsg("4.", l0040);
			addMsg("5.", l0050);
			addMsg("6.", l0060);
			addMsg("7.", l0070);
			addMsg("8.", l0080);
			addMsg("9. Exemption", l0090);
		}
	}
}
