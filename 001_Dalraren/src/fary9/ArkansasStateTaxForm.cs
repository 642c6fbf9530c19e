/*
 * Computes the Arkansas AR1000 return in one pass over a field store shared by name. It copies
 * header data from federal fields, counts exemptions, totals income in two parallel columns and
 * subtracts adjustments and deductions. It then finds tax from inline tables or CalcTax and
 * applies credits and payments. Optional schedules run through CallSub, each placed before the
 * reads of fields it writes, so reordering steps can change results. When a schedule's selector
 * flag is off, its presence flag is cleared instead.
 */
using System;
using Dalraren.@base;

namespace Dalraren.fary9
{
	public class ArkansasStateTaxForm : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			// Form AR1000

			bool invert = true;
			setBoolean("rbFAR10_0315F68CN", (B("") ^ invert));
			setBoolean("rbFAR10_0305F31CN", true);
			setBoolean("rbFAR10_0305F32CN", true);
			// The field is defaulted to "0" only when it holds nothing, so an existing value is
			// kept.
			if (isNull("sFAR10_0305F49L1"))
				setString("sFAR10_0305F49L1", "0");

			setString("vdFAR10_0325F40L8", "dFSUM_1150");
			setString("vsFAR10_0325F48L4", "sFSUM_1160");
			setString("sFAR10_0325F52L2", "00");
			setString("vsFAR10_0325F54L1", "sFSUM_0280");
			setString("sFAR10_0325F55L1", "S");
			setString("vsFAR10_0325F1L39", "sFSUM_0190");
			setString("sFAR10_0305F50L1", getString("chF1040_1465"));
			// The N box is the XOR inverse of the Y box, since B(x) ^ true equals !B(x), so
			// exactly one of the pair ends up set.
			setBoolean("rbFAR10_0305F51CY", B("rbFSTATE_0070F35"));
			setBoolean("rbFAR10_0305F51CN", B("rbFSTATE_0070F35") ^ invert);

			setBoolean("rbFAR1000", true);
			setBoolean("PAR10", true);
			setString("sFAR10_0300F1L10", "TAXSOFTWAR");
			setString("sFAR10_0300F11L31", getString("rFPREP_1340"));
			setString("telFAR10_0300F42L10", getString("telFPREP_1420"));
			setString("sFAR10_0300F52L13", getString("chFPREP_1338"));

            // These fields are cleared on every run, so no earlier value remains. sFAR10_0580 and
            // sFAR10_0585 are spared only when rbFAR1000NR is set, and the end of docalc decodes
            // them into mFAR10_0580 and mFAR10_0585.
            setString("mFAR10_0560", "");
            setString("mFAR10_0565", "");
            setString("mFAR10_0580", "");
            setString("mFAR10_0585", "");
            setString("sFAR10_0560", "");
            setString("sFAR10_0565", "");
            if (!B("rbFAR1000NR")) {
                setString("sFAR10_0580", "");
                setString("sFAR10_0585", "");
            }
            
            if (isNull("sFAR10_0305F35L1"))
				setString("sFAR10_0305F35L1", "0");
			if (isNull("sFAR10_0305F36L1"))
				setString("sFAR10_0305F36L1", "0");

			if (!B("rbFAR1000NR")) {
				setString("sFAR10_0305F1", "F");
				setString("sFAR10_0305F2L4", "2009");
				setString("sFAR10_0305F6", "F");
				setString("sFAR10_0305F7", (!B("") && !B("")) ? " " : "F");
			}

			// The value is 3 when rbFAR10_9060 is set and 1 otherwise.
			setLong("mFAR10_0305F9", B("rbFAR10_9060") ? 3 : 1);
			// Personal Exemptions
			setLong("mFAR10_0305F10", (B("rbFAR10_9010") ? 1 : 0) + (B("rbFAR10_9070") ? 2 : 0));
			setLong("mFAR10_0305F11", (B("rbFAR10_9020") ? 1 : 0) + (B("rbFAR10_9080") ? 2 : 0));
			setLong("mFAR10_0305F12", (B("rbFAR10_9030") ? 1 : 0) + (B("rbFAR10_9090") ? 2 : 0));
			setLong("mFAR10_0305F13", (B("rbFAR10_9040") ? 1 : 0) + (B("rbFAR10_9105") ? 2 : 0));
			setLong("mFAR10_0305F14", B("rbFAR10_9050") ? 1 : 0);
			// The exemption count is 1 plus one for each of the ten boxes that is set. For
			// example, rbFAR10_9060 and rbFAR10_9010 checked give 3, which line0350 later
			// multiplies by 23 to get 69.
			setLong("mFAR10_0305F15L2", (1 + (B("rbFAR10_9060") ? 1 : 0) + (B("rbFAR10_9010") ? 1 : 0) + (B("rbFAR10_9070") ? 1 : 0) + (B("rbFAR10_9020") ? 1 : 0) + (B("rbFAR10_9080") ? 1 : 0) + (B("rbFAR10_9030") ? 1 : 0) + (B("rbFAR10_9090") ? 1 : 0) + (B("rbFAR10_9040") ? 1 : 0) + (B("rbFAR10_9105") ? 1 : 0) + (B("rbFAR10_9050") ? 1 : 0)));

