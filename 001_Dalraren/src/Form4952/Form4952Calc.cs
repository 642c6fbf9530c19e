/*
 * Computes Form 4952 values in a straight line from entered amounts, stores the final result under
 * mFSCHA_0207, and reports each line value as a message.
 */
using System;
namespace Dalraren.Form4952
{
	public class Form4952Calc:Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Form 4952 - Investment Interest Expense Deduction");
			setBoolean("rbF4952", true);

			long mF4952_0010 = nErrGetLong("mF4952_0010");
			long mF4952_0020 = nErrGetLong("mF4952_0020");
			long mF4952_0030 = setLong("mF4952_0030", mF4952_0010 + mF4952_0020);
			long mF4952_0032 = getLong("mF4952_0032");
			long mF4952_0070 = getLong("mF4952_0070");
			long mF4952_0080 = setLong("mF4952_0080", mF4952_0032 - mF4952_0070);
			long mF4952_0090 = getLong("mF4952_0090");
			long mF4952_0100 = setLong("mF4952_0100", mF4952_0090);
			// 0110 is 0090 minus the value stored for 0100, and 0100 was set from 0090 itself.
			long mF4952_0110 = setLong("mF4952_0110", mF4952_0090 - mF4952_0100);
			long mF4952_0120 = getLong("mF4952_0120");
			long mF4952_0130 = setLong("mF4952_0130", mF4952_0080 + mF4952_0110 + mF4952_0120);
			long mF4952_0140 = getLong("mF4952_0140");
			long mF4952_0150 = nsetLong("mF4952_0150", mF4952_0130 - mF4952_0140);
			// Example: 0030=5000 and 0150=3000 give 0160 from 2000 and 0170 from
			// min(5000,3000)=3000.
			long mF4952_0160 = nsetLong("mF4952_0160", mF4952_0030 - mF4952_0150);
			long mF4952_0170 = nsetLong("mF4952_0170", System.Math.Min(mF4952_0030, mF4952_0150));
			
			pFlag("P4952", (mF4952_0170 > 0?true:false));
			setLong("mFSCHA_0207", mF4952_0170);

			// When all three values are zero, the same message is attached to each of the three
			// fields.
			if (mF4952_0010 == 0 && mF4952_0020 == 0 && mF4952_0170 == 0)
			{
				addMsg("At least one line 1,2 or 8 must be > 0", "mF4952_0010");
				addMsg("At least one line 1,2 or 8 must be > 0", "mF4952_0020");
				addMsg("At least one line 1,2 or 8 must be > 0", "mF4952_0170");
			}
			// These line-value messages are added every time, whether or not the check above
			// fired.
			addMsg("1.", (mF4952_0010));
			addMsg("2.", (mF4952_0020));
			addMsg("3. Total Investment Interest expense", (mF4952_0030));
			addMsg("5.", (mF4952_0140));
			addMsg("6. Net Investment Income", (mF4952_0150));
			addMsg("7.", (mF4952_0160));
			addMsg("8. Investment interest expense deduction", (mF4952_0170));
		}
	}
}
