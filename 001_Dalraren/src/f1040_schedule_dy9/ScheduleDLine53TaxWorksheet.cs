using System;

namespace Dalraren.f1040_schedule_dy9
{
	public class ScheduleDLine53TaxWorksheet : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Schedule D Worksheet Line 53");
			
			//Step 1
			long t_line0010 = setLong("mFSDWT_0010", getLong("mF1040_0820"));
			long t_line0020 = setLong("mFSDWT_0020", getLong("mF1040_0396"));
			
			//Step 2
			long t_line0030;
			long t_line0040;
			// Form 4952 lines count only when P4952 is set; otherwise both are zero.
			if (B("P4952"))
			{
				t_line0030 = setLong("mFSDWT_0030", getLong("mF4952_0120"));
				t_line0040 = setLong("mFSDWT_0040", getLong("mF4952_0100"));
			}
			else
			{
				t_line0030 = setLong("mFSDWT_0030", 0L);
				t_line0040 = setLong("mFSDWT_0040", 0L);
			}
			
			//Step 3
            long t_line0050 = nsetLong("mFSDWT_0050", t_line0030 - t_line0040);
			
			//Step 4
            long t_line0060 = nsetLong("mFSDWT_0060", t_line0020 - t_line0050);
			
			//Step 5
            long t_line0070 = setLong("mFSDWT_0070", Math.Min(getLong("mFSCHD_1835"), getLong("mFSCHD_2400")));
			
			//Step 6
			long t_line0080 = setLong("mFSDWT_0080", Math.Min(t_line0030, t_line0040));
			
			//Step 7
            long t_line0090 = nsetLong("mFSDWT_0090", t_line0070 - t_line0080);
			
			//Step 8
            long t_line0100 = setLong("mFSDWT_0100", t_line0060 + t_line0090);
			
			//Step	9	
			long t_line0110 = setLong("mFSDWT_0110", getLong("mFSCHD_2460") + getLong("mFSCHD_2480"));
			
			//Step	10	
			long t_line0120 = setLong("mFSDWT_0120", Math.Min(t_line0090, t_line0110));
			
			//Step	11	
			long t_line0130 = setLong("mFSDWT_0130", t_line0100 - t_line0120);
			
			//Step	12	
            long t_line0140 = nsetLong("mFSDWT_0140", t_line0010 - t_line0130);
			
			//Step	13	
            long t_line0150 = 33950L;
			if (B("rbF1040_FS2") || B("rbF1040_FS5"))
			{
				t_line0150 = 67900L;
			}
			else if (B("rbF1040_FS4"))
			{
				t_line0150 = 45500L;
			}
			t_line0150 = setLong("mFSDWT_0150", Math.Min(t_line0010, t_line0150));
			
			//Step	14
			long t_line0160 = setLong("mFSDWT_0160", Math.Min(t_line0140, t_line0150));
			
			//Step	15	
            long t_line0170 = nsetLong("mFSDWT_0170", t_line0010 - t_line0100);
			
			//Step	16	
			long t_line0180 = setLong("mFSDWT_0180", Math.Max(t_line0160, t_line0170));
			
			//Step	17	
			long t_line0190;
			if (t_line0150 == t_line0160)
			{
				t_line0190 = setLong("mFSDWT_0190", 0L);
			}
			else
			{
				t_line0190 = setLong("mFSDWT_0190", t_line0150 - t_line0160);
			}
			
			//Step	18	
			long t_line0290 = setLong("mFSDWT_0290", Math.Min(t_line0010, t_line0130));
			
			//Step	19	
			long t_line0300 = setLong("mFSDWT_0300", t_line0190);
			
			//Step	20	
            long t_line0310 = setLong("mFSDWT_0310", t_line0290 - t_line0300);
			
			//Step	21	
			long t_line0360 = setLong("mFSDWT_0360", t_line0310 * 0.15);
			
			//Step	22	
			long t_line0390;
			long t_line0400;
			long t_line0410;
			long t_line0420;
			long t_line0430;
			long t_line0440;
			if (getLong("mFSCHD_2480") == 0L)
			{
				t_line0390 = setLong("mFSDWT_0390", 0L);
				t_line0400 = setLong("mFSDWT_0400", 0L);
				t_line0410 = setLong("mFSDWT_0410", 0L);
				t_line0420 = setLong("mFSDWT_0420", 0L);
				t_line0430 = setLong("mFSDWT_0430", 0L);
				t_line0440 = setLong("mFSDWT_0440", 0L);
			}
			else
			{
				t_line0390 = setLong("mFSDWT_0390", Math.Min(t_line0090, getLong("mFSCHD_2480")));
				t_line0400 = setLong("mFSDWT_0400", t_line0100 + t_line0180);
				t_line0410 = setLong("mFSDWT_0410", t_line0010);
                t_line0420 = nsetLong("mFSDWT_0420", t_line0400 - t_line0410);
                t_line0430 = nsetLong("mFSDWT_0430", t_line0390 - t_line0420);
				t_line0440 = setLong("mFSDWT_0440", t_line0430 * 0.25);
			}
			
			//Step	23	
            long t_line0450 = setLong("mFSDWT_0450", t_line0180 + t_line0190 + t_line0310 + t_line0430);
			
			//Step	24	
            long t_line0460 = setLong("mFSDWT_0460", t_line0010 - t_line0450);
			
			//Step	25	
			long t_line0470 = setLong("mFSDWT_0470", t_line0460 * 0.28);
			
			//Step	26	
			long t_line0480 = setLong("mFSDWT_0480", CalcTax(t_line0180));
			
