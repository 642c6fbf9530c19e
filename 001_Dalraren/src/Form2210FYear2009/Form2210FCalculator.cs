/*
 * Computes the underpayment worksheet from the 1040 or 1041 tax plus other forms' amounts, writing
 * each line to a 2210F field. Payments and credits are subtracted to give L80. A fixed fraction of
 * L80, capped by entry 0120, is compared with 1040 field 1160. A shortfall accrues a daily-rate
 * charge, and P2210F is set from the radios and the outcome.
 */
using System;
using Dalraren.@base;

namespace Dalraren.Form2210FYear2009
{
	public class Form2210FCalculator : TaxCalculation {

		public override void docalc() {
			addTitle ("Form 2210F Underpayment of Estimated Tax by Farmer and Fisherman");

				bool tf = false;
				long amt = 0;

				setBoolean("rbF2210F", true);
				if (B("rbF1040")) {
					amt = getLong("mF1040_1030");
				} else if (B("rbF1041")) {
					amt = getLong("mF1041_1320");
				}
				setLong("mF2210F_0020", amt);

				// Each addition is gated by the flag of the form it reads, so a form not in use
				// adds nothing.
				long amt2 = 0;
				if (B("PSCHSE")) {
					amt2+=getLong("mFSCHSE_0160");
				}
				
				if (B("PSCHSES")) {
					amt2+=getLong("mFSCHSES_0160");
				}

				if (B("P8834")) {
					amt2+=getLong("mF8834_0390");
				}
				if (B("P8586")) {
					amt2+=getLong("mF8586_0140");
				}
				if (B("P8845")) {
					amt2+=getLong("mF8845_0070");
				}
				if (B("P8882")) {
					amt2+=getLong("mF8882_0090");
				}
				if (B("P8874")) {
					amt2+=getLong("mF8874_0300");
				}

				if (B("P5329")) {
					amt2+=getLong("mF5329_0078");
				}
				if (B("P5329S")) {
					amt2+=getLong("mF5329S_0078");
				}

				if (B("rbF1040")) {
					amt2+=getLong("mF1040_1122") + getLong("mF1040_1112") + getLong("mF1040_1105");
				}

				if (B("PSCHH")) {
					amt2+=getLong("mF1040_1107");
				}

				amt2 = setLong("mF2210F_0030", amt2);

				long tot = setLong("mF2210F_0040", amt+amt2);
				long L50 = setLong("mF2210F_0050", getLong("mF1040_1180"));
				long L55 = setLong("mF2210F_0055", getLong("mF1040_1186"));
				long L60 = setLong("mF2210F_0060", !B("P4136") ? 0 : getLong("mF4136_0820"));
				long L65 = setLong("mF2210F_0065", !B("P8885") ? 0 : getLong("mF8885_0250"));
				long L67 = setLong("mF2210F_0067", !B("P8801") ? 0 : getLong("mF8801_0260"));
				long L68 = getLong("mF2210F_0068");
				long L69 = getLong("mF2210F_0069");

				long tot2 = setLong("mF2210F_0070", L50 + L55 + L60 + L65 + L67 + L68 + L69);

				long L80 = nsetLong("mF2210F_0080", tot - tot2); 

				long L90 = setLong("mF2210F_0090", L80*0.6666); 

				long L100 = setLong("mF2210F_0100", getLong("mF1040_1160"));
				long L110 = nsetLong("mF2210F_0110", L80 - L100);
				
				// When L110 is below 1000, every remaining line is zeroed and tf stays false.
				if (L110 < 1000) {
					long L130 = setLong("mF2210F_0130", 0);
					long L140 = setLong("mF2210F_0140", 0);
					long L150 = setLong("mF2210F_0150", 0);
					long L170 = setLong("mF2210F_0170", 0);
					long L180 = setLong("mF2210F_0180", 0);
				} else {
					long L120 = getLong("mF2210F_0120");
					long L130 = setLong("mF2210F_0130", Math.Min(L90, L120));

					// When 1160 already covers the required amount, the lines are zeroed and the
					// flag follows radio 0016 alone.
					if (L100 >= L130) {
						tf = B("rbF2210F_0016");
						long L140 = setLong("mF2210F_0140", 0);
						long L150 = setLong("mF2210F_0150", 0);
						long L170 = setLong("mF2210F_0170", 0);
						long L180 = setLong("mF2210F_0180", 0); 
					} else {
						long L140 = setLong("mF2210F_0140", getLong("mF1040_1160") + getLong("mF1040_1170"));
						long L150 = setLong("mF2210F_0150", L130 - L140);
						if (L150 < 0) {
							long L170 = setLong("mF2210F_0170", 0);
							long L180 = setLong("mF2210F_0180", 0);
						} else {
							java.util.Date tmpDate = getDate("dF2210F_0160");
							// A missing date defaults to the current date and is stored, so later
							// runs reuse it.
							if (tmpDate == null) {
								tmpDate = new java.util.Date();
								setDate("dF2210F_0160", tmpDate);
							}
							long L170 = getDays(tmpDate, new java.util.Date("1/15/2010"));
							L170 = setLong("mF2210F_0170", L170);
							// L150 * L170 / 365 uses whole-number division before the 0.08 factor:
							// 1000 * 73 / 365 = 200, times 0.08 is 16, and 0176 is then
							// subtracted.
							long L180 = nsetLong("mF2210F_0180", L150 * L170 / 365 * 0.08 - getLong("mF2210F_0176"));
							// A zero shortfall still fills L170 and L180 but never sets tf.
							if (L150 > 0) {
								if (B("rbF2210F_0013") || B("rbF2210F_0016")) {
									tf = true;
								}
							}
						}
					}
				}

				pFlag("P2210F", tf);
		}

	} // Form2210F
}
