using System;
using com.ms.vjsharp.util;

namespace Dalraren.Form8615
{
	public class ChildTaxForm : @base.TaxCalculation
	{
		public override void  docalc()
		{
			
			setBoolean("rbF8615", true);
			addTitle("Form 8615 Tax for Children Under Age 14 With Investment Income of More Than $1,700");
			
			
			setString("rF8615_0010", getString("rF1040_0060"));
			setString("ssnF8615_0020", getString("einCOID"));
			
			//Line 1
			
			long f8615_0070 = setLong("mF8615_0070", getLong("mF1040_0600") - getLong("mF1040_EI"));
			
			//Line 2
			long f8615_0080 = setLong("mF8615_0080", (B("PSCHA") ? System.Math.Max(1900, 900 + getLong("mF1040_0789")) : 1900));
			
			//Line 3
			long f8615_0090 = setLong("mF8615_0090", f8615_0070 - f8615_0080);
			
			if (f8615_0090 <= 0)
			{
				setBoolean("P8615", false);
				setBoolean("rbF1040_0953", false);
				
				//Line 4
				long f8615_0100 = setLong("mF8615_0100", 0);
				
				//Line 5
				
				long f8615_0110 = setLong("mF8615_0110", 0);
				
				//Line 6
				
				
				long f8615_0140 = setLong("mF8615_0140", 0);
				
				//Line 7
				
				long f8615_0190 = setLong("mF8615_0190", 0);
				
				//Line 8
				
				long f8615_0200 = setLong("mF8615_0200", 0);
				
				//Line 9
				
				float f8615_0210 = setFloat("mF8615_0210", 0);
				
				//Line 10
				
				long f8615_0220 = setLong("mF8615_0220", 0);
				
				//Line 11
				
				long f8615_0230 = setLong("mF8615_0230", 0);
				
				//Line 13
				
				
				long f8615_0250 = setLong("mF8615_0250", 0);
				
				//Line 14a
				
				
				long f8615_0260 = setLong("mF8615_0260", 0);
				
				//Line 15
				
				long f8615_0280 = setLong("mF8615_0280", 0);
				
				//Line 16
				long f8615_0290 = setLong("mF8615_0290", 0);
			}
			else
			{
				//Line 4
				long f8615_0100;
				if (B("rbF1040A"))
				{
					f8615_0100 = setLong("mF8615_0100", getLong("mF1040_0820"));
				}
				else
				{
					f8615_0100 = setLong("mF8615_0100", getLong("mF1040_0820"));
				}
				//Line 5
				
				long f8615_0110 = setLong("mF8615_0110", System.Math.Min(f8615_0090, f8615_0100));
				
				if (f8615_0110 < 0)
				{
					setBoolean("P8615", false);
					setBoolean("rbF1040_0953", false);
					
					//Line 6
					
					
					long f8615_0140 = setLong("mF8615_0140", 0);
					
					//Line 7
					
					long f8615_0190 = setLong("mF8615_0190", 0);
					
					//Line 8
					
					long f8615_0200 = setLong("mF8615_0200", 0);
					
					//Line 9
					
					float f8615_0210 = setFloat("mF8615_0210", 0);
					
					//Line 10
					
					long f8615_0220 = setLong("mF8615_0220", 0);
					
					//Line 11
					
					long f8615_0230 = setLong("mF8615_0230", 0);
					
					//Line 13
					
					
					long f8615_0250 = setLong("mF8615_0250", 0);
					
					//Line 14a
					
					
					long f8615_0260 = setLong("mF8615_0260", 0);
					
					//Line 15
					
					long f8615_0280 = setLong("mF8615_0280", 0);
					
					//Line 16
					long f8615_0290 = setLong("mF8615_0290", 0);
				}
				else
				{
					//Line 6
					
					
					//BEGIN TaxTables
					
					//6 Standard Tax Table
					
					int in_fs = 1;
					
					// Status defaults to 1, which CalcTax prices on its last schedule, when no
					// rbF8615_FS flag is set. The first flag found set wins.
					if (B("rbF8615_FS1")) { in_fs = 1; }
					
					else if (B("rbF8615_FS2")) { in_fs = 2; }
					
					else if (B("rbF8615_FS3")) { in_fs = 3; }
					
					else if (B("rbF8615_FS4")) { in_fs = 4; }
					
					else if (B("rbF8615_FS5")) { in_fs = 5; }
					
					// The status is stored in 0060, and the value setInt returns is the one passed
					// to CalcTax.
					in_fs = setInt("mF8615_0060", in_fs);
					
					long f6a = getLong("mF8615_0120");
					
					long f6b = getLong("mF8615_0130");
					
					long f8615_0140 = setLong("mF8615_0140", f8615_0110 + f6a + f6b);
					
					long f8615_0160 = setLong("mF8615_0160", CalcTax(f8615_0140, in_fs));
					
					long f8615_0180 = getLong("mF8615_0180");
					
					//Line 7
					
					
					long f8615_0190 = setLong("mF8615_0190", f8615_0160 - f8615_0180);
					
					long f8615_0200;
					float f8615_0210;
					long f8615_0220;
					if (f6b == 0)
					{
						
						//Line 8
						
						f8615_0200 = setLong("mF8615_0200", 0);
						
						//Line 9
						
						f8615_0210 = setFloat("mF8615_0210", 0);
						
						//Line 10
						f8615_0220 = setLong("mF8615_0220", f8615_0190);
					}
					else
					{
						
						//Line 8
						
						f8615_0200 = setLong("mF8615_0200", f8615_0110 + f6b);
						
						//Line 9
						
						f8615_0210 = setFloat("fF8615_0210", (float) f8615_0110 / (float) f8615_0200);
						
						//Line 10
						
						f8615_0220 = setLong("mF8615_0220", f8615_0190 * f8615_0210);
					}
					
					//Line 11
					
					
					long f8615_0230 = setLong("mF8615_0230", f8615_0100 - f8615_0110);
					
					//BEGIN TaxTables
					//Line 12 Standard Tax Table
					
					in_fs = 1;
					
					if (B("rbF1040_FS1")) { in_fs = 1; }
					
					else if (B("rbF1040_FS2")) { in_fs = 2; }
					
					else if (B("rbF1040_FS3")) { in_fs = 3; }
					
					else if (B("rbF1040_FS4")) { in_fs = 4; }
					
					else if (B("rbF1040_FS5")) { in_fs = 5; }
					
					//Line 13
					
					
					long f8615_0250 = setLong("mF8615_0250", CalcTax(f8615_0230, in_fs));
					
					//Line 14a
					
					
					long f8615_0260 = setLong("mF8615_0260", f8615_0220 + f8615_0250);
					
					//Line 15
					
					long f8615_0280 = setLong("mF8615_0280", CalcTax(f8615_0100, in_fs));
					
					//Line 16
					long f8615_0290 = setLong("mF8615_0290", System.Math.Max(f8615_0260, f8615_0280));
					
					setBoolean("P8615", true);
					
					//Form 1040.0
					
					setLong("mF1040_0915", f8615_0290);
					setBoolean("rbF1040_0953", true);
				}
			}
			
			// These checks only add errors and change no values, and they run whichever branch was
			// taken.
			if (isEmpty("sF8615_0045"))
			{
				addError("This is required", "sF8615_0045");
			}
			
			if (B("rbF1040") && getLong("mF8615_0100") != getLong("mF1040_0820"))
			{
				
				addError("Must equal Form 1040 line 42", "mF8615_0100");
			}
			
			if (B("rbF1040A") && getLong("mF8615_0100") != getLong("mF1040_0820"))
			{
				
				addError("Must equal Form 1040A line 27", "mF8615_0100");
			}
			if (getLong("mF8615_0070") < 1900)
			{
				
				addError("Must > 1900", "mF8615_0070");
			}
			if (isEmpty("ssnF8615_0050"))
			{
				
				addError("This is required", "ssnF8615_0050");
			}
			if (isEmpty("ssnF8615_0020"))
			{
				
				addError("This is required", "ssnF8615_0020");
			}
		}
		/// <summary>
		/// Returns tax in whole dollars for an amount and a status. Statuses 2 and 5 share one
		/// schedule, 3 and 4 each have their own, and any other value uses the single schedule.
		/// </summary>
		public static long CalcTax(long i, int in_fs)
		{
			
			double dresult = 0.0;
			
			// Zero or negative amounts give 0. Amounts 1 to 14 give 1 and 15 to 24 give 2, with no
			// schedule applied.
			if (i <= 0)
			{
				dresult = 0.0;
			}
			else
			{
				
				if (i < 15)
				{dresult = 1;}
				else if (i < 25)
				{dresult = 2;}
				else
				{
					
					// Below 100000, the amount moves to the midpoint of its table row: rows are 25
					// wide under 3000 and 50 wide above. Example: 1234 becomes 1225 + 12 = 1237,
					// and 5080 becomes 5050 + 25 = 5075.
					if (i < 100000)
					{
						if (i < 5)
						{
							i = 0;
						}
						else if (i < 3000)
						{
							i = ((i / 25) * 25) + 12;
						}
						else if (i < 100000)
						{
							i = ((i / 50) * 50) + 25;
						}
					}
					
					if (i <= 0)
					{
						dresult = 0;
					}
					
					else if (in_fs == 2 || in_fs == 5)
					{
						// Filing joint returns
						
						if (i < 16050)
						{ dresult = 0.10 * i; }
						
						else if (i < 65100)
						{ dresult = 0.15 * (i - 16050) + 1605.00; }
						
						else if (i < 131450)
						{ dresult = .25 * (i - 65100) + 8962.50; }
						
						else if (i < 200300)
						{ dresult = (i - 131450) * .28 + 25550.00; }
						
						else if (i < 357700)
						{ dresult = 0.33 * (i - 200300) + 44828; }
						
						else
						{ dresult = 0.35 * (i - 357700) + 96770.00; }
					}
					else if (in_fs == 3)
					{  // Married filing separately
						
						// Each base amount is the tax at the bottom of its bracket. For example,
						// 802.50 = 0.10 × 8025, and 4481.25 = 802.50 + 0.15 × 24525.
						if (i < 8025)
						{ dresult = .10 * i; }
						
						else if (i < 32550)
						{ dresult = .15 * (i - 8025) + 802.50; }
						
						else if (i < 65725)
						{ dresult = .25 * (i - 32550) + 4481.25; }
						
						else if (i < 100150)
						{ dresult = ((i - 65725) * .28) + 12775.00; }
						
						else if (i < 178850)
						{ dresult = (i - 100150) * .33 + 22414.00; }
						
						else
						{ dresult = (i - 178850) * .35 + 48385.00; }
					}
					else if (in_fs == 4)
					{
						
						// Same layout with status 4 breakpoints; 1145.00 is 0.10 × 11450.
						if (i < 11450)
						{ dresult = 0.10 * i; }
						
						else if (i < 43650)
						{ dresult = 0.15 * (i - 11450) + 1145.00; }
						
						else if (i < 112650)
						{ dresult = .25 * (i - 43650) + 5975.00; }
						
						else if (i < 182400)
						{ dresult = 0.28 * (i - 112650) + 23225.00; }
						
						else if (i < 357700)
						{ dresult = .33 * (i - 182400) + 42755.00; }
						
						else
						{ dresult = (i - 357700) * .35 + 100604.00; }
					}
					else
					{ // Single
						
						// Example: 30000 becomes 30025 and falls in the second bracket, giving
						// 0.15 × 22000 + 802.50 = 4102.50.
						if (i < 8025)
						{ dresult = .10 * i; }
						
						else if (i < 32550)
						{ dresult = 0.15 * (i - 8025) + 802.50; }
						
						else if (i < 78850)
						{ dresult = 0.25 * (i - 32550) + 4481.25; }
						
						else if (i < 164500)
						{ dresult = 0.28 * (i - 78850) + 16056.25; }
						
						else if (i < 357700)
						{ dresult = 0.33 * (i - 164500) + 40052.25; }
						
						else
						{ dresult = 0.35 * (i - 357700) + 103791.75; }
					}
				}
			}
			
			// dresult plus 0.5 is what doubleToLong receives.
			long lresult = Utilities.doubleToLong(0.5 + dresult);
			return lresult;
		}
	}
}