            setString("sFAR10_0315F28L36", getString("sF1040_0150"));

			// This is the sum of three federal fields. The count also picks 27400 over 21900 in
			// the filing threshold and chooses between the last two tax tables.
			setLong("mFAR10_0310F1L2", (getLong("mF1040_0240") + getLong("mF1040_0247") + getLong("mF1040_0350")));

			// Dependents
			int i = 0;
			string argMembers = "";
			// Walks rF1040_9170_0, _1 and so on, stopping at the first empty index, so an empty
			// slot hides every later entry. Each name gets a trailing space that Trim removes.
			while (!isEmpty("rF1040_9170_" + i))
			{
				argMembers = argMembers + getString("rF1040_9170_" + i) + " ";
				++i;
			}
			// An overridden field keeps its stored value and the joined names are discarded.
			if (!isOverride("sFAR10_0310F3L78"))
			{
				setString("sFAR10_0310F3L78", argMembers.Trim());
			}

			if (!(B("") || B("") || B("") || B("") || B("") || B("")))
			{
                // Copies the federal filing-status boxes; C3 takes FS4 and C4 takes FS3, so the
                // box order differs between the two forms.
                setBoolean("rbFAR10_0305F8C1", B("rbF1040_FS1"));
                setBoolean("rbFAR10_0305F8C2", B("rbF1040_FS2"));
                setBoolean("rbFAR10_0305F8C3", B("rbF1040_FS4"));
                setBoolean("rbFAR10_0305F8C4", B("rbF1040_FS3"));
                setBoolean("rbFAR10_0305F8C6", B("rbF1040_FS5"));
			}
			if (B(""))
			{
				setString("sFAR10_0320F5L36", getString("sF1040_0140"));
			}
			else
			{
				setString("sFAR10_0320F5L36", "");
			}

			// When the schedule isn't selected, only its presence flag PAR0D is cleared; no AR1000
			// amount line is zeroed here.
			if (B("rbFAR1000OD"))
				CallSub(new OtherDeductionsSchedule());
			else
				setBoolean("PAR0D", false);

			// AR1000 Calculations
			long line0350 = setLong("mFAR10_0350", 23 * getLong("mFAR10_0305F15L2"));
			long line0355 = setLong("mFAR10_0355", 23 * getLong("mFAR10_0310F1L2"));
			long line0360 = setLong("mFAR10_0360", 500 * getLong("mFAR10_0315F1L2"));
			long line0365 = setLong("mFAR10_0365", (line0350 + line0355 + line0360));
			// The two branches split mF1040_0375 between the columns. Either the whole amount goes
			// to the first column and 0 to the second, or mF8903_0310A goes to the first and the
			// remainder to the second; for example, 30000 and 12000 give 12000 and 18000.
			long line0370 = setLong("mFAR10_0370", !B("") ? getLong("mF1040_0375") : getLong("mF8903_0310A"));
			long line0375 = setLong("mFAR10_0375", !B("") ? 0 : getLong("mF1040_0375") - getLong("mF8903_0310A"));
            // Each column subtracts a fixed 6000 from its entered amount through nsetLong, and
            // both results feed the column sums and the zero tests below.
            long line0385 = nsetLong("mFAR10_0385", getLong("mFAR10_0380") - 6000);
            long line0395 = nsetLong("mFAR10_0395", getLong("mFAR10_0390") - 6000);
			// Only line0415 gets a value here. line0410 is then assigned mFAR10_0400 minus
			// mFAR10_0405 minus that same stored amount.
			long line0410, line0415 = getLong("mFAR10_0415");
			line0410 = setLong("mFAR10_0410", getLong("mFAR10_0400") - getLong("mFAR10_0405") - getLong("mFAR10_0415"));
			// The interest and dividends schedule runs before mFAR10_0420 onward are read.
			if (B("rbFAR4"))
				CallSub(new ArkansasInterestDividends());
			else
				setBoolean("PAR04", false);

