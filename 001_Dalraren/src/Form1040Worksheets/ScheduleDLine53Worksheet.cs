using System;

namespace Dalraren.Form1040Worksheets
{
	public class ScheduleDLine53Worksheet : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Schedule D Worksheet Line 53");
			
			//Step 1
			long t_line1 = setLong("mFSDWTF_0010", getLong("mFWL44F_0030"));
			long t_line2 = setLong("mFSDWTF_0020", getLong("mF1040_0396"));
			
			//Step 2
			long t_line3;
			long t_line4;
			if (B("P4952"))
			{
				t_line3 = setLong("mFSDWTF_0030", getLong("mF4952_0120"));
				t_line4 = setLong("mFSDWTF_0040", getLong("mF4952_0100"));
			}
			else
			{
				t_line3 = setLong("mFSDWTF_0030", 0L);
				t_line4 = setLong("mFSDWTF_0040", 0L);
			}
			
			//Step 3
            long t_line5 = nsetLong("mFSDWTF_0050", t_line3 - t_line4);
			
			//Step 4
            long t_line6 = nsetLong("mFSDWTF_0060", t_line2 - t_line5);
			
			//Step 5
            long t_line7 = setLong("mFSDWTF_0070", Math.Min(getLong("mFSCHD_1835"), getLong("mFSCHD_2400")));
			
			//Step 6
			long t_line8 = setLong("mFSDWTF_0080", Math.Min(t_line3, t_line4));
			
			//Step 7
            long t_line9 = nsetLong("mFSDWTF_0090", t_line7 - t_line8);
			
			//Step 8
            long t_line10 = setLong("mFSDWTF_0100", t_line6 + t_line9);

			//*** Supporting Schedule D Worksheet ***
			
			long t_line30;
			
			//Step 1
			long lngLine18 = 0L;
			lngLine18 = t_line6 - getLong("mF1040_0820");
			if (lngLine18 < 0L)
			{
				lngLine18 = 0L;
			}
			// The second pass writes to the same mFSDWTF_0010 to 0100 keys as the first pass, so
			// after this method those keys hold the second pass's values.
			t_line30 = setLong("mFSDWTF_0010", getLong("mFWL44F_0030"));
			
			//Step 2
			long t_line31a = setLong("mFSDWTF_0020", getLong("mF1040_0396"));
			
			//Step 3
			long t_line32a;
			long t_line33a;
			if (B("P4952"))
			{
				t_line32a = setLong("mFSDWTF_0030", getLong("mF4952_0120"));
				t_line33a = setLong("mFSDWTF_0040", getLong("mF4952_0100"));
			}
			else
			{
				t_line32a = setLong("mFSDWTF_0030", 0L);
				t_line33a = setLong("mFSDWTF_0040", 0L);
			}
			
			//Step 4
            long t_line34a = nsetLong("mFSDWTF_0050", t_line32a - t_line33a);
			
			//Step 5
            long t_line35a = nsetLong("mFSDWTF_0060", t_line31a - t_line34a);
			
			//Step 6
			long t_line36a = setLong("mFSDWTF_0070", Math.Min(getLong("mFSCHD_1835"), getLong("mFSCHD_2400")));
			
			//Step 7
			long t_line37a = setLong("mFSDWTF_0080", Math.Min(t_line32a, t_line33a));
			
			//Step 8
			long t_line38a = nsetLong("mFSDWTF_0090", t_line36a - t_line37a - lngLine18);
			
			//Step 9
			long t_line39a = setLong("mFSDWTF_0100", t_line35a + t_line38a);
			
			//Step 10
			long t_line40a = setLong("mFSDWTF_0110", getLong("mFSCHD_2460") + getLong("mFSCHD_2480"));
			
			//Step 11
			long t_line41a = setLong("mFSDWTF_0120", Math.Min(t_line38a, t_line40a));
			
			//Step 12
			long t_line42a = setLong("mFSDWTF_0130", t_line39a - t_line41a);
			
