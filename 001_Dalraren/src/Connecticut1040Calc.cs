/*
 * Computes the Connecticut CT-1040 return from federal and form data held in keyed fields. docalc
 * fills the header fields and maps filing status, then runs Schedules 1 through 5 and CT-6251 when
 * their flags are set. It chains each line into the next through setLong, nsetLong and getLong.
 * Tax comes from CalcTax, which feeds TableA, TableB and TableC in turn. W-2 and 1099-R entries
 * with Connecticut state groups are packed into seven slots plus an overflow total, and closing
 * checks add errors where stored lines disagree with their formulas or schedule keys.
 */
using Dalraren.@base;
using System;
using com.ms.vjsharp.util;

/// <summary>
/// Overrides docalc from TaxCalculation; the table methods are static and use no instance state, so
/// they can be called on their own.
/// </summary>
public class Connecticut1040Calc : TaxCalculation {
	public override void docalc() {
		// Common Fields
		setDate("dFCT40_0305F57L8", new java.util.Date());
		setString("sFCT40_0300F1L10", "ZEPHYRPREP");
		setString("sFCT40_0300F11L31", getString("rFPREP_1340"));
		setString("telFCT40_0300F42L10", getString("telFPREP_1420"));
		setString("sFCT40_0300F52L13", getString("chFPREP_1338"));
		setString("sFCT40_0305F46L8", "CT1040  ");
		setString("sFCT40_0305F54L3", "018");
		setString("sFCT40_0310F1L30", "ZEPHYR.EXAMPLE");
		setString("sFCT40_0310F31L15", "ZEPHYR.EXAMPLE");
		setString("sFCT40_0310F46L4", "2009");
		setString("sFCT40_0310F50L5", "2009");
		setString("sFCT40_0305F29L8", "20090101");
		setString("sFCT40_0305F37L8", "20091231");
		setLong("mFCT40_FSIZE", 11);
		setLong("mFCT40_FMULT", 1000000000L);
		// When B holds for rbFPREP these fields are blanked; otherwise most of them receive
		// literal key-name strings such as "dFSUM_1150", not the values behind those keys, and
		// only 0320F1L50 takes a value read through getString.
		if (B("rbFPREP")) {
			setString("vdFCT40_0320F51L8", "");
			setString("vsFCT40_0320F59L4", "");
			setString("sFCT40_0320F63L2", "");
			setString("vsFNY40_0310F13L1", "");
			setString("vsFCT40_0315F36L39", "");
			setString("sFCT40_0320F1L50", "");
			setString("vsFCT40_0320F65L2", "");
		} else {
			setString("vdFCT40_0320F51L8", "dFSUM_1150");
			setString("vsFCT40_0320F59L4", "sFSUM_1160");
			setString("sFCT40_0320F63L2", "00");
			setString("vsFNY40_0310F13L1", "sFSUM_0280");
			setString("vsFCT40_0315F36L39", "sFSUM_0190");
			setString("sFCT40_0320F1L50", getString("rEMAIL"));
			setString("vsFCT40_0320F65L2", "ES");
		}
		addTitle("Connecticut State Taxes - CT 1040");

		// *****************************************************************
		// Form CT-1040
		// *****************************************************************
		setBoolean("rbFCT1040", true);
		setBoolean("PCT1040",true);


		// Use correct Filing Status
		if (!B("") && !B("") && !B("") && !B("")) {
			if (B("rbF1040_FS1")) {
				setBoolean("rbFCT40_0305F45C1", true);
			} else if (B("rbF1040_FS2")) {
				setBoolean("rbFCT40_0305F45C2", true);
			} else if (B("rbF1040_FS3")) {
				setBoolean("rbFCT40_0305F45C3", true);
			} else if (B("rbF1040_FS4")) {
				setBoolean("rbFCT40_0305F45C4", true);
			} else if (B("rbF1040_FS5")) {
				setBoolean("rbFCT40_0305F45C2", true);
			}
		}

		// The final check compares this stored line with mF1040_0750 again.
		long federalIncome = setLong("mFCT40_0350", getLong("mF1040_0750"));

		// Schedule 1
		if (B("rbFCT1040SCH1")) {
			CallSub(new ResidentSchedule1Calc());
		} else {
			setBoolean("PCT1040SCH1",false);
			setLong("mFCT40_0355", 0);
			setLong("mFCT40_0365", 0);
		}
		long valueOfLines39To42 = getLong("mFCT40_0355");
		long adjustedConnecticutIncome = setLong("mFCT40_0360", federalIncome + valueOfLines39To42);
		long valueForLine50 = getLong("mFCT40_0365");
		long taxableIncomeSubjectToTax = nsetLong("mFCT40_0370", adjustedConnecticutIncome - valueForLine50);
		// The status code is 1 to 4 from the first of F1..F4 that holds, else 0; with 0, TableB
		// returns 0, so the tax is 0.
		long taxFromTables = setLong("mFCT40_0385", CalcTax(taxableIncomeSubjectToTax, B("rbFPREP_F1") ? 1 : B("rbFPREP_F2") ? 2 : B("rbFPREP_F3") ? 3 : B("rbFPREP_F4") ? 4 : 0));

		// Schedule 2
		if (B("rbFCT1040SCH2")) {
			CallSub(new ResidentSchedule2Calc());
		} else {
			setBoolean("PCT1040SCH2",false);
			setLong("mFCT40_0400", 0);
			setLong("mFCT40_0730", 0);
			setLong("mFCT40_0780", 0);
		}
		long valueFromLine85 = getLong("mFCT40_0400");
		// The closing checks expect this line to be zero whenever the table tax does not exceed
		// the Schedule 2 amount.
		long valueForLine10OnThisForm = nsetLong("mFCT40_0405", taxFromTables - valueFromLine85);
		
		// CT 6251
		if (B("rbFCT6251")) {
			CallSub(new AlternativeMinimumTaxCalc());
		} else {
			setBoolean("PCT6251",false);
			setLong("mFCT40_0410", 0);
		}
		
		// This is checked apart from the branch above, so the four CT-6251 keys are zeroed
		// whenever PCT6251 is false at this point, including the skipped case.
		if (!B("PCT6251")) {
			setLong("mFCT40_0830", 0);
			setLong("mFCT40_0845", 0);
			setLong("mFCT40_0850", 0);
			setLong("mFCT40_0855", 0);
		}
		long valueForLine15OnThisForm = getLong("mFCT40_0410");


		// Schedule 3
		long valueForLine16= setLong("mFCT40_0415", valueForLine10OnThisForm + valueForLine15OnThisForm);
		if (B("rbFCT1040SCH3")) {
			CallSub(new ResidentSchedule3Calc());
		} else {
			setBoolean("PCT1040SCH3",false);
			setLong("mFCT40_0420", 0);
		}
		long valueForLine20 = getLong("mFCT40_0420");
		long valueForLine25 = nsetLong("mFCT40_0425", valueForLine16 - valueForLine20);
		// mFCT40_0430 is read but never set in this method, so it holds whatever an entry or
		// earlier step left there.
		long valueFromLine35OfThisForm = getLong("mFCT40_0430");
		long valueForLine35 = nsetLong("mFCT40_0435", valueForLine25 - valueFromLine35OfThisForm);
		// Schedule 4
		if (B("rbFCT1040SCH4")) {
			CallSub(new ResidentSchedule4Calc());
		} else {
			setBoolean("PCT1040SCH4",false);
			setLong("mFCT40_0440", 0);
		}
		long valueFromLine44OfThisform = getLong("mFCT40_0440");
		long valueForLine45 = setLong("mFCT40_0445", valueForLine35 + valueFromLine44OfThisform);
		// 0450 copies 0445 unchanged; the withholding lines below compare against it as
		// valueforLine50.
		long valueforLine50 = setLong("mFCT40_0450", valueForLine45);
		
		
		// j walks W-2 entries until the first index whose rFW2_0050 key is null; k counts filled
		// slots and carries into the 1099-R loop, so both loops share the same seven slots.
		int j = 0;
		int k = 0;
		long amountCol7Lines7A7B7C = 0;
		while (!isNull("rFW2_0050_" + j)) {
			// Entries for which B holds on rbFW2_0265 are skipped entirely.
			if (!B("rbFW2_0265_" + j)) {
				if (k < 7) {
					if (getString("stateFW2_0370_" + j).Trim().StartsWith("CT", StringComparison.Ordinal)) {
						// Slot k uses amount key 0460 + 10k, EIN key 0455 + 10k and key 9800 + 5k;
						// for k = 2 that gives mFCT40_0480, einFCT40_0475 and mFCT40_9810. Only
						// the first state group starting with CT fills the slot, and an EIN
						// reported by isOverride is kept.
						setLong("mFCT40_0" + (k * 10 + 460), getLong("mFW2_0400_" + j) + getLong("mFW2_0407_" + j));
						if (!isOverride("einFCT40_0" + (455 + k * 10))) {
							setString("einFCT40_0" + (455 + k * 10), getString("einFW2_0040_" + j));
						}
						setLong("mFCT40_" + (k * 5 + 9800), getLong("mFW2_0390_" + j));
						k++;
					} else if (getString("stateFW2_0440_" + j).Trim().StartsWith("CT", StringComparison.Ordinal)) {
						setLong("mFCT40_0" + (k * 10 + 460), getLong("mFW2_0470_" + j) + getLong("mFW2_0477_" + j));
						if (!isOverride("einFCT40_0" + (455 + k * 10))) {
							setString("einFCT40_0" + (455 + k * 10), getString("einFW2_0040_" + j));
						}
						setLong("mFCT40_" + (k * 5 + 9800), getLong("mFW2_0460_" + j));
						k++;
					} else if (getString("stateFW2_0490_" + j).Trim().StartsWith("CT", StringComparison.Ordinal)) {
						setLong("mFCT40_0" + (k * 10 + 460), getLong("mFW2_0520_" + j) + getLong("mFW2_0527_" + j));
						if (!isOverride("einFCT40_0" + (455 + k * 10))) {
							setString("einFCT40_0" + (455 + k * 10), getString("einFW2_0040_" + j));
						}
						setLong("mFCT40_" + (k * 5 + 9800), getLong("mFW2_0515_" + j));
						k++;
					} else if (getString("stateFW2_0540_" + j).Trim().StartsWith("CT", StringComparison.Ordinal)) {
						setLong("mFCT40_0" + (k * 10 + 460), getLong("mFW2_0570_" + j) + getLong("mFW2_0577_" + j));
						if (!isOverride("einFCT40_0" + (455 + k * 10))) {
							setString("einFCT40_0" + (455 + k * 10), getString("einFW2_0040_" + j));
						}
						setLong("mFCT40_" + (k * 5 + 9800), getLong("mFW2_0560_" + j));
						k++;
					}
				} else {
					// After seven slots are filled, further entries go to the overflow total
					// instead, and here every state group starting with CT is added, not just the
					// first.
					if (getString("stateFW2_0370_" + j).Trim().StartsWith("CT", StringComparison.Ordinal)) {
						amountCol7Lines7A7B7C = amountCol7Lines7A7B7C + getLong("mFW2_0400_" + j) + getLong("mFW2_0407_" + j);
					}
					if (getString("stateFW2_0440_" + j).Trim().StartsWith("CT", StringComparison.Ordinal)) {
						amountCol7Lines7A7B7C = amountCol7Lines7A7B7C + getLong("mFW2_0470_" + j) + getLong("mFW2_0477_" + j);
					}
					if (getString("stateFW2_0490_" + j).Trim().StartsWith("CT", StringComparison.Ordinal)) {
						amountCol7Lines7A7B7C = amountCol7Lines7A7B7C + getLong("mFW2_0520_" + j) + getLong("mFW2_0527_" + j);
					}
					if (getString("stateFW2_0540_" + j).Trim().StartsWith("CT", StringComparison.Ordinal)) {
						amountCol7Lines7A7B7C = amountCol7Lines7A7B7C + getLong("mFW2_0570_" + j) + getLong("mFW2_0577_" + j);
					}
				}
			}
			j++;
		}

		j = 0;
		// 1099-R entries use the same slot layout and overflow rule, with two state groups checked
		// in order.
		while (!isNull("rF1099RI_0020_" + j)) {
			if (k < 7) {
				if (getString("stateF1099RI_0246_" + j).Trim().StartsWith("CT", StringComparison.Ordinal)) {
					setLong("mFCT40_0" + (k * 10 + 460), getLong("mF1099RI_0240_" + j) + getLong("mF1099RI_0260_" + j));
					if (!isOverride("einFCT40_0" + (455 + k * 10))) {
						setString("einFCT40_0" + (455 + k * 10), getString("einF1099RI_0050_" + j));
					}
					setLong("mFCT40_" + (k * 5 + 9800), getLong("mF1099RI_0255_" + j));
					k++;
				} else if (getString("stateF1099RI_0286_" + j).Trim().StartsWith("CT", StringComparison.Ordinal)) {
					setLong("mFCT40_0" + (k * 10 + 460), getLong("mF1099RI_0280_" + j) + getLong("mF1099RI_0310_" + j));
					if (!isOverride("einFCT40_0" + (455 + k * 10))) {
						setString("einFCT40_0" + (455 + k * 10), getString("einF1099RI_0050_" + j));
					}
					setLong("mFCT40_" + (k * 5 + 9800), getLong("mF1099RI_0300_" + j));
					k++;
				}
			} else {
				if (getString("stateF1099RI_0246_" + j).Trim().StartsWith("CT", StringComparison.Ordinal)) {
					amountCol7Lines7A7B7C = amountCol7Lines7A7B7C + getLong("mF1099RI_0240_" + j) + getLong("mF1099RI_0260_" + j);
				} else if (getString("stateF1099RI_0286_" + j).Trim().StartsWith("CT", StringComparison.Ordinal)) {
					amountCol7Lines7A7B7C = amountCol7Lines7A7B7C + getLong("mF1099RI_0280_" + j) + getLong("mF1099RI_0310_" + j);
				}
			}
			j++;
		}

		// Unused slots are cleared, so a run with fewer entries leaves no earlier amounts behind;
		// EINs reported by isOverride stay as they are.
		for (; k < 7; k++) {
			setLong("mFCT40_" + (k * 5 + 9800), 0);
			if (!isOverride("einFCT40_0" + (455 + k * 10))) {
				setString("einFCT40_0" + (455 + k * 10), "");
			}
			setLong("mFCT40_0" + (k * 10 + 460), 0);
		}

		// Keep only the digits of the EIN numbers, gets rid of any extraneous characters
		setEinNum("mFCT40_0455", "einFCT40_0455");
		setEinNum("mFCT40_0465", "einFCT40_0465");
		setEinNum("mFCT40_0475", "einFCT40_0475");
		setEinNum("mFCT40_0485", "einFCT40_0485");
		setEinNum("mFCT40_0495", "einFCT40_0495");
		setEinNum("mFCT40_0505", "einFCT40_0505");
		setEinNum("mFCT40_0515", "einFCT40_0515");

		// The overflow is stored in 0525, and getLongTotal then includes it with the seven slot
		// amounts.
		amountCol7Lines7A7B7C = setLong("mFCT40_0525", amountCol7Lines7A7B7C);
		long twoCredits = setLong("mFCT40_0530", getLongTotal("mFCT40_", "0460,0470,0480,0490,0500,0510,0520,0525"));
		long line16 = getLong("mFCT40_0535");
		long line17 = getLong("mFCT40_0540");
		long line18 = setLong("mFCT40_0545", twoCredits + line16 + line17);
		// line19 is line18 less 0450; the branch below uses the same comparison to choose which of
		// 0590 and 0595 gets a value.
		long line19 = nsetLong("mFCT40_0550", line18 - valueforLine50);
		long valueForLine55 = getLong("mFCT40_0555");

		// Schedule 5
		if (B("rbFCT1040SCH5")) {
			CallSub(new ResidentSchedule5Calc());
		} else {
			setBoolean("PCT1040SCH5",false);
			setLong("mFCT40_0560", 0);
		}
		long valueForLine56 = getLong("mFCT40_0560");
		long line20, line22;
		long line23 = getLong("mFCT40_0600");
		long line24 = getLong("mFCT40_0605");
		long line25 = getLong("mFCT40_0610");
		// When 0450 exceeds line18, 0590 is zero, 0595 takes the difference and 0600 through 0610
		// are added into 0615; otherwise 0590 is line19 less 0555 and Schedule 5's 0560, and both
		// 0595 and 0615 are zero. Example: 0450 = 900 and line18 = 600 give 0595 = 300.
		if (valueforLine50 > line18) {
			line20 = nsetLong("mFCT40_0590", 0);
			line22 = nsetLong("mFCT40_0595", valueforLine50 - line18);
			setLong("mFCT40_0615", line22 + line23 + line24 + line25);
		} else {
			line20 = nsetLong("mFCT40_0590", line19 - valueForLine55 - valueForLine56);
			line22 = nsetLong("mFCT40_0595", 0);
			setLong("mFCT40_0615", 0);
		}

		// Final error checking
		if (federalIncome != getLong("mF1040_0750")) {
			addError("Must equal Fed AGI", "mFCT40_0350");
		}

		if (valueOfLines39To42 != getLong("mFCT40_0655")) {
			addError("Must equal Sch 1 Line 39", "mFCT40_0355");
		}

		if (adjustedConnecticutIncome != federalIncome + valueOfLines39To42) {
			addError("Must equal Line 1 + Line 2", "mFCT40_0360");
		}

		if (valueForLine50 != getLong("mFCT40_0710")) {
			addError("Must equal Sch 1 Line 50", "mFCT40_0365");
		}

		if (taxableIncomeSubjectToTax != adjustedConnecticutIncome - valueForLine50) {
			addError("Must equal Line 3 - Line 4", "mFCT40_0370");
		}

		// Each pair of checks treats a non-positive difference as requiring a stored zero and a
		// positive one as requiring the exact difference.
		if (taxFromTables > valueFromLine85 && valueForLine10OnThisForm != 
			taxFromTables - valueFromLine85) {
			addError("Must equal Line 6 - Line 7", "mFCT40_0405");
		}

		if (taxFromTables <= valueFromLine85 && valueForLine10OnThisForm != 0) {
			addError("Must equal 0", "mFCT40_0405");
		}

		if (valueForLine16 != valueForLine10OnThisForm + valueForLine15OnThisForm) {
			addError("Must equal Line 8 + Line 9", "mFCT40_0415");
		}

		if (valueForLine20 != getLong("mFCT40_0825")) {
			addError("Must equal Sch 3 Line 68", "mFCT40_0420");
		}

		if (valueForLine16 - valueForLine20 > 0 && valueForLine25 != 
			valueForLine16 - valueForLine20) {
			addError("Must equal Line 10 - Line 11", "mFCT40_0425");
		}

		if (valueForLine16 - valueForLine20 <= 0 && valueForLine25 != 
			0) {
			addError("Must equal 0", "mFCT40_0425");
		}

		if (valueForLine25 - valueFromLine35OfThisForm > 0 && valueForLine35 != 
			valueForLine25 - valueFromLine35OfThisForm) {
			addError("Must equal Line 10 - Line 11", "mFCT40_0435");
		}

		if (valueForLine25 - valueFromLine35OfThisForm <= 0 && valueForLine35 != 
			0) {
			addError("Must equal 0", "mFCT40_0435");
		}
	}