			//Step	27	
			long t_line0490 = setLong("mFSDWT_0490", t_line0360 + t_line0440 + t_line0470 + t_line0480);
			
			//Step 26 Continued
			long t_line0500 = setLong("mFSDWT_0500", CalcTax(t_line0010));
			
			//Step	28	
			long t_line0510 = setLong("mFSDWT_0510", Math.Min(t_line0490, t_line0500));
		 
		}
		
		/// <summary>
		/// Picks status code 1 to 5 from the first set flag among FS1 to FS5, defaulting to 1, and
		/// delegates to the static overload.
		/// </summary>
		public virtual long CalcTax(long i)
		{
			int Line_26;
			Line_26 = 1;
			if (B("rbF1040_FS1"))
			{
				Line_26 = 1;
			}
			else if (B("rbF1040_FS2"))
			{
				Line_26 = 2;
			}
			else if (B("rbF1040_FS3"))
			{
				Line_26 = 3;
			}
			else if (B("rbF1040_FS4"))
			{
				Line_26 = 4;
			}
			else if (B("rbF1040_FS5"))
			{
				Line_26 = 5;
			}
			return CalcTax(i, Line_26);
		}
		
		/// <summary>
		/// Returns a whole-dollar tax for an amount and a status code. Codes 2 and 5 share a table,
		/// codes 3 and 4 each have their own, and any other code uses the last table. Non-positive
		/// amounts give 0, amounts under 15 give 1, and amounts under 25 give 2. Example: 50,030 is
		/// moved to 50,025 and taxed under the last table as 0.25 × 16,075 + 4,675 = 8,693.75,
		/// which rounds to 8,694.
		/// </summary>
		public static long CalcTax(long i, int in_fs)
		{
			double out_t = 0.0;
			
			if (i <= 0L)
			{
				out_t = 0.0;
			}
			else if (i < 15L)
			{
				out_t = 1.0;
			}
			else if (i < 25L)
			{
				out_t = 2.0;
			}
			else
			{
				// Only amounts under 100,000 are moved to the middle of a band, 25 wide below
				// 3,000 and 50 wide above. Larger amounts are taxed as given.
				if (i < 100000L)
				{
					if (i < 5L)
					{
						i = 0L;
					}
					else if (i < 3000L)
					{
						// Example: 2,010 becomes 2,000 + 12 = 2,012. At the 10% first bracket that
						// is 201.2, which rounds to 201.
						i = i / 25L * 25L + 12L;
					}
					else if (i < 100000L)
					{
						i = i / 50L * 50L + 25L;
					}
				}
				if (i <= 0L)
				{
					out_t = 0.0;
				}
				else 
				{
					// Each bracket adds the fixed tax at its lower boundary to the rate times the
					// amount above that boundary.
					if (in_fs == 2 || in_fs == 5)
					{
						if (i < 16700L)
						{
							out_t = 0.1 * i;
						}
						else if (i < 67900L)
						{
							out_t = 0.15 * (i - 16700L) + 1670.0;
						}
						else if (i < 137050L)
						{
							out_t = 0.25 * (i - 67900L) + 9350.0;
						}
						else if (i < 208850L)
						{
							out_t = 0.28 * (i - 137050L) + 26637.50;
						}
						else if (i < 372950L)
						{
							out_t = 0.33 * (i - 208850L) + 46741.50;
						}
						else
						{
							out_t = 0.35 * (i - 372950L) + 100894.50;
						}
					}
					else if (in_fs == 3)
					{
						if (i < 8350L)
						{
							out_t = 0.1 * i;
						}
						else if (i < 33950L)
						{
							out_t = 0.15 * (i - 8350L) + 835.0;
						}
						else if (i < 68525L)
						{
							out_t = 0.25 * (i - 33950L) + 4675.0;
						}
						else if (i < 104425L)
						{
							out_t = 0.28 * (i - 68525L) + 13318.75;
						}
						else if (i < 186475L)
						{
							out_t = 0.33 * (i - 104425L) + 23370.75;
						}
						else
						{
							out_t = 0.35 * (i - 186475L) + 50447.25;
						}
					}
					else if (in_fs == 4)
					{
						if (i < 11950L)
						{
							out_t = 0.1 * i;
						}
						else if (i < 45500L)
						{
							out_t = 0.15 * (i - 11950L) + 1195.0;
						}
						else if (i < 117450L)
						{
							out_t = 0.25 * (i - 45500L) + 6227.50;
						}
						else if (i < 190200L)
						{
							out_t = 0.28 * (i - 117450L) + 24215.0;
						}
						else if (i < 372950L)
						{
							out_t = 0.33 * (i - 190200L) + 44585.0;
						}
						else
						{
							out_t = 0.35 * (i - 372950L) + 104892.50;
						}
					}
					else
					{
						if (i < 8350L)
						{
							out_t = 0.1 * i;
						}
						else if (i < 33950L)
						{
							out_t = 0.15 * (i - 8350L) + 835.0;
						}
						else if (i < 82250L)
						{
							out_t = 0.25 * (i - 33950L) + 4675.0;
						}
						else if (i < 171550L)
						{
							out_t = 0.28 * (i - 82250L) + 16750.0;
						}
						else if (i < 372950L)
						{
							out_t = 0.33 * (i - 171550L) + 41754.0;
						}
						else
						{
							out_t = 0.35 * (i - 372950L) + 108216.0;
						}
					}
				}
			}
			// Adding 0.5 before the cast rounds halves up for these non-negative results.
			long out_tax = (long)(out_t + 0.5);
			return out_tax;
		}
	}
}