			//Step 13
            long t_line43a = nsetLong("mFSDWTF_0140", t_line30 - t_line42a);
			
			//Step 14
			long t_line44a = 33950L;
			if ((B("rbF1040_FS2") || B("rbF1040_FS5")))
			{
				t_line44a = 67900L;
			}
			else if (B("rbF1040_FS4"))
			{
				t_line44a = 45500L;
			}
			t_line44a = setLong("mFSDWTF_0150", Math.Min(t_line30, t_line44a));
			
			//Step 15
			long t_line45a = setLong("mFSDWTF_0160", Math.Min(t_line43a, t_line44a));
			
			//Step 16
            long t_line46a = nsetLong("mFSDWTF_0170", t_line30 - t_line39a);
			
			//Step 17
			long t_line47a = setLong("mFSDWTF_0180", Math.Max(t_line45a, t_line46a));
			
			//Step 18
			long t_line48a;
			if (t_line44a == t_line45a)
			{
				t_line48a = setLong("mFSDWTF_0190", 0L);
			}
			else
			{
				t_line48a = setLong("mFSDWTF_0190", t_line44a - t_line45a);
			}
			
			//Step 19
			long t_line49a = setLong("mFSDWTF_0290", Math.Min(t_line30, t_line42a));
			
			//Step 20
			long t_line50a = setLong("mFSDWTF_0300", t_line48a);
			
			//Step 21
            long t_line51a = setLong("mFSDWTF_0310", t_line49a - t_line50a);
			
			//Step 22
			long t_line52a = setLong("mFSDWTF_0360", t_line51a * 0.15);
			
			//Step 18 Box b
			long t_line53a;
			long t_line54a;
			long t_line55a;
			long t_line56a;
			long t_line57a;
			long t_line58a;
			// When mFSCHD_2480 is zero every 25% line is stored as zero, so the 25% portion adds
			// nothing to steps 23 and 27.
			if (getLong("mFSCHD_2480") == 0L)
			{
				t_line53a = setLong("mFSDWTF_0390", 0L);
				t_line54a = setLong("mFSDWTF_0400", 0L);
				t_line55a = setLong("mFSDWTF_0410", 0L);
				t_line56a = setLong("mFSDWTF_0420", 0L);
				t_line57a = setLong("mFSDWTF_0430", 0L);
				t_line58a = setLong("mFSDWTF_0440", 0L);
			}
			else
			{
				t_line53a = setLong("mFSDWTF_0390", Math.Min(t_line38a, getLong("mFSCHD_2480")));
				t_line54a = setLong("mFSDWTF_0400", t_line39a + t_line47a);
				t_line55a = setLong("mFSDWTF_0410", t_line30);
                t_line56a = nsetLong("mFSDWTF_0420", t_line54a - t_line55a);
                t_line57a = nsetLong("mFSDWTF_0430", t_line53a - t_line56a);
				t_line58a = setLong("mFSDWTF_0440", t_line57a * 0.25);
			}
			
			//Step 23
			long t_line59a = setLong("mFSDWTF_0450", t_line47a + t_line48a + t_line51a + t_line57a);
			
			//Step 24
            long t_line60a = setLong("mFSDWTF_0460", t_line30 - t_line59a);
			
			//Step 25
			long t_line61a = setLong("mFSDWTF_0470", t_line60a * 0.28);
			
			//Step 26
			int Line_26 = 1;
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
			long t_line62a = setLong("mFSDWTF_0480", TaxForm1040.CalcTax(t_line47a, Line_26));
			
			//Step 27 & 28
			long t_line63a = setLong("mFSDWTF_0490", t_line52a + t_line58a + t_line61a + t_line62a);
			
			//Step 29
			long t_line64a = setLong("mFSDWTF_0500", TaxForm1040.CalcTax(t_line30, Line_26));
			
			//Step 30
			long t_line65a = setLong("mFSDWTF_0510", Math.Min(t_line63a, t_line64a));
			
			//Manual change Form 1040 Line 44a
			setLong("mFWL44F_0040", t_line65a);
		}
	}
}