	//---------------------------------------------------------------------
	// Keep only the digits of an EIN number, gets rid of any extraneous characters
	//---------------------------------------------------------------------
	public virtual void setEinNum(string in_num, string in_ein) {
		// Keeps the digits 0 to 9 in order and drops every other character, so "12-3456789"
		// becomes "123456789"; a null text yields an empty string.
		string nums = "0123456789";
		string instring = getString(in_ein);
		if (instring == null) {
			instring = "";
		}

		java.lang.StringBuffer buf = new java.lang.StringBuffer(instring.Length);
		buf.setLength(0);

		for (int i = 0; i < instring.Length; i++) {
			char c = instring[i];
			if (nums.IndexOf(c) != -1) {
				buf.append(c);
			}
		}
		setString(in_num, buf.ToString());
	}

	//---------------------------------------------------------------------
	// This call returns the total tax calculated from the passed in income and filing status
	//---------------------------------------------------------------------
	public static long CalcTax(long in_inc, int in_fs) {
		// Example with status 1 and income 20000: it becomes 20025 (down to a multiple of 50, plus
		// 25, only within 12000..102000); TableA gives 13000, leaving 7025; TableB gives 211 from
		// 211.25; TableC gives .35; .5 + 211 * .35 = 74.35 gives 74; the tax is 211 - 74 = 137.
		// Outside that range taxrate2 stays at the raw income.
		long taxrate2 = in_inc;
		if (in_inc < 12000) {
			in_inc = 0L;
		} else if (in_inc <= 102000) {
			taxrate2 = ((in_inc / 50) * 50) + 25;
		}

		long taxrate = taxrate2;
		long TableAamt = TableA(taxrate2, in_fs);
		// Subtract the Table A amount. If less than 0 then set equal to zero
		long ratecal = taxrate - TableAamt;
		if (ratecal < 0) {
			ratecal = 0;
		}			

		long tabbout = TableB(ratecal, in_fs);
		long tabbka1, taxamt;
		double taxpct = TableC(taxrate, in_fs);
		
		tabbka1 = Utilities.doubleToLong(.5 + tabbout * taxpct);
		taxamt = tabbout - tabbka1;
		if (taxamt < 0) {
			taxamt = 0L;
		}
		return taxamt;
	}

