/*
 * Allocates income tax to the Virgin Islands. It totals income and adjustments to reach adjusted
 * gross income in 0430. The net tax in 0460 is scaled by 0430's share of mF1040_0770, and the
 * result is compared with the payments total in 0530. The smaller of the two is posted to
 * mF1040_1246, and chF1040_1245 gets a label unless it is overridden.
 */
namespace Dalraren.Form8689
{
	public class VirginIslandsAllocation : @base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Form 8689 - Allocation of Individual Income Tax to the Virgin Islands");
			
			setBoolean("rbF8689", true);
			setLong("mF8689_0275", getLong("mF8689_0270"));
			
			//Part I
			
			long f16a1_23 = setLong("mF8689_0280", getLongTotal("mF8689_", "0120,0130,0140,0150,0160,0170,0180,0190,0200,0210,0220,0230,0240,0250,0275"));
			
			//Part II
			long f29a1_23 = setLong("mF8689_0420", getLongTotal("mF8689_", "0290,0300,0310,0320,0330,0340,0350,0360,0370,0380,0390"));
			
			long f29 = setLong("mF8689_0430", f16a1_23 - f29a1_23);
			
			long f30a = setLong("mF8689_0440", getLong("mF1040_1150"));
			
			long f30b = setLong("mF8689_0450", getLong("mF1040_1040") + getLong("mF1040_1080") + getLong("mF1040_1180") + getLong("mF1040_1186") + getLongTotal("mF5329_", "0160,0480,0570,0660,0720") + getLongTotal("mF5329S_", "0160,0480,0570,0660,0720"));
			
			long f30 = setLong("mF8689_0460", f30a - f30b);
			long f31a = setLong("mF8689_0470", getLong("mF1040_0770"));
			
			// The ratio is stored in 0480 and is 0 when 0770 is zero. Example: 0430 of 20000 and
			// 0770 of 80000 give 0.25, so a 0460 of 4000 gives 1000.
			long f31b = setLong("mF8689_0490", f30 * (setFloat("fF8689_0480", f31a != 0 ? (float) f29 / (float) f31a : 0f)));
			
			//Part III
			
			//Lines 32, 33 and 34 are entry spaces that match the individual's tax return
			
			long f32 = getLong("mF8689_0500");
			long f33 = getLong("mF8689_0510");
			long f34 = getLong("mF8689_0520");
			
			long f32total = setLong("mF8689_0530", f32 + f33 + f34);
			
			//Part IV
			
			long f35 = setLong("mF8689_0540", System.Math.Min(f31b, f32total));
			setLong("mF1040_1246", f35);
			// When not overridden, the label is "FORM 8689" while 0540 is positive and empty
			// otherwise.
			if (f35 > 0 && !isOverride("chF1040_1245"))
			{
				setString("chF1040_1245", "FORM 8689");
			}
			else if (!isOverride("chF1040_1245"))
			{
				setString("chF1040_1245", "");
			}
			
			// 0550 and 0580 hold opposite differences of the payments total and the allocated tax.
			long f36 = nsetLong("mF8689_0550", f32total - f31b);
			long f37 = getLong("mF8689_0560");
			long f38 = getLong("mF8689_0570");
			long f39 = nsetLong("mF8689_0580", f31b - f32total);
			
			addMsg("16. Total Income", f16a1_23);
			addMsg("29. Adjusted gross income", f29);
			addMsg("35. Tax allocated to the Vigin Islands", f31b);
			addMsg("40. Amount of Payments", f35);
			
			setBoolean("P8689", f29 != 0);
		}
	}
}
