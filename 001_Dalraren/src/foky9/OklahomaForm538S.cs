/*
 * Computes the Oklahoma 538-S credit. Income lines are gathered into mFOK51 as for 538-H, except
 * that 0680, 0725 and 0730 come from other federal lines, and they are totalled at 0745. The
 * credit is then 40 for each unit counted in mFOK51_0305F20L2, and it is posted to 0550 and sets
 * POK538S.
 */
using Dalraren.@base;

namespace Dalraren.foky9
{
	public class OklahomaForm538S : TaxCalculation
	{
	    public override void docalc()
		{
			addTitle("Oklahoma 538-S");
			setBoolean("rbFOK538S", true);
			long line0665;
			long line0675;
			long line0735;
			long line0680;
			setLong("mFOK51_9499", setLong("mFOK51_9403", !B("") ? 0 : 1) + setLong("mFOK51_9419", !B("") ? 0 : 1) + setLong("mFOK51_9436", getLong("mF1040_0240") + getLong("mF1040_0247")) + setLong("mFOK51_9469", getLong("mF1040_0350")));
			setLong("mFOK51_9499A", getLong("mFOK51_9499"));
			line0665 = setLong("mFOK51_0665", getLong("mF1040_0375"));
			line0675 = setLong("mFOK51_0675", getLong("mF1040_0380") + getLong("mF1040_0394"));
			line0735 = setLong("mFOK51_0735", getLongTotal("mFOK51_", "9418,9435,9450,9468,9485,9497"));
			line0680 = setLong("mFOK51_0680", getLong("mF1040_0557"));
			long line0690 = getLong("mFOK51_0690");
			long line0695 = setLong("mFOK51_0695", getLong("mF1040_0480") + getLong("mF1040_0495"));
			long line0710 = setLong("mFOK51_0710", getLong("mF1040_0697"));
			// Adds a fixed 2400 on top of the federal 0552 amount.
			long line0725 = setLong("mFOK51_0725", getLong("mF1040_0552") + 2400L);
			long line0730 = setLong("mFOK51_0730", getLong("mF1040_1105"));
			long line0685 = getLong("mFOK51_0685");
			long line0805 = setLong("mFOK51_0805", getLong("mF1040_0470") + getLong("mF1040_0510"));
			long line0670 = setLong("mFOK51_0670", getLong("mF1040_0440") + getLong("mF1040_0520"));
			long line0740 = getLong("mFOK51_0740");
			long line0745 = setLong("mFOK51_0745", line0665 + line0675 + line0735 + line0680 + line0690 + line0695 + line0710 + line0725 + line0730 + line0685 + line0805 + line0670 + line0740);
			long line9499 = setLong("mFOK51_9499", getLong("mFOK51_0305F20L2"));
			// For example, a count of 3 gives 120, while a count of 0 gives 0 and leaves POK538S
			// false.
			long line0760 = setLong("mFOK51_0760", line9499 * 40L);
			setLong("mFOK51_0550", line0760);
			this.setBoolean("POK538S", (line0760 > 0L ? 1 : 0) != 0);
		}
	}
}