	/// <summary>
	/// Nested conditions pick a fraction by comparing the income with ascending thresholds. Below
	/// the first threshold, or at or above the last, the result is 0, and any status other than 1
	/// to 4 also gives 0. For status 1, an income of 20025 lies in 19800..21700 and gets .35.
	/// </summary>
	public static double TableC(long i, int in_fs) {
		double z = 0;
		if (in_fs == 1) {
			z = i >= 13000 ? (i >= 16300 ? (i >= 16800 ? (i >= 17300 ? (i >= 17800 ? (i >= 18300 ? (i >= 18800 ? (i >= 19300 ? (i >= 19800 ? (i >= 21700 ? (i >= 22200 ? (i >= 22700 ? (i >= 23200 ? (i >= 27100 ? (i >= 27600 ? (i >= 28100 ? (i >= 28600 ? (i >= 29100 ? (i >= 52000 ? (i >= 52500 ? (i >= 53000 ? (i >= 53500 ? (i >= 54000 ? (i >= 54500 ? (i >= 55000 ? (i >= 55500 ? (i >= 56000 ? (i >= 56500 ? 0 : .01) : .02) : .03) : .04) : .05) : .06) : .07) : .08) : .09) : .10) : .11) : .12) : .13) : .14) : .15) : .20) : .25) : .30) : .35) : .40) : .45) : .50) : .55) : .60) : .65) : .70) : .75) : 0;
		} else if (in_fs == 2) {
			z = i >= 24000 ? (i >= 30000 ? (i >= 30500 ? (i >= 31000 ? (i >= 31500 ? (i >= 32000 ? (i >= 32500 ? (i >= 33000 ? (i >= 33500 ? (i >= 40000 ? (i >= 40500 ? (i >= 40500 ? (i >= 41000 ? (i >= 41500 ? (i >= 50000 ? (i >= 50500 ? (i >= 51000 ? (i >= 51500 ? (i >= 52000 ? (i >= 96000 ? (i >= 96500 ? (i >= 97000 ? (i >= 97500 ? (i >= 98000 ? (i >= 98500 ? (i >= 99000 ? (i >= 99500 ? (i >= 100000 ? (i >= 100500 ? 0 : .01) : .02) : .03) : .04) : .05) : .06) : .07) : .08) : .09) : .10) : .11) : .12) : .13) : .14) : .15) : .20) : .25) : .40) : .30) : .35) : .40) : .45) : .50) : .55) : .60) : .65) : .70) : .75) : 0;
		} else if (in_fs == 3) {
			z = i >= 15000 ? (i >= 15500 ? (i >= 16000 ? (i >= 16500 ? (i >= 17000 ? (i >= 17500 ? (i >= 18000 ? (i >= 18500 ? (i >= 20000 ? (i >= 20500 ? (i >= 21000 ? (i >= 21500 ? (i >= 25000 ? (i >= 25500 ? (i >= 26000 ? (i >= 26500 ? (i >= 27000 ? (i >= 48000 ? (i >= 48500 ? (i >= 49000 ? (i >= 49500 ? (i >= 50000 ? (i >= 50500 ? (i >= 51000 ? (i >= 51500 ? (i >= 52000 ? (i >= 52500 ? 0 : .01) : .02) : .03) : .04) : .05) : .06) : .07) : .08) : .09) : .10) : .11) : .12) : .13) : .14) : .15) : .20) : .25) : .30) : .35) : .40) : .45) : .50) : .55) : .60) : .65) : .7) : 0;
		} else if (in_fs == 4) {
			z = i >= 19000 ? (i >= 24000 ? (i >= 24500 ? (i >= 25000 ? (i >= 25500 ? (i >= 26000 ? (i >= 26500 ? (i >= 27000 ? (i >= 27500 ? (i >= 34000 ? (i >= 34500 ? (i >= 35000 ? (i >= 35500 ? (i >= 44000 ? (i >= 44500 ? (i >= 45000 ? (i >= 45500 ? (i >= 46000 ? (i >= 74000 ? (i >= 74500 ? (i >= 75000 ? (i >= 75500 ? (i >= 76000 ? (i >= 76500 ? (i >= 77000 ? (i >= 77500 ? (i >= 78000 ? (i >= 78500 ? 0 : .01) : .02) : .03) : .04) : .05) : .06) : .07) : .08) : .09) : .10) : .11) : .12) : .13) : .14) : .15) : .20) : .25) : .30) : .35) : .40) : .45) : .50) : .55) : .60) : .65) : .70) : .75) : 0;
		}
		return z;
	}

