/*
 * Fills the passive foreign investment form's income, capital gain, ordinary earnings and net
 * capital gain parts from entered amounts. P8621 follows whether sF8621_0010 has a value.
 */
namespace Dalraren.Form8621
{
	public class PassiveForeignInvestmentForm : @base.TaxCalculation
	{
		public override void  docalc()
		{
			bool t = true;
			
			addTitle("Form 8621 Return by a Shareholder of a Passive Foreign Investment Company or Qualified Electing Fund");
			setBoolean("rbF8621", true);
			
			setBoolean("P8621", !(isNull("sF8621_0010")) == t);
			
			//Part I Income
			long f8621_0310 = setLong("mF8621_0310", getLong("mF8621_0290") - getLong("mF8621_0300"));
			long f8621_0340 = setLong("mF8621_0340", getLong("mF8621_0320") - getLong("mF8621_0330"));
			
			long f8621_0350 = setLong("mF8621_0350", f8621_0310 + f8621_0340);
			
			long f8621_0380 = setLong("mF8621_0380", getLong("mF8621_0360") + getLong("mF8621_0370"));
			
			long f8621_0390 = setLong("mF8621_0390", f8621_0350 - f8621_0380);
			
			
			//Part II Capital Gains
			long f8621_0410 = setLong("mF8621_0410", getLong("mF8621_0400") - getLong("mF8621_0410"));
			
			//Part III Ordinary Earnings
			long f8621_0470 = setLong("mF8621_0470", getLong("mF8621_0450") - getLong("mF8621_0460"));
			long f8621_0480 = getLong("mF8621_0480");
			// 0490 gets the smaller of 0470 and 0480 only when 0470 is negative; otherwise it is
			// zero.
			if (f8621_0470 < 0)
			{
				long f8621_0490 = setLong("mF8621_0490", System.Math.Min(f8621_0470, f8621_0480));
			}
			else
			{
				setLong("mF8621_0490", 0);
			}
			//Part IV Net Capital Gains
			long f8621_0500 = getLong("mF8621_0500");
			// The division by 3 is on longs and drops the remainder. Example: 0510 of 1000 gives
			// 333 in 0520, and 333 × 1.25 = 416.25 is then passed for 0530.
			long f8621_0520 = setLong("mF8621_0520", getLong("mF8621_0510") / 3);
			long f8621_0530 = setLong("mF8621_0530", f8621_0520 * 1.25);
			long f8621_0540 = setLong("mF8621_0540", f8621_0500 - f8621_0530);
			
			//Part V
			long f8621_0550 = getLong("mF8621_0550");
			long f8621_0590 = setLong("mF8621_0590", getLong("mF8621_0570") - getLong("mF8621_0580"));
		}
	}
}
