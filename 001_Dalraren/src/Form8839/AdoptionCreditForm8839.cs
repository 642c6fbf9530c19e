/*
 * Computes the adoption credit and the exclusion for employer-provided adoption benefits, reading
 * inputs and writing results as keyed fields through the inherited getters and setters. Up to two
 * children are handled as parallel columns, and each part limits per-child amounts, adds them, and
 * then reduces the total by an income-based phase-out. Part I's credit is capped by the tax left
 * after other credits and is written to a 1040 credit field. Part II splits the benefits into
 * excluded and taxable amounts and writes the taxable amount back into a 1040 field that Part II
 * itself reads.
 */
using System;
using System.Linq;
using Dalraren.@base;

namespace Dalraren.Form8839
{
	/// <summary>
	/// Overrides docalc from TaxCalculation; it keeps no fields, so everything it shares with other
	/// calculations passes through the keyed values.
	/// </summary>
	public class AdoptionCreditForm8839 :TaxCalculation
	{
		public override void  docalc()
		{
			long basic_max = 182180;
			// The per-child amount, assigned to a child's column only when that child's
			// identifying field is filled.
			long basic_non = 12150;
			setBoolean("rbF8839", true); // version control
			addTitle("Form 8839 Qualified Adoption Expenses");

			/*  **********************************               
				Part I  Adoption Credit 
			 ********************************************* */
			// A
			bool isL9A = ! isNull("rF8839_0010");
			bool isL20A = ! isNull("sF8839_0090");
			
			// The first child uses the 0170 chain of fields and the second child uses the 0200
			// chain.
			long M8839_0170 = setLong("mF8839_0170", (isL9A) ? basic_non : 0);
			long M8839_0200 = setLong("mF8839_0200", (isL20A) ? basic_non : 0);

			long M8839_0174 = getLong("mF8839_0174");
			long M8839_0204 = getLong("mF8839_0204");
			
			long M8839_0177 = setLong("mF8839_0177", M8839_0170 - M8839_0174);
			long M8839_0207 = setLong("mF8839_0207", (isL20A) ?
				M8839_0200 - M8839_0204:0);

			long M8839_0180 = getLong("mF8839_0180");
			long M8839_0210 = getLong("mF8839_0210");

			// Each child's credit is the smaller of the amount still available for that child and
			// that child's entered expenses.
			long M8839_0190 = setLong("mF8839_0190", Math.Min(M8839_0177, M8839_0180));
			long M8839_0220 = setLong("mF8839_0220", Math.Min(
				M8839_0207, M8839_0210));

			long M8839_0230 = setLong("mF8839_0230", M8839_0190 + M8839_0220);

			// Starting in 2020: Changed F8839 Lines 3, 7, 13 (AGI phase out)
			long M1040_0770 = getLong("mF1040_0770");
			if (B("P2555"))
			{
				M1040_0770 = M1040_0770 + getLong("mF2555_1260")+getLong("mF2555_1310");
			}
			if (B("P2555Z"))
			{
				M1040_0770 +=getLong("mF2555Z_1260");
			}
			if (B("P4563") )
			{
				M1040_0770 +=getLong("mF4563_0460");
			}
			// Foreign-income exclusion amounts are added back so that they still count toward the
			// phase-out, and the total is stored as this form's income figure.
			M1040_0770 = setLong("mF8839_0240", M1040_0770);

			long M8839_0270;

			if (M1040_0770 > basic_max)
			{
				setBoolean("rbF8839_0255", false);
				setBoolean("rbF8839_0257", true);
				long M8839_0250 = nsetLong("mF8839_0250", (M1040_0770 - basic_max));
				// Worked example: if income is 10000 over the threshold, the fraction is
				// 10000/40000 = 0.25, so a quarter of the combined credit is removed; at 40000 or
				// more over, the fraction reaches 1 and the whole credit is removed.
				float F8839_0260 = M8839_0250/40000f;
				if (F8839_0260 > 1) 
					F8839_0260 = 1;

				F8839_0260 = setFloat("fF8839_0260", F8839_0260);
				M8839_0270 = setLong("mF8839_0270", M8839_0230 * F8839_0260);
			}
			else
			{
				setBoolean("rbF8839_0255", true);
				setBoolean("rbF8839_0257", false);

				// At or below the threshold, the phase-out fields are still written explicitly as
				// zero, and the radio flags flip.
				long M8839_0250 = setLong("mF8839_0250", 0);
				float F8839_0260 = setFloat("fF8839_0260" , 0f);
				M8839_0270 = setLong("mF8839_0270", 0);
			}

			long M8839_0280 = setLong("mF8839_0280", M8839_0230 - M8839_0270);

			long M8839_0284 = getLong("mF8839_0284");

			//L 18
			long M8839_0289 = setLong("mF8839_0289", M8839_0280 + M8839_0284);

			long M8839_0291;
			// The tax limit comes from a different 1040 field depending on the 1040A flag.
			if (B("rbF1040A"))
			{
				//L19 = 1040A L28
				M8839_0291 = setLong("mF8839_0291", getLong("mF1040_0860"));
			}
			else
			{
				//L19 = 1040 L46
				M8839_0291 = setLong("mF8839_0291", getLong("mF1040_0920"));
			}

			long M8839_0293;
			if (B("rbF1040A"))
			{
				M8839_0293 = getLong("mF1040_0925")+
					getLong("mF1040_0930")+
					getLong("mF1040_0935")+
					getLong("mF1040_0984")+
					getLong("mF1040_0989");
			}
			else // L20 = sum of 1040 L31 33 34 37 40
			{
				// When both FP972B flags are set, that form's amount replaces the 1040 field in
				// this sum.
				M8839_0293 = getLong("mF1040_0925")+
					getLong("mF1040_0930")+
					getLong("mF1040_0935")+
					getLong("mF1040_0941")+
					getLong("mF1040_0923")+ 
					((B("rbFP972B") && B("rbFP972B_0175")) ? 
						getLong("mFP972B_0170"):
						getLong("mF1040_0955"));
			}

			if (B("P8396"))
			{
				// A Form 8396 amount, when present, further reduces the tax room left for this
				// credit.
				M8839_0293 +=getLong("mF8396_0170");
			}
			M8839_0293 = setLong("mF8839_0293", M8839_0293);


			// The tax limit is floored at zero when credits exceed tax, so Math.Min never yields a
			// negative credit.
			long M8839_0295 = setLong("mF8839_0295", Math.Max(0, M8839_0291 - M8839_0293));
			long M8839_0297 = setLong("mF8839_0297", Math.Min(
				M8839_0289, M8839_0295));

			//B
			long M8839_0310 = setLong("mF8839_0310", (isL9A) ?
				M8839_0170:0);
			long M8839_0330 = setLong("mF8839_0330", (isL20A) ?
				M8839_0200:0);

			long M8839_0314 = getLong("mF8839_0314");
			long M8839_0334 = getLong("mF8839_0334");

			long M8839_0317 = setLong("mF8839_0317", (isL9A) ?
				M8839_0310 - M8839_0314:0);
			long M8839_0337 = setLong("mF8839_0337", (isL20A) ?
				M8839_0330 - M8839_0334:0);

			//L 27
			long M8839_0320 = getLong("mF8839_0320");
			long M8839_0340 = getLong("mF8839_0340");

			long M8839_0350 = setLong("mF8839_0350", M8839_0320 + M8839_0340);

			long M8839_0360 = setLong("mF8839_0360", Math.Min(
				M8839_0317, M8839_0320));
			long M8839_0370 = setLong("mF8839_0370", Math.Min(
				M8839_0337, M8839_0340));

			long M8839_0380 = setLong("mF8839_0380", M8839_0360 + M8839_0370);

			long M8839_0440;
			// With no excludable benefits, every worksheet field is zeroed and the income
			// computation is skipped.
			if (M8839_0380 == 0)
			{
				setLong("mF8839_0390", 0);
				setLong("mF8839_0400", 0);
				setLong("mF8839_0410", 0);
				setLong("mF8839_0420", 0);

				M8839_0440 = setLong("mF8839_0440", 0);
			}
			else
			{
				long M8839_0420;

				// Starting in 2020: Changed F8839 Lines 3, 7, 13 (AGI phase out)
				long mf1040_0375 = getLong("mF1040_0375") - getLong("mF1040_0369A");

                long mf1040_0379 = M8839_0350;

				long mf1040_0390 = getLong("mF1040_0380") +
					getLong("mF1040_0394") +
					getLong("mF1040_0420") +
					getLong("mF1040_0430") +
					getLong("mF1040_0440") +
					getLong("mF1040_0450") +
					getLong("mF1040_0470") +
					getLong("mF1040_0480") +
					getLong("mF1040_0495") +
					getLong("mF1040_0510") +
					getLong("mF1040_0520") +
					getLong("mF1040_0552") +
					getLong("mF1040_0557") +
					getLong("mF1040_0570") ;
				
				long mf1040_0400 = mf1040_0375 + mf1040_0379 + mf1040_0390;
				long mf1040_0408 = getLong("mF1040_0623") + getLong("mF1040_0624") + getLong("mF1040_0635") +
					getLong("mF1040_0637") +  getLong("mF1040_0640") + getLong("mF1040_0650") +
					getLong("mF1040_0670") + getLong("mF1040_0680") + getLong("mF1040_0697") +
					getLong("mF1040_0700") + getLong("mF1040_0735") ;

				// Adjustments are subtracted first, and foreign exclusions are then added back,
				// matching Part I.
				long mf1040_0410 = mf1040_0400 - mf1040_0408;
				if (B("P2555"))
				{
					mf1040_0410 = mf1040_0410 + getLong("mF2555_1260")+getLong("mF2555_1310");
				}
				if (B("P2555Z"))
				{
					mf1040_0410 +=getLong("mF2555Z_1260");
				}
				if (B("P4563") )
				{
					mf1040_0410 +=getLong("mF4563_0460");
				}
				long M8839_0390 = setLong("mF8839_0390", mf1040_0410);

				long M8839_0400;
				if (M8839_0390 > basic_max)
				{
					setBoolean("rbF8839_0395", true);
					setBoolean("rbF8839_0393", false);
					M8839_0400 = setLong("mF8839_0400", (M8839_0390 - basic_max));

					// This ratio is capped at 1, so the reduction never exceeds the benefit.
					float M8839_0410 = setFloat("mF8839_0410",
						(float)Math.Min(1d, M8839_0400/40000d));
					// Worked example: benefits of 5000 with a ratio of 0.5 give a reduction of
					// 2500, leaving 2500 excluded.
					M8839_0420 = setLong("mF8839_0420", M8839_0380 * M8839_0410);
				}
				else
				{
					setBoolean("rbF8839_0393", true);
					setBoolean("rbF8839_0395", false);
					M8839_0400 = setLong("mF8839_0400", 0);
					float M8839_0410 = setFloat("fF8839_0410", 0f);
					M8839_0420 = setLong("mF8839_0420", 0);
				}

				M8839_0440 = setLong("mF8839_0440", M8839_0380 - M8839_0420);
			}

			long M8839_0450;

			// Both branches store the same difference; the comparison only decides which of the
			// two flags is set, and the difference is negative when the exclusion exceeds the
			// benefits.
			if (M8839_0440 > M8839_0350)
			{
				setBoolean("rbF8839_0445", true);
				setBoolean("rbF8839_0442", false);
				M8839_0450 = setLong("mF8839_0450", M8839_0350 - M8839_0440);
				// This feeds the taxable benefits into the 1040 field that the income computation
				// above reads on the next run.
				setLong("mF1040_0369A", M8839_0450);
			}
			else
			{
				setBoolean("rbF8839_0445", false);
				setBoolean("rbF8839_0442", true);
				M8839_0450 = setLong("mF8839_0450", M8839_0350 - M8839_0440);
				setLong("mF1040_0369A", M8839_0450);
			}

			//1040 L41 (or 1040A L27)
			if (B("rbF1040A"))
			{
				// The credit reaches the 1040 credit field only when one of the two return-type
				// flags is set; otherwise that field is left untouched.
				setLong("mF1040_0993", M8839_0297);
			}
			else if (B("rbF1040"))
			{
				setLong("mF1040_0993", M8839_0297);
			}

			// The form counts as used when any of the credit, the exclusion or the taxable
			// benefits is nonzero.
			setBoolean("P8839",
                (M8839_0450 == 0 && M8839_0297 == 0 && M8839_0440 == 0) ? false : true);

			// Worksheet printing
			setBoolean("P8839P2", 
				(getLong("mF8839_0350") == 0 &&
				M8839_0440 == 0 &&
				M8839_0450 == 0) ?
				false: true
				);

			// These summary messages report the three results that leave this form: the credit,
			// the excluded benefits and the taxable benefits.
			addMsg("18. Adoption credit", M8839_0297);
			addMsg("30. Excluded benefits", M8839_0440);
			addMsg("31. Taxable benefits", M8839_0450);
		}
	}
}
