/*
 * Totals passive activity deductions and credits from entered lines and splits the credit into
 * unallowed and allowed parts. The results are stored, shown as messages, and set P8810 when
 * either credit part is nonzero.
 */
namespace Dalraren.Form8810
{
	public class PassiveActivityElectionForm : @base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Form 8810 - Election To Have a Tax Year Other Than a Required Tax Year");
			setBoolean("rbF8810", true);
			
			long mF8810_0300 = getLong("mF8810_0300");
			long mF8810_0310 = getLong("mF8810_0310");
			long mF8810_0320 = getLong("mF8810_0320");
			// 0330 is 0300 less 0310 plus 0320. 0350 adds 0340 to that, and 0360 adds 0340 to
			// 0300.
			long mF8810_0330 = setLong("mF8810_0330", (mF8810_0300 - mF8810_0310 + mF8810_0320));
			long mF8810_0340 = getLong("mF8810_0340");
			long mF8810_0350 = setLong("mF8810_0350", (mF8810_0330 + mF8810_0340));
			long mF8810_0360 = setLong("mF8810_0360", (mF8810_0300 + mF8810_0340));
			
			long mF8810_0370 = getLong("mF8810_0370");
			long mF8810_0380 = getLong("mF8810_0380");
			long mF8810_0390 = setLong("mF8810_0390", (mF8810_0370 + mF8810_0380));
			long mF8810_0400 = getLong("mF8810_0400");
			// 0410 is 0390 less 0400, and 0420 is 0390 less 0410. For example, 0390 = 1000 and
			// 0400 = 300 give 700 and 300.
			long mF8810_0410 = setLong("mF8810_0410", (mF8810_0390 - mF8810_0400));
			long mF8810_0420 = setLong("mF8810_0420", (mF8810_0390 - mF8810_0410));
			// P8810 is false only when 0410 and 0420 are both zero.
			setBoolean("P8810", (!(mF8810_0410 == 0 && mF8810_0420 == 0)?1:0) != 0);
			addMsg("3. Unalowed passive activity deductions and losses", (float) (mF8810_0350));
			addMsg("4. Total deductions and losses allowed", (float) (mF8810_0360));
			
			addMsg("8. Unallowed passive activity credit", (float) (mF8810_0410));
			addMsg("9. Allowed passive activity credit", (float) (mF8810_0420));
		}
	}
}