			long line0420 = getLong("mFAR10_0420");
			long line0425 = getLong("mFAR10_0425");
			long line0430 = getLong("mFAR10_0430");
			long line0435 = getLong("mFAR10_0435");
			long line0440, line0445 = getLong("mFAR10_0445");
			// The next pairs follow one pattern: the second column is read as stored and the first
			// column gets the federal amount minus it, so the pair adds up to the federal figure.
			// For example, federal 5000 with 1200 in the second column gives 3800.
			line0440 = setLong("mFAR10_0440", getLong("mF1040_0430") - line0445);
			long line0450, line0455 = getLong("mFAR10_0455");
			line0450 = setLong("mFAR10_0450", getLong("mF1040_0440") - line0455);
			long line0460, line0465 = getLong("mFAR10_0465");
			line0460 = setLong("mFAR10_0460", getLong("mF1040_0450") - line0465);
			long line0480, line0485 = getLong("mFAR10_0485");
			line0480 = setLong("mFAR10_0480", getLong("mF1040_0470") - line0485);
			long line0490 = getLong("mFAR10_0490");
			long line0495 = getLong("mFAR10_0495");
            long line0505 = nsetLong("mFAR10_0505", getLong("mFAR10_0470") - 6000);
            long line0515 = nsetLong("mFAR10_0515", getLong("mFAR10_0475") - 6000);
			long line0520, line0525 = getLong("mFAR10_0525");
			line0520 = setLong("mFAR10_0520", getLong("mF1040_0510") - line0525);
			long line0530, line0535 = getLong("mFAR10_0535");
			line0530 = setLong("mFAR10_0530", getLong("mF1040_0520") - line0535);
			long line0540 = getLong("mFAR10_0540");
			long line0545 = getLong("mFAR10_0545");
			// The first-column income total covers fourteen lines, and line0555 sums the matching
			// fourteen second-column lines.
			long line0550 = setLong("mFAR10_0550", (line0370 + line0385 + line0410 + line0420 + line0430 + line0440 + line0450 + line0460 + line0480 + line0490 + line0505 + line0520 + line0530 + line0540));
			long line0555 = setLong("mFAR10_0555", (line0375 + line0395 + line0415 + line0425 + line0435 + line0445 + line0455 + line0465 + line0485 + line0495 + line0515 + line0525 + line0535 + line0545));
			// These four adjustment lines are read before the adjustments schedule runs.
			// mFAR10_0665 and mFAR10_0670 are read only after it, because that schedule writes
			// them.
			long line0655 = getLong("mFAR10_0655");
			long line0660 = getLong("mFAR10_0660");
			long line0595 = getLong("mFAR10_0595");
			long line0600 = getLong("mFAR10_0600");
			if (B("rbFAR1000ADJ"))
				CallSub(new ArkansasAdjustmentsForm());
			else
				setBoolean("PARDJ", false);
			
			long line0665 = getLong("mFAR10_0665");
			long line0670 = getLong("mFAR10_0670");
			long line0675 = setLong("mFAR10_0675", (line0655 + line0595 + line0665));
			long line0680 = setLong("mFAR10_0680", (line0660 + line0600 + line0670));
			long line0685 = setLong("mFAR10_0685", (line0550 - line0675));
			long line0690 = setLong("mFAR10_0690", (line0555 - line0680));
			// First-column adjusted income is captured before any deduction for the no-deduction
			// filing test below.
			long filingTestIncome = line0685;
			if (B("rbFAR3"))
				CallSub(new ArkansasItemizedDeductions());
			else
				setBoolean("PAR03", false);

