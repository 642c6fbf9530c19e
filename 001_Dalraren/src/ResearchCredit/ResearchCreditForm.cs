/*
 * Works out the Form 6765 research credit from three optional sections. The rbF6765_A, rbF6765_B
 * and rbF6765_C flags switch them on. Each section yields one credit: 0180, 0495 and 0720. A
 * section that is off stores its credit as zero, so 0740 always sums all three. For rbF1041
 * returns, 0760 subtracts 0750 from that total, and two statement checks can add errors. P6765
 * follows whether 0740 is positive.
 */
using System;
using Dalraren.@base;
namespace Dalraren.ResearchCredit
{

	public class ResearchCreditForm:TaxCalculation
	{
		public ResearchCreditForm()
		{
		}

		public override void  docalc()
		{
			addTitle("Form 6765 - Credit for Increasing Research Activities");
			setBoolean("rbF6765", true);

			// All line locals start at zero, so a skipped section contributes nothing when 0740 is
			// summed.
			long mF6765_0015 = 0, mF6765_0020 = 0, mF6765_0030 = 0, mF6765_0040 = 0, mF6765_0050 = 0, mF6765_0060 = 0, mF6765_0070 = 0, mF6765_0080 = 0, mF6765_0090 = 0, mF6765_0110 = 0, mF6765_0120 = 0, mF6765_0130 = 0, mF6765_0140 = 0, mF6765_0150 = 0, mF6765_0160 = 0, mF6765_0180 = 0, mF6765_0195 = 0, mF6765_0200 = 0, mF6765_0210 = 0, mF6765_0220 = 0, mF6765_0224 = 0, mF6765_0230 = 0, mF6765_0240 = 0, mF6765_0250 = 0, mF6765_0260 = 0, mF6765_0280 = 0, mF6765_0290 = 0, mF6765_0300 = 0, mF6765_0310 = 0, mF6765_0320 = 0, mF6765_0330 = 0, mF6765_0340 = 0, mF6765_0350 = 0, mF6765_0355 = 0, mF6765_0360 = 0, mF6765_0370 = 0, mF6765_0520 = 0, mF6765_0530 = 0, mF6765_0540 = 0, mF6765_0550 = 0, mF6765_0560 = 0, mF6765_0570 = 0, mF6765_0580 = 0, mF6765_0590 = 0, mF6765_0600 = 0, mF6765_0610 = 0, mF6765_0620 = 0, mF6765_0640 = 0, mF6765_0650 = 0, mF6765_0660 = 0, mF6765_0670 = 0, mF6765_0730 = 0, mF6765_0740 = 0, mF6765_0750 = 0, mF6765_0760 = 0;

			float fF6765_0100 = 0, fF6765_0270 = 0;

			if (getBoolean("rbF6765_A"))
			{
				mF6765_0015 = nErrGetLong("mF6765_0015");
				mF6765_0020 = nErrGetLong("mF6765_0020");
				mF6765_0030 = nErrGetLong("mF6765_0030");
				mF6765_0040 = nsetLong("mF6765_0040", mF6765_0020 - mF6765_0030);
				mF6765_0050 = nErrGetLong("mF6765_0050");
				mF6765_0060 = nErrGetLong("mF6765_0060");
				mF6765_0070 = nErrGetLong("mF6765_0070");
				mF6765_0080 = nErrGetLong("mF6765_0080");
				mF6765_0090 = setLong("mF6765_0090", mF6765_0050 + mF6765_0060 + mF6765_0070 + mF6765_0080);
				fF6765_0100 = getFloat("fF6765_0100");
				// A rate above .16 only adds an error. The calculation still goes on with that
				// rate.
				if (fF6765_0100 > 0.16)
				{
					addError("Must be less than 16% (.16)", "fF6765_0100");
				}
				mF6765_0110 = getLong("mF6765_0110");
				// 0120 is 0110 times the rate, so 100000 at .03 gives 3000.
				mF6765_0120 = setLong("mF6765_0120", mF6765_0110 * fF6765_0100);
				// Given 0090 = 40000 and 0120 = 3000, 0130 = 37000 and 0140 (half of 0090) =
				// 20000. 0150 then takes the smaller of the two, 20000.
				mF6765_0130 = nsetLong("mF6765_0130", mF6765_0090 - mF6765_0120);
				mF6765_0140 = setLong("mF6765_0140", mF6765_0090 * 0.5);
                mF6765_0150 = setLong("mF6765_0150", Math.Min(mF6765_0130, mF6765_0140));
				mF6765_0160 = setLong("mF6765_0160", mF6765_0015 + mF6765_0040 + mF6765_0150);
				// rbF6765_0170 chooses 13% of 0160 over 20%, so 20000 gives 2600 instead of 4000.
				if (getBoolean("rbF6765_0170"))
				{
					mF6765_0180 = setLong("mF6765_0180", mF6765_0160 * 0.13);
				}
				else
				{
					mF6765_0180 = setLong("mF6765_0180", mF6765_0160 * 0.2);
				}
				long mF6765_0192 = getLong("mF6765_0192");
			}
			else
			{
				// With section A off, the sF6765_0170 string is cleared and 0180 is zeroed.
				setString("sF6765_0170", null);
				mF6765_0180 = setLong("mF6765_0180", 0);
			}

			long mF6765_0495 = 0;
			if (getBoolean("rbF6765_B"))
			{
				mF6765_0195 = nErrGetLong("mF6765_0195");
				mF6765_0200 = nErrGetLong("mF6765_0200");
				mF6765_0210 = nErrGetLong("mF6765_0210");
				mF6765_0220 = nsetLong("mF6765_0220", mF6765_0200 - mF6765_0210);
				mF6765_0224 = nsetLong("mF6765_0224", mF6765_0195 + mF6765_0220);
				mF6765_0230 = nsetLong("mF6765_0230", mF6765_0224 * 0.20);
				mF6765_0240 = nErrGetLong("mF6765_0240");
				mF6765_0250 = nErrGetLong("mF6765_0250");
				mF6765_0260 = nErrGetLong("mF6765_0260");
				// The percentage is entered as a whole number and divided by 100, so 75 becomes
				// .75. A value outside 0 to 100 adds an error but is still used.
				fF6765_0270 = (float)((nErrGetLong("mF6765_0270")) / 100.0);
				if (fF6765_0270 < 0 || fF6765_0270 > 1)
				{
					addError("Must be a percentage between 0 and 100", "mF6765_0270");
				}
				// By operator precedence only 0260 is scaled by the percentage. For example, 1000
				// + 2000 + 4000 × .75 gives 6000.
				mF6765_0280 = setLong("mF6765_0280", mF6765_0240 + mF6765_0250 + mF6765_0260 * fF6765_0270);
				mF6765_0290 = nErrGetLong("mF6765_0290");
				// 0300, 0320 and 0350 are 1%, 1.5% and 2% of 0290. For 0290 = 100000, 0280 = 6000
				// and 0355 = 0, this gives 0310 = 5000, 0330 = 4500, 0340 = 500, 0360 = 4000 and
				// 0370 = 500.
				mF6765_0300 = setLong("mF6765_0300", mF6765_0290 * 0.01);
				mF6765_0310 = nsetLong("mF6765_0310", mF6765_0280 - mF6765_0300);
				mF6765_0320 = setLong("mF6765_0320", mF6765_0290 * 0.015);
				mF6765_0330 = nsetLong("mF6765_0330", mF6765_0280 - mF6765_0320);
				mF6765_0340 = nsetLong("mF6765_0340", mF6765_0310 - mF6765_0330);
				mF6765_0350 = setLong("mF6765_0350", mF6765_0290 * 0.02);
				mF6765_0355 = nErrGetLong("mF6765_0355");
				mF6765_0360 = nsetLong("mF6765_0360", mF6765_0280 - (mF6765_0350 + mF6765_0355));
				mF6765_0370 = nsetLong("mF6765_0370", mF6765_0330 - mF6765_0360);
				// The tiers are taxed at 3%, 4% and 5%. In the example above this gives 15, 20 and
				// 200, which 0480 adds to 0230.
				long mF6765_0465 = setLong("mF6765_0465", mF6765_0340 * 0.03);
				long mF6765_0470 = setLong("mF6765_0470", mF6765_0370 * 0.04);
				long mF6765_0475 = setLong("mF6765_0475", mF6765_0360 * 0.05);
				long mF6765_0480 = setLong("mF6765_0480", mF6765_0230 + mF6765_0465 + mF6765_0470 + mF6765_0475);
				// rbF6765_0485 keeps 65% of 0480, so 1000 becomes 650. Otherwise 0480 passes
				// through unchanged.
				if (getBoolean("rbF6765_0485"))
				{
					mF6765_0495 = setLong("mF6765_0495", mF6765_0480 * 0.65);
				}
				else
				{
					mF6765_0495 = setLong("mF6765_0495", mF6765_0480);
				}
			}
			else
			{
				mF6765_0495 = setLong("mF6765_0495", 0);
			}
			long mF6765_0720 = 0;
			if (getBoolean("rbF6765_C"))
			{
				mF6765_0520 = nErrGetLong("mF6765_0520");
				mF6765_0530 = nErrGetLong("mF6765_0530");
				mF6765_0540 = nErrGetLong("mF6765_0540");
				mF6765_0550 = nsetLong("mF6765_0550", mF6765_0530 - mF6765_0540);
				mF6765_0560 = nsetLong("mF6765_0560", mF6765_0520 + mF6765_0550);
				// The section C percentages use float multipliers, unlike the double ones in
				// sections A and B.
				mF6765_0570 = nsetLong("mF6765_0570", (mF6765_0560 * 0.2f));
				mF6765_0580 = nErrGetLong("mF6765_0580");
				mF6765_0590 = nErrGetLong("mF6765_0590");
				mF6765_0600 = nErrGetLong("mF6765_0600");
				mF6765_0610 = nErrGetLong("mF6765_0610");
				mF6765_0620 = nsetLong("mF6765_0620", mF6765_0580 + mF6765_0590 + mF6765_0600 + mF6765_0610);
				long mF6765_0630 = getLong("mF6765_0630");
				// 0640 is one sixth of 0630, and 0650 is 0620 less that.
				mF6765_0640 = nsetLong("mF6765_0640", mF6765_0630 / 6f);
				mF6765_0650 = nsetLong("mF6765_0650", mF6765_0620 - mF6765_0640);
				// A nonzero 0650 earns 12%. A zero 0650 falls back to 6% of 0620. For 0620 = 60000
				// and 0630 = 300000, 0650 = 10000 and 0660 = 1200. For 0630 = 360000, 0650 = 0 and
				// 0660 = 3600.
				mF6765_0660 = nsetLong("mF6765_0660", mF6765_0650 != 0 ? mF6765_0650 * 0.12f : mF6765_0620 * 0.06f);
				mF6765_0670 = nsetLong("mF6765_0670", mF6765_0570 + mF6765_0660);
				// This uses the same 65% choice as section B, controlled here by rbF6765_0700.
				if (getBoolean("rbF6765_0700"))
				{
					mF6765_0720 = setLong("mF6765_0720", mF6765_0670 * 0.65);
				}
				else
				{
					mF6765_0720 = setLong("mF6765_0720", mF6765_0670);
				}
			}
			else
			{
				mF6765_0720 = setLong("mF6765_0720", 0);
			}
			mF6765_0730 = getLong("mF6765_0730");
			mF6765_0740 = nsetLong("mF6765_0740", mF6765_0180 + mF6765_0495 + mF6765_0720);
			mF6765_0750 = nErrGetLong("mF6765_0750");
			// 0760 is written only for rbF1041 returns. For other returns it is not set here.
			if (B("rbF1041"))
			{
				mF6765_0760 = nsetLong("mF6765_0760", mF6765_0740 - mF6765_0750);
			}
			pFlag("P6765", mF6765_0740 > 0);
			
			// These checks read stored values through getLong rather than locals. Either one adds
			// an error when its amount is positive and the matching statement field is empty.
			if (B("rbF1041") && getLong("mF6765_0180") > 0 && isEmpty("*F6765_0190"))
			{
				addError("Capitalized Expenses/Deduction Statement is required", "mF6765_0180");
			}
			if (B("rbF1041") && getLong("mF6765_0430") > 0 && isEmpty("*F6765_0440"))
			{
				addError("Capitalized Expenses/Deduction Statement is required", "mF6765_0430");
			}
            
            nErrGetLong("mF6765_0040");
			nErrGetLong("mF6765_0130");
			nErrGetLong("mF6765_0747");
		}

		public override System.Object MemberwiseClone()
		{
			clone();
			return base.MemberwiseClone();
		}
	}
}
