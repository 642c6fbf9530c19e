/*
 * Computes an exemption amount and writes it to mF1040_0810. The base part (0810) is 500 for each
 * of the four name fields that is filled, capped at 2000, or at 1000 when status 3 is checked. To
 * this is added 3200 for each exemption counted in mF1040_0355 (0820). When 1040 income at 0770
 * exceeds a threshold chosen by filing status, the per-exemption part is cut by 2 percent for each
 * started step of 2500 above it, or 1250 for status 3.
 */
using System;
using Dalraren;
namespace Dalraren.Form8914
{
/// <summary>
/// Form 8914- Exemption Amount for Taxpayers Housing.
/// Year Updated:2008-2
/// </summary>
public class Form8914Calc : @base.TaxCalculation
{
	public override void docalc()
	{
		this.addTitle("Form 8914- Exemption Amount for Taxpayers Housing");
		this.setBoolean("rbF8914", true);
		this.setBoolean("P8914", !this.isEmpty("sF8914_0010"));
		long ln8914_0810 = this.setLong("mF8914_0810", (long)java.lang.Math.min(!this.B("rbF1040_FS3") ? 2000 : 1000, 500 * ((!this.isNull("sF8914_0010") ? 1 : 0) + (!this.isNull("sF8914_0210") ? 1 : 0) + (!this.isNull("sF8914_0410") ? 1 : 0) + (!this.isNull("sF8914_0610") ? 1 : 0))));
		long ln8914_0820 = this.setLong("mF8914_0820", this.getLong("mF1040_0355") * 3200);
		long ln8914_0830 = this.setLong("mF8914_0830", ln8914_0810 + ln8914_0820);
		long ln8914_0840;
		// The threshold depends on the filing status flag, tested in order 1 to 5: 145950, 218950,
		// 109475, 182450, 218950; with none set it is 0.
		long ln8914_0870 = !this.B("rbF1040_FS1") ? !this.B("rbF1040_FS2") ? !this.B("rbF1040_FS3") ? !this.B("rbF1040_FS4") ? (!this.B("rbF1040_FS5") ? 0 : 218950) : 182450 : 109475 : 218950 : 145950;
		long ln8914_0880;
		long ln8914_0910;
		float ln8914_0920;
		long ln8914_0930;
		long ln8914_0940;
		if (this.getLong("mF1040_0770") > ln8914_0870)
		{
			this.setBoolean("rbF8914_0860", true);
			this.setBoolean("rbF8914_0850", false);
			ln8914_0840 = this.setLong("mF8914_0840", this.getLong("mF1040_0770"));
			ln8914_0870 = this.setLong("mF8914_0870", ln8914_0870);
			ln8914_0880 = this.setLong("mF8914_0880", ln8914_0840 - ln8914_0870);
			if (ln8914_0880 > (!this.B("rbF1040_FS3") ? 122500 : 61250))
			{
				ln8914_0910 = this.setLong("mF8914_0910", 0);
				ln8914_0920 = this.setFloat("fF8914_0920", 0);
				ln8914_0930 = this.setLong("mF8914_0930", 0);
				ln8914_0940 = this.setLong("mF8914_0940", 0);
				this.setLong("mF1040_0810", ln8914_0810);
				this.setBoolean("rbF8914_0890", true);
				this.setBoolean("rbF8914_0900", false);
			}
			else
			{
				// Example: an excess of 6000 with 2500 steps gives ceil(2.4) = 3 steps, or 6
				// percent; with 0820 of 6400, the cut at 0930 is 384.
				ln8914_0910 = this.setLong("mF8914_0910", java.lang.Math.ceil(ln8914_0880 / (!this.B("rbF1040_FS3") ? 2500f : 1250f)));
				ln8914_0920 = this.setFloat("fF8914_0920", ln8914_0910 * 0.02f);
				ln8914_0930 = this.setLong("mF8914_0930", ln8914_0820 * ln8914_0920);
				ln8914_0940 = this.setLong("mF8914_0940", ln8914_0830 - ln8914_0930);
				this.setLong("mF1040_0810", ln8914_0940);
				this.setBoolean("rbF8914_0890", false);
				this.setBoolean("rbF8914_0900", true);
			}
		}
		else
		{
			this.setBoolean("rbF8914_0860", false);
			this.setBoolean("rbF8914_0850", true);
			this.setBoolean("rbF8914_0890", false);
			this.setBoolean("rbF8914_0900", false);
			ln8914_0840 = this.setLong("mF8914_0840", 0);
			ln8914_0870 = this.setLong("mF8914_0870", 0);
			ln8914_0880 = this.setLong("mF8914_0880", 0);
			ln8914_0910 = this.setLong("mF8914_0910", 0);
			ln8914_0920 = this.setFloat("fF8914_0920", 0);
			ln8914_0930 = this.setLong("mF8914_0930", 0);
			ln8914_0940 = this.setLong("mF8914_0940", 0);
			this.setLong("mF1040_0810", ln8914_0830);
		}
	}
} // end Form8914Calc class

} // end Form8914 package