			long line0705, line0710;
			// When PAR03 is set, the deduction lines are used as stored and no standard amounts
			// are computed.
			if (B("PAR03"))
			{
				line0705 = getLong("mFAR10_0705");
				line0710 = getLong("mFAR10_0710");
				setBoolean("rbFAR10_0305F34", true);
				setBoolean("rbFAR10_9100", false);
			}
			else if ((line0385 == 0 && line0395 == 0 && line0410 == 0 && line0415 == 0 && line0520 == 0 && line0525 == 0 && line0505 == 0 && line0515 == 0) && (filingTestIncome <= (!B("") ? (!B("") ? (!B("") ? (!B("") ? (!B("") ? (!B("") ? -1 : 19300) : -1) : -1) : 19300) : (getLong("mFAR10_0310F1L2") >= 2 ? 27400 : 21900)) : 13800)))
			{
				// This branch is reached when every listed adjustment line is zero and the income
				// captured above is within the threshold picked by the flag chain. A -1 threshold
				// fails for any income of 0 or more. In one arm, the threshold is 27400 when
				// mFAR10_0310F1L2 is 2 or more and 21900 otherwise. No deduction is then taken.
				line0705 = line0710 = 0;
				line0705 = setLong("mFAR10_0705", line0705);
				line0710 = setLong("mFAR10_0710", line0710);
				setBoolean("rbFAR10_0305F34", false);
				setBoolean("rbFAR10_9100", false);
			}
			else
			{
				// Starting at 0 keeps both lines zero if no flag below matches. Only one arm gives
				// the second column an amount, 2000 to each column.
				line0705 = line0710 = 0;

				if (B(""))
				{
					line0705 = 2000;
					line0710 = 0;
				}
				else if (B(""))
				{
					line0705 = 4000;
					line0710 = 0;
				}
				else if (B(""))
				{
					line0705 = 2000;
					line0710 = 0;
				}
				else if (B(""))
				{
					line0705 = 2000;
					line0710 = 2000;
				}
				else if (B(""))
				{
					line0705 = 2000;
					line0710 = 0;
				}
				else if (B(""))
				{
					line0705 = 2000;
					line0710 = 0;
				}

				line0705 = setLong("mFAR10_0705", line0705);
				line0710 = setLong("mFAR10_0710", line0710);
				setBoolean("rbFAR10_0305F34", false);
				// rbFAR10_9100 records that the computed amounts were used; the rate path later
				// copies it into rbFAR10_0305F17C2.
				setBoolean("rbFAR10_9100", true);
			}

