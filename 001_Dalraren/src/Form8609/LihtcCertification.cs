namespace Dalraren.Form8609
{
	public class LihtcCertification : @base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Form 8609 - Low Income Housing Certification");
			
			setBoolean("rbF8609A", true);
			
			// Part IV Calculation of Buildoing's Actual Cost
			long f1a = getLong("mF8609A_0200");
			
			//Line 2-3a
			float f2f_3of_4of = getFloat("fF8609A_0210");
			long f2 = setLong("mF8609A_0220", f1a * f2f_3of_4of);
			
			//Line 3
			
			long f3a = getLong("mF8609A_0230");
			float f3e = getFloat("fF8609A_0240");
			long f3 = setLong("mF8609A_0250", (f2 + f3a) * f3e);
			
			//Line 4
			
			long f4a = getLong("mF8609A_0260");
			long f4b = getLong("mF8609A_0270");
			// Example: 0240 of 0.9 gives a factor of 0.3, so 0260 plus 0270 of 1000 yields about
			// 300 in 0290.
			float f4d = setFloat("fF8609A_0280", f3e / 3);
			long f4 = setLong("mF8609A_0290", (f4a + f4b) * f4d);
			
			//Line 5
			
			
			long f5a = getLong("mF8609A_0300");
			long f5 = setLong("mF8609A_0310", f4 + f5a);
			
			//Line 6
			long f6 = setLong("mF8609A_0320", f3 - f5);
			
			//Line 7a
			long f7a = getLong("mF8609A_0330");
			long f7 = setLong("mF8609A_0340", f6 - f7a);
			
			//Line 8
			long f8a = getLong("mF8609A_0350");
			long f8b = getLong("mF8609A_0360");
			long f8 = setLong("mF8609A_0370", f8a + f8b);
			
			//Line 8a
			setBoolean("P8609A", f8 > 0);
		}
	}
}
