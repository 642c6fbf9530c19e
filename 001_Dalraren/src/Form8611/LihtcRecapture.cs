namespace Dalraren.Form8611
{
	public class LihtcRecapture : @base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Form 8611 - Recapture of Low-Income Housing Credit");
			
			setBoolean("rbF8611", true);
			
			long f1fa = getLong("mF8611_0120");
			
			long f1fb = getLong("mF8611_0130");
			
			// Line 2b is the difference of the two line 1 amounts, then scaled by the line 4
			// percent; for example 200000 times 10 percent gives 20000.
			long f2b = setLong("mF8611_0140", f1fa - f1fb);
			
			//line 4
			float f4a = getFloat("fF8611_0150");
			
			//line 4
			long f4 = setLong("mF8611_0160", ((float) f2b * f4a / 100d));
			
			
			//line 4% Depreciation Fraction
			float f42 = getFloat("fF8611_0170");
			
			//calc (4) % of(2b)
			long f42r = setLong("mF8611_0180", ((float) f4 * f42 / 100d));
			
			//line 5
			
			long f5a = getLong("mF8611_0190");
			
			//line 6
			
			long f6 = getLong("mF8611_0200");
			
			//line 7, allow negative
			long f7 = nsetLong("mF8611_0210", f42r + f5a - f6);
			
			//line 8
			long f8a = getLong("mF8611_0220");
			
			//line 9
			long f9 = setLong("mF8611_0230", f7 + f8a);
			
			//line 10b allow negative
			long f10b = getLong("mF8611_0240");
			
			//line 11 allow negative
			long f11 = nsetLong("mF8611_0250", f9 - f10b);
			
			//line 12, allow negative
			long f12 = nsetLong("mF8611_0260", f10b - f9);
			
			//line 13 allow negative
			long f13 = getLong("mF8611_0270");
			// A negative line 13 makes line 14 zero instead of reducing line 4.
			if (f13 >= 0)
			{
				//line 14
				setLong("mF8611_0280", f42r + f13);
			}
			else
			{
				setLong("mF8611_0280", 0);
			}
			
			// Lines 11 and 12 are opposite signs of one difference, so at most one of them is
			// positive.
			pFlag("P8611", f12 > 0 || f11 > 0);
		}
	}
}