			// Taxable income per column after deductions.
			long line0715 = setLong("mFAR10_0715", (line0685 - line0705));
			long line0720 = setLong("mFAR10_0720", (line0690 - line0710));
			long line0725, line0730;
			// The table path repeats the zero-adjustment test but also needs both deduction lines
			// to be zero, and it tests line0715 after deductions. Only the first column is then
			// taxed, from a table, and line0730 is set to 0.
			if (line0385 == 0 && line0395 == 0 && line0410 == 0 && line0415 == 0 && line0520 == 0 && line0525 == 0 && line0505 == 0 && line0515 == 0 && line0705 == 0 && line0710 == 0 && (line0715 <= (!B("") ? (!B("") ? (!B("") ? (!B("") ? (!B("") ? (!B("") ? -1 : 19300) : -1) : -1) : 19300) : (getLong("mFAR10_0310F1L2") >= 2 ? 27400 : 21900)) : 13800)))
			{
				setBoolean("rbFAR10_0305F17C1", true);
				setBoolean("rbFAR10_0305F17C2", false);
				setBoolean("rbFAR10_0305F17C3", false);
				setBoolean("rbFAR10_0305F18C0", true);
				setBoolean("rbFAR10_9200", false);

				if (B(""))
				{
					int tableTax;
					// Each table gives 0 up to a cutoff and then one value per 100 band. The final
					// nested conditional covers the top rows and is read from the outside in. For
					// example, 12350 exceeds 12300 but not 12400, so it gets 167; anything above
					// 13800 gets 285.
					if (line0715 <= 10526)
						tableTax = 0;
					else if (line0715 <= 10600)
						tableTax = 32;
					else if (line0715 <= 10700)
						tableTax = 40;
					else if (line0715 <= 10800)
						tableTax = 47;
					else if (line0715 <= 10900)
						tableTax = 55;
					else if (line0715 <= 11000)
						tableTax = 62;
					else if (line0715 <= 11100)
						tableTax = 70;
					else if (line0715 <= 11200)
						tableTax = 77;
					else if (line0715 <= 11300)
						tableTax = 85;
					else if (line0715 <= 11400)
						tableTax = 92;
					else if (line0715 <= 11500)
						tableTax = 100;
					else if (line0715 <= 11600)
						tableTax = 107;
					else if (line0715 <= 11700)
						tableTax = 115;
					else if (line0715 <= 11800)
						tableTax = 122;
					else if (line0715 <= 11900)
						tableTax = 130;
					else if (line0715 <= 12000)
						tableTax = 137;
					else if (line0715 <= 12100)
						tableTax = 145;
					else if (line0715 <= 12200)
						tableTax = 152;
					else
						tableTax = (line0715 > 12300 ? (line0715 > 12400 ? (line0715 > 12500 ? (line0715 > 12600 ? (line0715 > 12700 ? (line0715 > 12800 ? (line0715 > 12900 ? (line0715 > 13000 ? (line0715 > 13100 ? (line0715 > 13200 ? (line0715 > 13300 ? (line0715 > 13400 ? (line0715 > 13500 ? (line0715 > 13600 ? (line0715 > 13700 ? (line0715 > 13800 ? 285 : 273) : 265) : 257) : 250) : 242) : 235) : 227) : 220) : 212) : 205) : 197) : 190) : 182) : 175) : 167) : 160);

					line0725 = tableTax;
				}
				else if (B("") || B(""))
				{
					int tableTax;
					// The cutoff here is 14963, with 100-wide rows up to 17700. For example, 15050
					// falls in the row ending at 15100 and gets 77, and anything above 19300 gets
					// 529.
					if (line0715 <= 14963)
						tableTax = 0;
					else if (line0715 <= 15000)
						tableTax = 66;
					else if (line0715 <= 15100)
						tableTax = 77;
					else if (line0715 <= 15200)
						tableTax = 87;
					else if (line0715 <= 15300)
						tableTax = 98;
					else if (line0715 <= 15400)
						tableTax = 108;
					else if (line0715 <= 15500)
						tableTax = 119;
					else if (line0715 <= 15600)
						tableTax = 129;
					else if (line0715 <= 15700)
						tableTax = 140;
					else if (line0715 <= 15800)
						tableTax = 150;
					else if (line0715 <= 15900)
						tableTax = 161;
					else if (line0715 <= 16000)
						tableTax = 171;
					else if (line0715 <= 16100)
						tableTax = 182;
					else if (line0715 <= 16200)
						tableTax = 192;
					else if (line0715 <= 16300)
						tableTax = 203;
					else if (line0715 <= 16400)
						tableTax = 213;
					else if (line0715 <= 16500)
						tableTax = 224;
					else if (line0715 <= 16600)
						tableTax = 234;
					else if (line0715 <= 16700)
						tableTax = 245;
					else if (line0715 <= 16800)
						tableTax = 255;
					else if (line0715 <= 16900)
						tableTax = 266;
					else if (line0715 <= 17000)
						tableTax = 276;
					else if (line0715 <= 17100)
						tableTax = 287;
					else if (line0715 <= 17200)
						tableTax = 297;
					else if (line0715 <= 17300)
						tableTax = 308;
					else if (line0715 <= 17400)
						tableTax = 318;
					else if (line0715 <= 17500)
						tableTax = 329;
					else if (line0715 <= 17600)
						tableTax = 339;
					else if (line0715 <= 17700)
						tableTax = 350;
					else
						tableTax = (line0715 > 17800 ? (line0715 > 17900 ? (line0715 > 18000 ? (line0715 > 18100 ? (line0715 > 18200 ? (line0715 > 18300 ? (line0715 > 18400 ? (line0715 > 18500 ? (line0715 > 18600 ? (line0715 > 18700 ? (line0715 > 18800 ? (line0715 > 18900 ? (line0715 > 19000 ? (line0715 > 19100 ? (line0715 > 19200 ? (line0715 > 19300 ? 529 : 518) : 507) : 497) : 486) : 476) : 465) : 455) : 444) : 434) : 423) : 413) : 402) : 392) : 381) : 371) : 360);

					line0725 = tableTax;
				}
				else if (getLong("mFAR10_0310F1L2") < 2)
				{
					int tableTax;
					// For example, 17750 is just above the cutoff and gets 73, and values above
					// 21900 get 557.
					if (line0715 <= 17749)
						tableTax = 0;
					else if (line0715 <= 17800)
						tableTax = 73;
					else if (line0715 <= 17900)
						tableTax = 85;
					else if (line0715 <= 18000)
						tableTax = 96;
					else if (line0715 <= 18100)
						tableTax = 108;
					else if (line0715 <= 18200)
						tableTax = 119;
					else if (line0715 <= 18300)
						tableTax = 131;
					else if (line0715 <= 18400)
						tableTax = 142;
					else if (line0715 <= 18500)
						tableTax = 154;
					else if (line0715 <= 18600)
						tableTax = 165;
					else if (line0715 <= 18700)
						tableTax = 177;
					else if (line0715 <= 18800)
						tableTax = 188;
					else if (line0715 <= 18900)
						tableTax = 200;
					else if (line0715 <= 19000)
						tableTax = 211;
					else if (line0715 <= 19100)
						tableTax = 223;
					else if (line0715 <= 19200)
						tableTax = 234;
					else if (line0715 <= 19300)
						tableTax = 246;
					else if (line0715 <= 19400)
						tableTax = 257;
					else if (line0715 <= 19500)
						tableTax = 269;
					else if (line0715 <= 19600)
						tableTax = 280;
					else if (line0715 <= 19700)
						tableTax = 292;
					else if (line0715 <= 19800)
						tableTax = 303;
					else if (line0715 <= 19900)
						tableTax = 315;
					else if (line0715 <= 20000)
						tableTax = 326;
					else if (line0715 <= 20100)
						tableTax = 338;
					else if (line0715 <= 20200)
						tableTax = 349;
					else if (line0715 <= 20300)
						tableTax = 361;
					else if (line0715 <= 20400)
						tableTax = 372;
					else
						tableTax = (line0715 > 20500 ? (line0715 > 20600 ? (line0715 > 20700 ? (line0715 > 20800 ? (line0715 > 20900 ? (line0715 > 21000 ? (line0715 > 21100 ? (line0715 > 21200 ? (line0715 > 21300 ? (line0715 > 21400 ? (line0715 > 21500 ? (line0715 > 21600 ? (line0715 > 21700 ? (line0715 > 21800 ? (line0715 > 21900 ? (line0715 > 22000 ? 557 : 557) : 545) : 533) : 522) : 510) : 499) : 487) : 476) : 464) : 453) : 441) : 430) : 418) : 407) : 395) : 384);

					line0725 = tableTax;
				}
				else
				{
					int tableTax;
					// For example, 21400 gets 106, 25750 exceeds 25700 but not 25800 and gets 644,
					// and anything above 27300 gets 852.
					if (line0715 <= 21361)
						tableTax = 0;
					else if (line0715 <= 21400)
						tableTax = 106;
					else if (line0715 <= 21500)
						tableTax = 117;
					else if (line0715 <= 21600)
						tableTax = 129;
					else if (line0715 <= 21700)
						tableTax = 140;
					else if (line0715 <= 21800)
						tableTax = 152;
					else if (line0715 <= 21900)
						tableTax = 163;
					else if (line0715 <= 22000)
						tableTax = 175;
					else if (line0715 <= 22100)
						tableTax = 186;
					else if (line0715 <= 22200)
						tableTax = 198;
					else if (line0715 <= 22300)
						tableTax = 209;
					else if (line0715 <= 22400)
						tableTax = 221;
					else if (line0715 <= 22500)
						tableTax = 232;
					else if (line0715 <= 22600)
						tableTax = 244;
					else if (line0715 <= 22700)
						tableTax = 255;
					else if (line0715 <= 22800)
						tableTax = 267;
					else if (line0715 <= 22900)
						tableTax = 278;
					else if (line0715 <= 23000)
						tableTax = 290;
					else if (line0715 <= 23100)
						tableTax = 301;
					else if (line0715 <= 23200)
						tableTax = 313;
					else if (line0715 <= 23300)
						tableTax = 324;
					else if (line0715 <= 23400)
						tableTax = 336;
					else if (line0715 <= 23500)
						tableTax = 347;
					else if (line0715 <= 23600)
						tableTax = 359;
					else if (line0715 <= 23700)
						tableTax = 371;
					else if (line0715 <= 23800)
						tableTax = 384;
					else if (line0715 <= 23900)
						tableTax = 397;
					else if (line0715 <= 24000)
						tableTax = 410;
					else if (line0715 <= 24100)
						tableTax = 423;
					else if (line0715 <= 24200)
						tableTax = 436;
					else if (line0715 <= 24300)
						tableTax = 449;
					else if (line0715 <= 24400)
						tableTax = 462;
					else if (line0715 <= 24500)
						tableTax = 475;
					else if (line0715 <= 24600)
						tableTax = 488;
					else if (line0715 <= 24700)
						tableTax = 501;
					else if (line0715 <= 24800)
						tableTax = 514;
					else if (line0715 <= 24900)
						tableTax = 527;
					else if (line0715 <= 25000)
						tableTax = 540;
					else if (line0715 <= 25100)
						tableTax = 553;
					else if (line0715 <= 25200)
						tableTax = 566;
					else if (line0715 <= 25300)
						tableTax = 579;
					else if (line0715 <= 25400)
						tableTax = 592;
					else if (line0715 <= 25500)
						tableTax = 605;
					else if (line0715 <= 25600)
						tableTax = 618;
					else if (line0715 <= 25700)
						tableTax = 631;
					else
						tableTax = (line0715 > 25800 ? (line0715 > 25900 ? (line0715 > 26000 ? (line0715 > 26100 ? (line0715 > 26200 ? (line0715 > 26300 ? (line0715 > 26400 ? (line0715 > 26500 ? (line0715 > 26600 ? (line0715 > 26700 ? (line0715 > 26800 ? (line0715 > 26900 ? (line0715 > 27000 ? (line0715 > 27100 ? (line0715 > 27200 ? (line0715 > 27300 ? 852 : 839) : 826) : 813) : 800) : 787) : 774) : 761) : 748) : 735) : 722) : 709) : 696) : 683) : 670) : 657) : 644);

					line0725 = tableTax;
				}

				// The table taxes only the first column; the second column's tax is fixed at 0.
				line0725 = setLong("mFAR10_0725", line0725);
				line0730 = setLong("mFAR10_0730", 0);
			}
			else
			{
				// On the rate path, each column is taxed separately through CalcTax, and
				// rbFAR10_0305F17C2 mirrors whether standard amounts were computed above.
				setBoolean("rbFAR10_0305F17C1", false);
				setBoolean("rbFAR10_0305F17C2", B("rbFAR10_9100"));
				setBoolean("rbFAR10_0305F17C3", B(""));
				setBoolean("rbFAR10_0305F18C0", true);
				setBoolean("rbFAR10_9200", true);
				line0725 = nsetLong("mFAR10_0725", CalcTax(line0715));
				line0730 = nsetLong("mFAR10_0730", CalcTax(line0720));
			}