	/// <summary>
	/// Status 1 and 3: 3% below 10000, then 300 plus 5% of the excess over 10000 up to 500000, then
	/// 24800 plus 6.5% of the excess over 500000. Status 2 doubles every break and base, and status
	/// 4 uses 16000 and 800000 with bases 480 and 39680. The .5 terms are added before conversion;
	/// the top bands add none. Example, status 1 at 30000: .05 * 20000 + 300 + .5 = 1300.5.
	/// </summary>
	public static long TableB(long in_inc, int in_fs) {
		long tableb;
		tableb = 0L;
		if (in_fs == 1 || in_fs == 3) {
			tableb = (long) Utilities.doubleToLong(in_inc >= 10000 ? (in_inc > 500000 ? (24800 + .065 * (in_inc - 500000)) : (.05 * (in_inc - 10000) + 300 + .5)) : (.03 * in_inc + .5));
		} else if (in_fs == 2) {  // Married filing Jointly
			tableb = (long) Utilities.doubleToLong(in_inc >= 20000L ? (in_inc >= 1000000L ? 49600 + (in_inc - 1000000L) * .065 : (in_inc - 20000L) * .05 + 600 + .5) : in_inc * .03 + .5);
		} else if (in_fs == 4) {
			tableb = (long) Utilities.doubleToLong(in_inc >= 16000 ? (in_inc >= 800000 ? 39680 + .065 * (in_inc - 800000L) : (in_inc - 16000) * .05 + 480 + .5) : in_inc * .03 + .5);
		}
		if (tableb < 0) {
			tableb = 0;
		}
		return tableb;
	}

