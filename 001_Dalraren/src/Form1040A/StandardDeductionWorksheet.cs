/*
 * Computes the standard deduction from a base amount chosen by filing status. For some filers that
 * base is limited to earned income plus 300, with a floor of 950. An extra amount is added per box
 * counted on mF1040_0783. The per-status and extra amounts are public static fields assigned
 * outside this class, and the total goes to mF1040_0789.
 */
using Dalraren.@base;
using java.lang;
using System;

namespace Dalraren.Form1040A
{

	/// <summary>
	/// Form 1040A Worksheet Line 24
	/// </summary>

	public class StandardDeductionWorksheet : TaxCalculation 
	{
		public static long StandardDeductionFilingStatus1,StandardDeductionFilingStatus2,StandardDeductionFilingStatus3,StandardDeductionFilingStatus4,StandardDeductionFilingStatus5;
		public static long StandardDeductionBaseAmount,StandardDeductionMarriedAmount;
		public override void docalc()
		{
            addTitle("Form 1040A Worksheet Line 24");

			// 4,850 is used only when no status flag is set.
			long sd		= 4850;
            if(B("rbF1040_FS1")) sd = StandardDeductionFilingStatus1;
            else if(B("rbF1040_FS2")) sd = StandardDeductionFilingStatus2;
            else if(B("rbF1040_FS3")) sd = StandardDeductionFilingStatus3;
            else if(B("rbF1040_FS4")) sd = StandardDeductionFilingStatus4;
            else if(B("rbF1040_FS5")) sd = StandardDeductionFilingStatus5;
			sd = setLong("mFWL40_0040", sd);

			long add_to_sd;
			long lx;
            // This path applies when rbF1040_0160 is not set, or when status 2 is set without
            // rbF1040_0163. It limits the base to earned income plus 300, with a floor of 950.
            // Example: earned income of 2,000 gives min(base, 2,300), and 500 gives min(base,
            // 950).
            if(!B("rbF1040_0160") || (B("rbF1040_FS2") && !B("rbF1040_0163")))
            {
                setBoolean("rbFWL40_0008", true);
                setBoolean("rbFWL40_0004", false);
                if(getLong("mF1040_EI") > 650)
					add_to_sd = setLong("mFWL40_0010", (long)(getLong("mF1040_EI") + 300));
                else
					add_to_sd = setLong("mFWL40_0010", 950);
                lx = setLong("mFWL40_0050", (long) java.lang.Math.min(sd, add_to_sd));
            }
            else
            {
                setBoolean("rbFWL40_0008", false);
                setBoolean("rbFWL40_0004", true);
				add_to_sd = setLong("mFWL40_0010", 0);
				lx = setLong("mFWL40_0050", sd);
            }

            // get Number of boxes checked 65 or older
			long mFWL40_0052 = setLong("mFWL40_0052", getLong("mF1040_0783") * (B("rbF1040_FS1") || B("rbF1040_FS4") ? StandardDeductionBaseAmount : StandardDeductionMarriedAmount));

            long totalds	= setLong("mFWL40_0060", lx + mFWL40_0052);

            setLong("mF1040_0789", totalds);
 
            addMsg("1.", sd);
			addMsg("3.", add_to_sd);
			addMsg("4.", lx);
	       
			addMsg("5.", mFWL40_0052);
			addMsg("6. Standard Deduction", totalds);

		}



	}
}