			// This is the combined tax of both columns. The lump-sum schedule runs next, before
			// mFAR10_0740 and mFAR10_0745 are read.
			long line0735 = setLong("mFAR10_0735", (line0725 + line0730));
			if (B("rbFAR1000TD"))
				CallSub(new LumpSumDistributionSchedule());
			else
				setBoolean("PARTD", false);


			long line0740 = getLong("mFAR10_0740");
			long line0745 = getLong("mFAR10_0745");
			long line0750 = setLong("mFAR10_0750", (line0735 + line0740 + line0745));
			// The exemption credit total from line0365 becomes the first credit line.
			long line0755 = setLong("mFAR10_0755", line0365);
			if (B("rbFAR1800"))
				CallSub(new PoliticalContributionsCreditSchedule());
			else
				setBoolean("PAR18", false);

			long line0760 = getLong("mFAR10_0760");
			long line0765 = getLong("mFAR10_0765");
			// This is 20% of a federal amount, so 1000 gives 200; the double product is passed
			// straight to setLong.
			long line0770 = setLong("mFAR10_0770", (getLong("mF1040_0925") * 0.2));
			long line0775 = getLong("mFAR10_0775");
			long line0880 = getLong("mFAR10_0880");
			long line0780 = getLong("mFAR10_0780");
			long line0785 = setLong("mFAR10_0785", (line0755 + line0760 + line0765 + line0770 + line0775 + line0880 + line0780));
			// Tax after credits is compared with payments in both directions: line0820 keeps
			// payments minus tax and line0845 keeps tax minus payments.
			long line0790 = nsetLong("mFAR10_0790", line0750 - line0785);
			long line0795 = setLong("mFAR10_0795", getStateWithholding("AR"));
			long line0800 = getLong("mFAR10_0800");
			long line0805 = getLong("mFAR10_0805");
			long line0810 = getLong("mFAR10_0810");
			long line0815 = setLong("mFAR10_0815", (line0795 + line0800 + line0805 + line0810));
			long line0820 = nsetLong("mFAR10_0820", line0815 - line0790);
			long line0825 = getLong("mFAR10_0825");

