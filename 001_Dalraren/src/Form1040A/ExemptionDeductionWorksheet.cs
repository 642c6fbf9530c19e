/*
 * Computes the deduction for exemptions, reducing it in steps once the income on mF1040_0770
 * exceeds a filing-status threshold. The thresholds and the per-exemption amount come from public
 * static fields that this class only reads, so they have to be assigned before docalc runs. Both
 * branches write the result to mF1040_0810, and each worksheet line is stored and listed with
 * addMsg.
 */
using Dalraren.@base;
using java.lang;
using System;

namespace Dalraren.Form1040A
{
	/// <summary>
	/// Deduction for Exemptions Worksheet Line 42
	/// </summary>

	public class ExemptionDeductionWorksheet:Dalraren.@base.TaxCalculation
	{
		/// <summary>
		/// Income thresholds per filing status, read into fs_test. Status 5 shares the status 2
		/// threshold.
		/// </summary>
		public static long ExemptionAmountFilingStatus1;
		public static long ExemptionAmountFilingStatus2;
		public static long ExemptionAmountFilingStatus3;
		public static long ExemptionAmountFilingStatus4;
		public static long ExemptionAmountFilingStatus5;
		/// <summary>
		/// The per-exemption amount, multiplied by the exemption count on mF1040_0355.
		/// </summary>
		public static long ExemptionAmount;

		public override void docalc()
		{
            addTitle("Deduction for Exemptions Worksheet - Line 42");

			long mFWL42_0020;						// Line 2
			long mFWL42_0030;						// Line 3
			long mFWL42_0040 = 0;					// Line 4
			long mFWL42_0050;						// Line 5 Subtract Line 4 from Line 3
			long mFWL42_0060;						// Line 6
			float mFWL42_0070;						// Line 7
			long mFWL42_0080;						// Line 8
			long mFWl42_0085;						// Line 9
			long mFWL42_0090;  						// Line 10

			// fs_test is the income threshold and fs_test_add the width of one reduction step.
			// Both stay 0 when no status flag is set.
			long fs_test = 0;
			long fs_test_add = 0;

			if(B("rbF1040_FS1"))
			{
				fs_test = ExemptionAmountFilingStatus1;
				fs_test_add = 2500;
			}
			else if(B("rbF1040_FS5") || B("rbF1040_FS2"))
			{
				fs_test = ExemptionAmountFilingStatus2;
				fs_test_add = 2500;
			}
			else if(B("rbF1040_FS3"))
			{
				fs_test = ExemptionAmountFilingStatus3;
				fs_test_add = 1250;
			}
			else if(B("rbF1040_FS4"))
			{
				fs_test = ExemptionAmountFilingStatus4;
				fs_test_add = 2500;
			}

			if(getLong("mF1040_0770") > fs_test)
			{
                setBoolean("rbFWL42_0010",  false);
                setBoolean("rbFWL42_0012",  true);

				mFWL42_0020 = setLong("mFWL42_0020", ExemptionAmount * getLong("mF1040_0355")); // EXEMPTION_AMOUNT * Exemptions
				mFWL42_0030 = setLong("mFWL42_0030", getLong("mF1040_0770"));
				mFWL42_0040 = setLong("mFWL42_0040", fs_test);
				mFWL42_0050 = setLong("mFWL42_0050", mFWL42_0030 - mFWL42_0040);

				// An excess over 122,500 (61,250 for status 3) skips the stepped reduction and
				// gives a fixed 2,333 per exemption.
				if(mFWL42_0050 > (B("rbF1040_FS3") ? 61250 : 122500))
				{
                    setBoolean("rbFWL42_0052",  true);
                    setBoolean("rbFWL42_0054",  false);
					mFWL42_0060 = setLong("mFWL42_0060", 2333 * getLong("mF1040_0355"));
					mFWL42_0070 = setFloat("fFWL42_0070", (float) 0);
					mFWL42_0080 = setLong("mFWL42_0080", 0);
					mFWl42_0085 = nsetLong("mFWL42_0085", 0);
					mFWL42_0090 = setLong("mFWL42_0090", 2333 * getLong("mF1040_0355"));
				}
				else
				{
                    setBoolean("rbFWL42_0052",  false);
                    setBoolean("rbFWL42_0054",  true);
					mFWL42_0060 = setLong("mFWL42_0060", 
						(long) java.lang.Math.ceil((double) mFWL42_0050 / fs_test_add));
					mFWL42_0070 = setFloat("fFWL42_0070", (float)(mFWL42_0060 * .02));
					mFWL42_0080 = setLong("mFWL42_0080", mFWL42_0020 * mFWL42_0070);
					mFWl42_0085 = setLong("mFWL42_0085", mFWL42_0080 / 3.0);
					mFWL42_0090 = nsetLong("mFWL42_0090", (long)(mFWL42_0020 - mFWl42_0085));
				}
				setLong("mF1040_0810", mFWL42_0090);  						// Deduction for Exemptions
			}
			else
			{
				mFWL42_0020 = setLong("mFWL42_0020", 0);
				mFWL42_0030 = setLong("mFWL42_0030", 0);
				mFWL42_0040 = setLong("mFWL42_0040", fs_test);
				mFWL42_0050 = setLong("mFWL42_0050", 0);
				mFWL42_0060 = setLong("mFWL42_0060", 0);
				mFWL42_0070 = setLong("mFWL42_0070", (long) 0);
				mFWL42_0080 = setLong("mFWL42_0080", 0);
				mFWl42_0085 = nsetLong("mFWL42_0085", 0);
                setBoolean("rbFWL42_0010",  true);
                setBoolean("rbFWL42_0012",  false);

				mFWL42_0090 = setLong("mFWL42_0090", ExemptionAmount * getLong("mF1040_0355"));
				setLong("mF1040_0810", mFWL42_0090);  						// Deduction for Exemptions
			}
			addMsg("2.", mFWL42_0020);
			addMsg("3.", mFWL42_0030);
			addMsg("4.", mFWL42_0040);
			addMsg("5.", mFWL42_0050);
			addMsg("6.", mFWL42_0060);
			addMsg("7.", mFWL42_0070);
			addMsg("8.", mFWL42_0080);
			addMsg("9.", mFWl42_0085);
			addMsg("10. Deduction for exemptions", mFWL42_0090);
		}
	}
}