	/// <summary>
	/// Returns altcap up to inccap1 and zero above inccap2; between them it returns altcap less
	/// 1000 for each started 1000 over inccap1. Example, status 1 at 30025: ceil(4025 / 1000) = 5,
	/// so 13000 - 5000 = 8000. Statuses other than 1 to 4 keep the status 1 caps.
	/// </summary>
	public static long TableA(long in_inc, int in_fs) {
		long tablea = 0L;
		long inccap1 = 26000L;
		long inccap2 = 38000L;
		long altcap = 13000L;
		
		if (in_fs == 1) {
			inccap1 = 26000L;
			inccap2 = 38000L;
			altcap = 13000L;
		} else if (in_fs == 2) {  // Married filing Jointly
			inccap1 = 48000L;
			inccap2 = 71000L;
			altcap = 24000L;
		} else if (in_fs == 3) {
			inccap1 = 24000L;
			inccap2 = 35000L;
			altcap = 12000L;
		} else if (in_fs == 4) {
			inccap1 = 38000L;
			inccap2 = 56000L;
			altcap = 19000L;
		}

		tablea = in_inc > inccap1 ? (in_inc <= inccap2 ? ((altcap - (1000 * Utilities.doubleToLong(java.lang.Math.ceil((in_inc - inccap1) / 1000.0))))) : 0) : altcap;
		return tablea;
	}

	public static string lfix4(double f) {
		// Scales by 10000 and adds .5 before converting, then appends six zero characters; .35
		// becomes 3500.5 before conversion.
		string s = "" + Utilities.doubleToLong((f * 10000) + 0.5) + "000000";
		return s;
	}

	public Connecticut1040Calc() {
	}
}