			if (B("rbFAR1000CO"))
				CallSub(new CheckOffSchedule());
			else
			{
				setBoolean("PARCO", false);
				// Zeroing mFAR10_0830 here makes the read below see 0 when the check-off schedule
				// is skipped.
				setLong("mFAR10_0830", 0);
			}

			long line0830 = getLong("mFAR10_0830");
			// The refund left after subtracting mFAR10_0825 and the check-off amount.
			long line0840 = nsetLong("mFAR10_0840", line0820 - line0825 - line0830);
			long line0845 = nsetLong("mFAR10_0845", line0790 - line0815);

			if (B("rbFAR2210"))
				CallSub(new UnderpaymentPenaltySchedule());
			else
				setBoolean("PAR22", false);

			// Adds mFAR10_0855, read after the underpayment schedule step, to the balance due.
			long line0860 = setLong("mFAR10_0860", line0845 + getLong("mFAR10_0855"));
			// Stores the same tax-minus-payments difference as line0845, but through setLong
			// instead of nsetLong.
			setLong("mFAR10_0890", line0790 - line0815);

			// AR1000NR
			if (com.ms.vjsharp.lang.StringImpl.startsWith(getString("sFAR10_0585"), "1"))
			{
				setLong("mFAR10_0585", 1);
			}
			else if (com.ms.vjsharp.lang.StringImpl.startsWith(getString("sFAR10_0585"), "2"))
			{
				setLong("mFAR10_0585", 2);
			}
			else if (com.ms.vjsharp.lang.StringImpl.startsWith(getString("sFAR10_0585"), "3"))
			{
				setLong("mFAR10_0585", 3);
			}
			else
			{
				setLong("mFAR10_0585", 0);
			}

