/*
 * Computes a telephone excise credit. Each of 14 rows adds its two inputs and stores the sum (0020
 * + 0030 into 0040, then 0060 + 0070 into 0080, in steps of 40), and the row sums together make
 * 0580. getLongTotal adds the 14 amounts at 0050, 0090 through 0570 into 0590. 0580 plus 0590
 * gives the credit at 0600, which overwrites mF1040_1248 and drives P8913.
 */
using Dalraren;
namespace Dalraren.Form8913
{
/// <summary>
/// Form 8913 - Credit for Federal Telephone Excise Tax Paid.
/// </summary>
public class Form8913Calc : @base.TaxCalculation
{
	public override void docalc()
	{
		this.addTitle("Form 8913 - Credit for Federal Telephone Excise Tax Paid");
		this.setBoolean("rbF8913", true);
		// Each inner setLong stores its row sum and also returns it, so this one expression fills
		// all 14 row fields and their total; for example, rows of 10 + 5 and 20 + 0 alone give 35.
		long ln8913_0580 = this.setLong("mF8913_0580", this.setLong("mF8913_0040", this.getLong("mF8913_0020") + this.getLong("mF8913_0030")) + this.setLong("mF8913_0080", this.getLong("mF8913_0060") + this.getLong("mF8913_0070")) + this.setLong("mF8913_0120", this.getLong("mF8913_0100") + this.getLong("mF8913_0110")) + this.setLong("mF8913_0160", this.getLong("mF8913_0140") + this.getLong("mF8913_0150")) + this.setLong("mF8913_0200", this.getLong("mF8913_0180") + this.getLong("mF8913_0190")) + this.setLong("mF8913_0240", this.getLong("mF8913_0220") + this.getLong("mF8913_0230")) + this.setLong("mF8913_0280", this.getLong("mF8913_0260") + this.getLong("mF8913_0270")) + this.setLong("mF8913_0320", this.getLong("mF8913_0300") + this.getLong("mF8913_0310")) + this.setLong("mF8913_0360", this.getLong("mF8913_0340") + this.getLong("mF8913_0350")) + this.setLong("mF8913_0400", this.getLong("mF8913_0380") + this.getLong("mF8913_0390")) + this.setLong("mF8913_0440", this.getLong("mF8913_0420") + this.getLong("mF8913_0430")) + this.setLong("mF8913_0480", this.getLong("mF8913_0460") + this.getLong("mF8913_0470")) + this.setLong("mF8913_0520", this.getLong("mF8913_0500") + this.getLong("mF8913_0510")) + this.setLong("mF8913_0560", this.getLong("mF8913_0540") + this.getLong("mF8913_0550")));
		long ln8913_0590 = this.setLong("mF8913_0590", this.getLongTotal("mF8913_", "0050,0090,0130,0170,0210,0250,0290,0330,0370,0410,0450,0490,0530,0570"));
		long ln8913_0600 = this.setLong("mF8913_0600", ln8913_0580 + ln8913_0590);
		this.setLong("mF1040_1248", ln8913_0600);
		this.pFlag("P8913", ln8913_0600 > 0);
		this.addMsg("16. Total current year credit for Federal Telephone Excise Tax Paid", ln8913_0600);
	}
} // end Form8913Calc class

} // end Form8913 package
