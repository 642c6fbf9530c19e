/*
 * Fills Schedule B from its input rows and passes the results on to Form 1040 fields.
 * Seller-financed mortgage entries A and B go straight onto the form when only one has an amount,
 * or onto a statement when both do. Interest payer rows (rFSCH1_8000_n, with amounts in
 * mFSCH1_8010_n) are copied into six form slots when they fit; otherwise all of them go onto a
 * statement whose total lands in mFSCH1_0040A. Dividend rows (8100/8110) work the same way with
 * ten slots and mFSCH1_0310A. The subtotals then net out adjustments and the Form 8815 exclusion,
 * and ClearStatementLines erases statement lines left from an earlier, longer run.
 */
using System;
using com.ms.vjsharp.cor;

namespace Dalraren.fschby9
{
	
	public class ScheduleBCalc : Dalraren.@base.TaxCalculation
	{
		/// <summary>
		/// Set during docalc: whether the interest and dividend rows went onto a statement, that
		/// statement's name, and the next free statement line number.
		/// </summary>
		public bool HasInterestItems;
		public bool HasDividendItems;
		   
		public String InterestStatementName;
		public String DividendStatementName;
		
		public int InterestLineCounter;
		public int DividendLineCounter;
		
		public override void  docalc()
		{
		
		
			addTitle("Form 1040 Schedule B - Interest and Ordinary Dividends for 1040 Filers");
		
			setBoolean("rbFSCH1", true);
			setBoolean("rbFSCHB", true);
		
			// Lines 1
			//========
		
			String s = getString("*FSCH1_0010");
		
			// user entered
			if (getLong("mFSCH1_0015A") != 0 && getLong("mFSCH1_0015B") != 0)
			{
				// Both entries have amounts, so both go onto a statement; an existing name is
				// reused only if it starts with STM, otherwise a new one comes from getNextStmt.
				if (!s.StartsWith("STM", StringComparison.Ordinal))
				{
					s = getNextStmt();
					setString("*FSCH1_0010", s);
				}
			
				// The single-entry form fields are emptied because the two entries now appear only
				// on the statement.
				setLong("mFSCH1_0015", 0);
				setString("ssnFSCH1_0012", "");
				setString("sFSCH1_0011", "");
				setString("sFSCH1_0010", "");
			
				setString(s + "d0", "");
			
				int i = 1;
				setString(s + "d" + i++, "FORM 1040 SCHEDULE B SELLER FIN MTG");
				setString(s + "d" + i++, "NAME                     ADDRESS                           SSN      AMOUNT      ");
				// Each row pads name, address and SSN to 25, 34 and 9 characters so they line up
				// under the header above it.
				setString(s + "d" + i++, RPad(getString("sFSCH1_0010A"), 25) + RPad(getString("sFSCH1_0011A"), 34) + RPad(nstrip(getString("ssnFSCH1_0012A")), 9) + nfix("mFSCH1_0015A"));
				setString(s + "d" + i++, RPad(getString("sFSCH1_0010B"), 25) + RPad(getString("sFSCH1_0011B"), 34) + RPad(nstrip(getString("ssnFSCH1_0012B")), 9) + nfix("mFSCH1_0015B"));
			}
			else if (getLong("mFSCH1_0015A") == 0 && getLong("mFSCH1_0015B") != 0)
			{
				// Only entry B has an amount, so it is copied onto the form's single-entry fields
				// and the statement reference is dropped.
				setString("*FSCH1_0010", "");
				setString("sFSCH1_0010", getString("sFSCH1_0010B"));
				setString("sFSCH1_0011", getString("sFSCH1_0011B"));
				setString("ssnFSCH1_0012", getString("ssnFSCH1_0012B"));
				setLong("mFSCH1_0015", getLong("mFSCH1_0015B"));
			}
			else if (getLong("mFSCH1_0015A") != 0 && getLong("mFSCH1_0015B") == 0)
			{
				setString("*FSCH1_0010", "");
				setString("sFSCH1_0010", getString("sFSCH1_0010A"));
				setString("sFSCH1_0011", getString("sFSCH1_0011A"));
				setString("ssnFSCH1_0012", getString("ssnFSCH1_0012A"));
				setLong("mFSCH1_0015", getLong("mFSCH1_0015A"));
			}
			else
			{
				setString("*FSCH1_0010", "");
			}
			// A zero amount is stored as an empty string so the field is blank rather than holding
			// 0; the same pattern is used for the other amount fields below.
			if (getLong("mFSCH1_0015A") == 0)
			{
				setString("mFSCH1_0015A", "");
			}
			if (getLong("mFSCH1_0015B") == 0)
			{
				setString("mFSCH1_0015B", "");
			}
		
			// Line 3
			//========
		
			HasInterestItems = false;
			InterestLineCounter = 1;
			// Line 3 statment name 

			
			InterestStatementName = getString("*FSCH1_0030");
		
			if (!InterestStatementName.StartsWith("STM", StringComparison.Ordinal))
			{
				InterestStatementName = "";
			}
		
			int i0;
			// Counts the payer rows: the loop stops at the first empty name, so i0 ends as the row
			// count, and rows after a gap are not seen.
			for (i0 = 0; ; i0++)
			{
				if (getString("rFSCH1_8000_" + i0).Length == 0)
				{
					break;
				}
			}
		
			// Up to six rows fit on the form; seven or more are all moved to a statement.
			if (i0 <= 6)
			{
				for (i0 = 0; ; i0++)
				{
					if (getString("rFSCH1_8000_" + i0).Length == 0)
					{
						break;
					}
				
					// Builds the four-digit slot number from the row index: row 0 gives "0030" for
					// the name and "0040" for the amount, and row 5 gives "00130", cut to "0130",
					// and "0140".
					String s1 = "00" + (30 + i0 * 20);
					if (s1.Length > 4)
					{
						s1 = s1.Substring(s1.Length - 4);
					}
					setString("sFSCH1_" + s1, getString("rFSCH1_8000_" + i0));
					String s2 = "00" + (30 + i0 * 20 + 10);
					if (s2.Length > 4)
					{
						s2 = s2.Substring(s2.Length - 4);
					}
					setString("mFSCH1_" + s2, getString("mFSCH1_8010_" + i0));
				}
				// Empties the remaining slots up to six, so rows from an earlier run with more
				// entries do not linger.
				for (; i0 < 6; i0++)
				{
					String s3 = "00" + (30 + i0 * 20);
					if (s3.Length > 4)
					{
						s3 = s3.Substring(s3.Length - 4);
					}
					setString("sFSCH1_" + s3, "");
					String s4 = "00" + (30 + i0 * 20 + 10);
					if (s4.Length > 4)
					{
						s4 = s4.Substring(s4.Length - 4);
					}
					setString("mFSCH1_" + s4, "");
				}
				// No statement is used, so the statement total is zero.
				setLong("mFSCH1_0040A", 0);
			}
			else
			{
				if (InterestStatementName.Trim().Length == 0)
				{
					InterestStatementName = getNextStmt();
				}
			
				setString(InterestStatementName + "d0", "");
				setString(InterestStatementName + "d" + InterestLineCounter++, "SCHEDULE B INTEREST INCOME");
				setString(InterestStatementName + "d" + InterestLineCounter++, RPad("INTEREST PAYER", 50) + RPad("AMOUNT", 12));
			
				HasInterestItems = true;
			
				long lTotal = 0;
			
				for (i0 = 0; ; i0++)
				{
					if (getString("rFSCH1_8000_" + i0).Length == 0)
					{
						break;
					}
				
					// The form slots are emptied because every row now appears only on the
					// statement.
					if (i0 < 6)
					{
						String s1 = "00" + (30 + i0 * 20);
						if (s1.Length > 4)
						{
							s1 = s1.Substring(s1.Length - 4);
						}
						setString("sFSCH1_" + s1, "");
						String s2 = "00" + (30 + i0 * 20 + 10);
						if (s2.Length > 4)
						{
							s2 = s2.Substring(s2.Length - 4);
						}
						setString("mFSCH1_" + s2, "");
					}
				
					// Each row takes one d line and an empty a line, and the counter moves on only
					// after both are written.
					setString(InterestStatementName + "d" + InterestLineCounter, RPad(getString("rFSCH1_8000_" + i0), 50) + nfix("mFSCH1_8010_" + i0));
					setString(InterestStatementName + "a" + InterestLineCounter++, "");
				
					lTotal += getLong("mFSCH1_8010_" + i0);
				}
				// Erases any lines beyond the last row that were left from an earlier run with
				// more rows.
				ClearStatementLines(InterestStatementName, InterestLineCounter);
				setLong("mFSCH1_0040A", lTotal);
			}
			// The statement name stays on the form only when the rows were put on a statement.
			if (HasInterestItems)
			{
				setString("*FSCH1_0030", InterestStatementName);
			}
			else
			{
				setString("*FSCH1_0030", "");
			}
		
			// Line 8
			//=======
		
			HasDividendItems = false;
			DividendLineCounter = 1;
			// Line 8 statment name 
		
		
			DividendStatementName = getString("*FSCH1_0300");
		
			if (!DividendStatementName.StartsWith("STM", StringComparison.Ordinal))
			{
				DividendStatementName = "";
			}
		
			for (i0 = 0; ; i0++)
			{
				if (getString("rFSCH1_8100_" + i0).Length == 0)
				{
					break;
				}
			}
		
			// Dividends follow the interest logic with ten form slots: row 0 maps to "0300" and
			// "0310", and row 9 maps to "0480" and "0490".
			if (i0 <= 10)
			{
				for (i0 = 0; ; i0++)
				{
					if (getString("rFSCH1_8100_" + i0).Length == 0)
					{
						break;
					}
				
					String s1 = "00" + (300 + i0 * 20);
					if (s1.Length > 4)
					{
						s1 = s1.Substring(s1.Length - 4);
					}
					setString("sFSCH1_" + s1, getString("rFSCH1_8100_" + i0));
					String s2 = "00" + (300 + i0 * 20 + 10);
					if (s2.Length > 4)
					{
						s2 = s2.Substring(s2.Length - 4);
					}
					setString("mFSCH1_" + s2, getString("mFSCH1_8110_" + i0));
				}
				for (; i0 < 10; i0++)
				{
					String s3 = "00" + (300 + i0 * 20);
					if (s3.Length > 4)
					{
						s3 = s3.Substring(s3.Length - 4);
					}
					setString("sFSCH1_" + s3, "");
					String s4 = "00" + (300 + i0 * 20 + 10);
					if (s4.Length > 4)
					{
						s4 = s4.Substring(s4.Length - 4);
					}
					setString("mFSCH1_" + s4, "");
				}
				setLong("mFSCH1_0310A", 0);
			}
			else
			{
				if (DividendStatementName.Trim().Length == 0)
				{
					DividendStatementName = getNextStmt();
				}
			
				setString(DividendStatementName + "d0", "");
				setString(DividendStatementName + "d" + DividendLineCounter++, "SCHEDULE B DIVIDEND INCOME");
				setString(DividendStatementName + "d" + DividendLineCounter++, RPad("DIVIDEND PAYER", 50) + RPad("AMOUNT", 12));
			
				HasDividendItems = true;
			
				long lTotal = 0;
			
				for (i0 = 0; ; i0++)
				{
					if (getString("rFSCH1_8100_" + i0).Length == 0)
					{
						break;
					}
				
					if (i0 < 10)
					{
						String s1 = "00" + (300 + i0 * 20);
						if (s1.Length > 4)
						{
							s1 = s1.Substring(s1.Length - 4);
						}
						setString("sFSCH1_" + s1, "");
						String s2 = "00" + (300 + i0 * 20 + 10);
						if (s2.Length > 4)
						{
							s2 = s2.Substring(s2.Length - 4);
						}
						setString("mFSCH1_" + s2, "");
					}
				
					setString(DividendStatementName + "d" + DividendLineCounter, RPad(getString("rFSCH1_8100_" + i0), 50) + nfix("mFSCH1_8110_" + i0));
					setString(DividendStatementName + "a" + DividendLineCounter++, "");
				
					lTotal += getLong("mFSCH1_8110_" + i0);
				}
				ClearStatementLines(DividendStatementName, DividendLineCounter);
				setLong("mFSCH1_0310A", lTotal);
				setLong("mFSCH1_0310", 0);
			}
			if (HasDividendItems)
			{
				setString("*FSCH1_0300", DividendStatementName);
			}
			else
			{
				if (DividendStatementName.StartsWith("STM", StringComparison.Ordinal))
				{
					DividendLineCounter = ClearStatementLines(DividendStatementName, 0);
				}
				setString("*FSCH1_0300", "");
			}
		
			// Line 25
			//========
		
			if (getLong("mFSCH1_0015") == 0)
			{
				setString("mFSCH1_0015", "");
			}
			setLong("mFSCH1_0025", (getLong("mFSCH1_0015A")) + (getLong("mFSCH1_0015B")));
			if (getLong("mFSCH1_0025") == 0)
			{
				setString("mFSCH1_0025", "");
			}
			if (getLong("mFSCH1_0040") == 0)
			{
				setString("mFSCH1_0040", "");
			}
			if (getLong("mFSCH1_0060") == 0)
			{
				setString("mFSCH1_0060", "");
			}
			if (getLong("mFSCH1_0080") == 0)
			{
				setString("mFSCH1_0080", "");
			}
			if (getLong("mFSCH1_0100") == 0)
			{
				setString("mFSCH1_0100", "");
			}
			if (getLong("mFSCH1_0120") == 0)
			{
				setString("mFSCH1_0120", "");
			}
			if (getLong("mFSCH1_0140") == 0)
			{
				setString("mFSCH1_0140", "");
			}
			
			// getLongTotal sums the mFSCH1_ fields for each listed code, so the subtotal includes
			// the seller-financed total in 0025 and the statement total in 0040A.
			long mFSCH1_0220 = getLongTotal("mFSCH1_", "0025,0040,0040A,0060,0080,0100,0120,0140");
			
			// The subtotal line is shown only when some adjustment line has an amount, but the
			// local sum is still used for 0288 either way. For example, 1000 of interest with no
			// adjustments leaves 0220 blank but gives 0288 = 1000.
			if (getLong("mFSCH1_0240") != 0 || getLong("mFSCH1_0260") != 0 || getLong("mFSCH1_0280") != 0 || getLong("mFSCH1_0282") != 0 || getLong("mFSCH1_0284") != 0)
			{
				setLong("mFSCH1_0220", mFSCH1_0220);
			}
			else
			{
				setLong("mFSCH1_0220", 0);
			}
			if (getLong("mFSCH1_0220") == 0)
			{
				setString("mFSCH1_0220", "");
			}
			if (getLong("mFSCH1_0240") == 0)
			{
				setString("mFSCH1_0240", "");
			}
			if (getLong("mFSCH1_0260") == 0)
			{
				setString("mFSCH1_0260", "");
			}
			if (getLong("mFSCH1_0280") == 0)
			{
				setString("mFSCH1_0280", "");
			}
			if (getLong("mFSCH1_0282") == 0)
			{
				setString("mFSCH1_0282", "");
			}
			if (getLong("mFSCH1_0284") == 0)
			{
				setString("mFSCH1_0284", "");
			}
			// A caption is filled when its amount is nonzero and cleared when it is zero, but left
			// as it stands when the user has overridden it.
			if (getLong("mFSCH1_0220") != 0 && !isOverride("chFSCH1_0160"))
			{
				setString("chFSCH1_0160", "INTEREST SUBTOTAL");
			}
			else if (!isOverride("chFSCH1_0160"))
			{
				setString("chFSCH1_0160", "");
			}
			if (getLong("mFSCH1_0240") != 0 && !isOverride("chFSCH1_0230"))
			{
				setString("chFSCH1_0230", "NOMINEE DISTRIBUTION");
			}
			else if (!isOverride("chFSCH1_0230"))
			{
				setString("chFSCH1_0230", "");
			}
			if (getLong("mFSCH1_0260") != 0 && !isOverride("chFSCH1_0250"))
			{
				setString("chFSCH1_0250", "ACCRUED INTEREST");
			}
			else if (!isOverride("chFSCH1_0250"))
			{
				setString("chFSCH1_0250", "");
			}
			if (getLong("mFSCH1_0280") != 0 && !isOverride("chFSCH1_0270"))
			{
				setString("chFSCH1_0270", "TAX-EXEMPT INTEREST");
			}
			else if (!isOverride("chFSCH1_0270"))
			{
				setString("chFSCH1_0270", "");
			}
		
			// The tax-exempt amount in 0280 is copied to mF1040_0385 as it stands.
			setLong("mF1040_0385", getLong("mFSCH1_0280"));
		
			if (getLong("mFSCH1_0282") != 0 && !isOverride("chFSCH1_0281"))
			{
				setString("chFSCH1_0281", "OID ADJUSTMENT");
			}
			else if (!isOverride("chFSCH1_0281"))
			{
				setString("chFSCH1_0281", "");
			}
			if (getLong("mFSCH1_0284") != 0 && !isOverride("chFSCH1_0283"))
			{
				setString("chFSCH1_0283", "ABP ADJUSTMENT");
			}
			else if (!isOverride("chFSCH1_0283"))
			{
				setString("chFSCH1_0283", "");
			}
			
			long mFSCH1_0288 = setLong("mFSCH1_0288", mFSCH1_0220 - getLongTotal("mFSCH1_", "0240,0260,0280,0282,0284"));
		
			// Form 8815 is calculated first when rbF8815 is set, so mF8815_0290 is current when it
			// is read below.
			if (B("rbF8815"))
			{
				Sub("Dalraren.Form8815.SavingsBondExclusionForm");
			}
			long mFSCH1_0289;
			if (B("P8815"))
			{
				mFSCH1_0289 = setLong("mFSCH1_0289", getLong("mF8815_0290"));
			}
			else
			{
				mFSCH1_0289 = setLong("mFSCH1_0289", 0);
			}
		
			// A positive exclusion needs rbF8815 to be set and must match mF8815_0290.
			if (mFSCH1_0289 > 0 && !B("rbF8815"))
			{
				addError("You must fill in Form 8815", "mFSCH1_0289");
			}
			else if (mFSCH1_0289 > 0 && mFSCH1_0289 != getLong("mF8815_0290"))
			{
				addError("Must equal Form 8815 Line 14", "mFSCH1_0289");
			}
		
			// Net interest is the subtotal less the adjustments less the exclusion, and it is
			// passed on to mF1040_0380.
			long mFSCH1_0290 = setLong("mFSCH1_0290", mFSCH1_0288 - mFSCH1_0289);

			setLong("mF1040_0380", mFSCH1_0290);
		
			// Line 36-49
			//===========
		
			if (getLong("mFSCH1_0310") == 0)
			{
				setString("mFSCH1_0310", "");
			}
			if (getLong("mFSCH1_0330") == 0)
			{
				setString("mFSCH1_0330", "");
			}
			if (getLong("mFSCH1_0350") == 0)
			{
				setString("mFSCH1_0350", "");
			}
			if (getLong("mFSCH1_0370") == 0)
			{
				setString("mFSCH1_0370", "");
			}
			if (getLong("mFSCH1_0390") == 0)
			{
				setString("mFSCH1_0390", "");
			}
			if (getLong("mFSCH1_0410") == 0)
			{
				setString("mFSCH1_0410", "");
			}
			if (getLong("mFSCH1_0430") == 0)
			{
				setString("mFSCH1_0430", "");
			}
			if (getLong("mFSCH1_0450") == 0)
			{
				setString("mFSCH1_0450", "");
			}
			if (getLong("mFSCH1_0470") == 0)
			{
				setString("mFSCH1_0470", "");
			}
			if (getLong("mFSCH1_0490") == 0)
			{
				setString("mFSCH1_0490", "");
			}
		
			// Dividends are totalled the same way: the subtotal line shows only when the nominee
			// amount in 0520 is nonzero, while 0525 uses the local sum.
			long mFSCH1_0499 = getLongTotal("mFSCH1_", "0310,0310A,0330,0350,0370,0390,0410,0430,0450,0470,0490");
		
			if (getLong("mFSCH1_0520") != 0)
			{
				setLong("mFSCH1_0499", mFSCH1_0499);
			}
			else
			{
				setLong("mFSCH1_0499", 0);
			}
			if (getLong("mFSCH1_0499") == 0)
			{
				setString("mFSCH1_0499", "");
			}
			if (getLong("mFSCH1_0520") == 0)
			{
				setString("mFSCH1_0520", "");
			}
		
			if (getLong("mFSCH1_0499") != 0 && !isOverride("chFSCH1_0495"))
			{
				setString("chFSCH1_0495", "DIVIDEND SUBTOTAL");
			}
			else if (!isOverride("chFSCH1_0495"))
			{
				setString("chFSCH1_0495", "");
			}
		
			if (getLong("mFSCH1_0520") != 0 && !isOverride("chFSCH1_0510"))
			{
				setString("chFSCH1_0510", "NOMINEE DISTRIBUTION");
			}
			else if (!isOverride("chFSCH1_0510"))
			{
				setString("chFSCH1_0510", "");
			}
			
			long mFSCH1_0525 = setLong("mFSCH1_0525", mFSCH1_0499 - getLong("mFSCH1_0520"));
		
			// PSCHB is set when either net interest or net dividends is positive.
			setBoolean("PSCHB", mFSCH1_0525 > 0 || mFSCH1_0290 > 0);
			setBoolean("PSCH1", false);

			setLong("mF1040_0394", mFSCH1_0525);
			
			setString("sFSCH1_0011A", (getString("sFSCH1_0011A1") + " " + getString("sFSCH1_0011A2") + " " + getString("stateFSCH1_0011A3") + " " + getString("zipFSCH1_0011A3")).Trim());
			setString("sFSCH1_0011B", (getString("sFSCH1_0011B1") + " " + getString("sFSCH1_0011B2") + " " + getString("stateFSCH1_0011B3") + " " + getString("zipFSCH1_0011B3")).Trim());
			
		}
		
		// Erases a statement's lines from the given one up to the first empty line, and returns
		// the number of that empty line.
		private int ClearStatementLines(string statement, int line)
		{
			// Stops at the first empty d line, so any lines after a gap are left untouched.
			while (getString(statement + "d" + line).Length != 0)
			{
				setString(statement + "d" + line, "");
				setString(statement + "a" + line++, "");
			}
			return line;
		}

		/// <summary>
		/// Starting values only; docalc resets the flags, names and counters at the start of each
		/// section anyway.
		/// </summary>
		public ScheduleBCalc()
		{
			HasInterestItems = false;
			HasDividendItems = false;
			InterestStatementName = "";
			DividendStatementName = "";
			InterestLineCounter = 1;
			DividendLineCounter = 1;
		}
	}
}
