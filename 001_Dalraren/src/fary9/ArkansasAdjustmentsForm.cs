/*
 * Sums three twelve-field columns of the adjustments schedule and flags the schedule as used when
 * any total is nonzero. It writes the totals into mFAR10_0665 and mFAR10_0670, which the calling
 * form reads right after this runs.
 */
using Dalraren.@base;

namespace Dalraren.fary9
{
	public class ArkansasAdjustmentsForm : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			setBoolean("rbFAR1000ADJ", true);
			addTitle("Arkansas State Taxes Form AR1000ADJ Schedule of Other Adjustments");

			long primaryTotal = setLong("mFARDJ_0305", getLongTotal("mFARDJ_", ("0100,0115,0130,0145,0160,0175,0190,0205,0220,0245,0260,0275")));
			long spouseTotal = setLong("mFARDJ_0310", getLongTotal("mFARDJ_", ("0105,0120,0135,0150,0165,0180,0195,0210,0225,0250,0265,0280")));
			long nonResidentTotal = setLong("mFARDJ_0315", getLongTotal("mFARDJ_", ("0110,0125,0140,0155,0170,0185,0200,0215,0230,0255,0270,0285")));
			setBoolean("PARDJ", ((primaryTotal == 0 && spouseTotal == 0 && nonResidentTotal == 0) ? 0 : 1) != 0);
			setLong("mFAR10_0670", spouseTotal);
			// With rbFAR1000NR set, the nonresident column, not the primary one, feeds
			// mFAR10_0665; the spouse column goes to mFAR10_0670 either way.
			if (B("rbFAR1000NR"))
			{
				setLong("mFAR10_0665", nonResidentTotal);
			}
			else
			{
				setLong("mFAR10_0665", primaryTotal);
			}

			setString("ssnFARDJ_0055", getString("ssnF1040_0030"));
			setString("sFARDJ_0060", RPad(getString("rF1040_9020"), 32) + RPad(getString("sF1040_9021"), (3)));
			setString("sFARDJ_0065", RPad(getString("sF1040_9060"), 32) + RPad(getString("sF1040_9061"), (3)));
			// Padding yields a 35-character field: 16, 1, 16 and 1 characters plus a trailing
			// space.
			setString("sFARDJ_0070", RPad(getString("rF1040_9000"), (16)) + RPad(getString("sF1040_9010"), (1)) + RPad(getString("sF1040_9040"), (16)) + RPad(getString("sF1040_9050"), (1)) + " ");

		}
	}
}
