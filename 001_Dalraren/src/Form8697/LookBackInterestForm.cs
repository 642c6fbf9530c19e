/*
 * Computes look-back interest for two optional parts, each gated by its rbF flag. Each part
 * combines three columns of entries and totals them into two sums. The part then writes both
 * differences of those sums. P8697 is true when either part is selected.
 */
namespace Dalraren.Form8697
{
	public class LookBackInterestForm : @base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Form 8697 Interest Compution Under the Look-Back Method for Completed Long-Term Contracts");
			
			setBoolean("rbF8697", true);
			
			
			//Part I
			
			if (B("rbF8697_I"))
			{
				
				setLong("mF8697_0190", getLong("mF8697_0170") + getLong("mF8697_0180"));
				setLong("mF8697_0280", getLong("mF8697_0260") + getLong("mF8697_0270"));
				setLong("mF8697_0370", getLong("mF8697_0350") + getLong("mF8697_0360"));
				
				setLong("mF8697_0220", getLong("mF8697_0200") - getLong("mF8697_0210"));
				setLong("mF8697_0310", getLong("mF8697_0290") - getLong("mF8697_0300"));
				setLong("mF8697_0400", getLong("mF8697_0380") - getLong("mF8697_0390"));
				
				setLong("mF8697_0430", getLongTotal("mF8697_", "0230,0320,0410"));
				setLong("mF8697_0440", getLongTotal("mF8697_", "0240,0330,0420"));
				
				// The two lines get mirror differences. Example: 0430 = 500 and 0440 = 800 pass
				// 300 for 0450 and -300 for 0460.
				nsetLong("mF8697_0450", getLong("mF8697_0440") - getLong("mF8697_0430"));
				nsetLong("mF8697_0460", getLong("mF8697_0430") - getLong("mF8697_0440"));
			}
			//Part II
			if (B("rbF8697_II"))
			{
				setLong("mF8697_0550", System.Math.Max(getLong("mF8697_0520"), getLong("mF8697_0540")));
				setLong("mF8697_0650", System.Math.Max(getLong("mF8697_0620"), getLong("mF8697_0640")));
				setLong("mF8697_0750", System.Math.Max(getLong("mF8697_0720"), getLong("mF8697_0740")));
				
				setLong("mF8697_0570", System.Math.Min(getLong("mF8697_0550"), getLong("mF8697_0560")));
				setLong("mF8697_0670", System.Math.Min(getLong("mF8697_0650"), getLong("mF8697_0660")));
				setLong("mF8697_0770", System.Math.Min(getLong("mF8697_0750"), getLong("mF8697_0760")));
				
				setLong("mF8697_0800", getLongTotal("mF8697_", "0580,0680,0780"));
				setLong("mF8697_0810", getLongTotal("mF8697_", "0590,0690,0790"));
				
				nsetLong("mF8697_0820", getLong("mF8697_0810") - getLong("mF8697_0800"));
				nsetLong("mF8697_0830", getLong("mF8697_0800") - getLong("mF8697_0810"));
			}
			
			// Checked after both parts, so the flag reflects the current selections.
			if (!B("rbF8697_I") && !B("rbF8697_II"))
			{
				setBoolean("P8697", false);
			}
			else
			{
				setBoolean("P8697", true);
			}
		}
	}
}