			if (com.ms.vjsharp.lang.StringImpl.startsWith(getString("sFAR10_0580"), "1"))
			{
				setLong("mFAR10_0580", 1);
			}
			else if (com.ms.vjsharp.lang.StringImpl.startsWith(getString("sFAR10_0580"), "2"))
			{
				setLong("mFAR10_0580", 2);
			}
			else if (com.ms.vjsharp.lang.StringImpl.startsWith(getString("sFAR10_0580"), "3"))
			{
				setLong("mFAR10_0580", 3);
			}
			else
			{
				setLong("mFAR10_0580", 0);
			}
		}

		/// <summary>
		/// Bracket tax on one column's taxable income. Below 50000 the income is snapped to the
		/// middle of its 100 band, inc / 100 * 100 + 50, before a rate-times-income-minus-constant
		/// formula is applied, with 0.5 added before doubleToLong. For example, 10537 becomes
		/// 10550, and 10550 * 0.035 - 136.48 + 0.5 gives 233.27 before conversion.
		/// </summary>
		public static long CalcTax(long inc)
		{
			long tax = 0;
			long income = inc;

			if (income < 0)
				income = 0;

			if (income < 50000)
				income = (inc / 100) * 100 + 50;

			// The zero check uses the unadjusted input, so only an input of exactly 0 takes this
			// branch.
			if (inc == 0)
			{
				tax = 0;
			}
			else if (income <= 3900)
			{
				tax = com.ms.vjsharp.util.Utilities.doubleToLong((income * 0.01) + 0.5);
			}
			else if (income <= 7800)
			{
				tax = com.ms.vjsharp.util.Utilities.doubleToLong((income * 0.025) - 58.49 + 0.5);
			}
			else if (income <= 11700)
			{
				tax = com.ms.vjsharp.util.Utilities.doubleToLong((income * 0.035) - 136.48 + 0.5);
			}
			else if (income <= 19600)
			{
				tax = com.ms.vjsharp.util.Utilities.doubleToLong((income * 0.045) - 253.47 + 0.5);
			}
			else if (income <= 32600)
			{
				tax = com.ms.vjsharp.util.Utilities.doubleToLong((income * 0.06) - 547.45 + 0.5);
			}
			else if (income <= 50000)
			{
				tax = com.ms.vjsharp.util.Utilities.doubleToLong((income * 0.07) - 873.44 + 0.5);
			}
			else
			{
				// Above 50000 there is no snapping: the tax is 7% of the excess plus 2623. For
				// example, 60000 gives 700 + 2623 + 0.5 = 3323.5 before conversion.
				tax = com.ms.vjsharp.util.Utilities.doubleToLong(((income - 50000) * 0.07) + 2623 + 0.5);
			}

			return tax;
		}
	}
}
