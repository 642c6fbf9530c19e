/*
 * Computes each farm's Schedule F figures, working through indices from 0 until the first farm
 * whose rFSCHF_0020_i entry is an empty string. For each farm it fills in the name and ID fields
 * and derives gross income by one of two flagged methods. It then pulls depreciation from a
 * matching Form 4562 entry, totals expenses, and may replace a loss with a Form 6198 or
 * passive-loss amount before storing the net result. Net results are summed into TaxTotal, and
 * PSCHF records whether any farm had income or expenses.
 */
using System;

namespace Dalraren.fschfy9
{
	/// <summary>Class <c>cform_schf</c> is for Form (SCHEDULE)F
	/// </summary>
	public class cform_schf:Dalraren.@base.TaxCalculation
	{
		
		public cform_schf()
		{
		}
		
		public override void docalc()
		{
			addTitle("Form 1040 Schedule F - Profit or Loss From Farming");
			setBoolean("rbFSCHF", true);
			
			bool GrossInc = false;
			int i = 0;
			long TaxTotal = 0;
			// If farm 0 has an empty entry, no farm is processed, PSCHF is set false and TaxTotal
			// stays 0.
			while (!String.Equals(getString("rFSCHF_0020_" + i), ""))
			{
				// On a 1040 return, rbFSCHF_S_i picks which pair of 1040 name and SSN fields is
				// copied; on any other return the company name and ID are used.
				if (B("rbF1040"))
				{
					if (B("rbFSCHF_S_" + i))
					{
						setString("sFSCHF_0009_" + i, getString("sF1040_0070"));
						setString("einFSCHF_0010_" + i, getString("ssnF1040_0030"));
					}
					else
					{
						setString("sFSCHF_0009_" + i, getString("rF1040_0060A"));
						setBoolean("rbFSCHF_T_" + i, true);
						setString("einFSCHF_0010_" + i, getString("ssnF1040_0010"));
					}
				}
				else
				{
					setString("sFSCHF_0009_" + i, getString("rCONAME"));
					setString("einFSCHF_0010_" + i, getString("einCOID"));
				}
				
				long netinc = 0;
				long grinc, tot60;
				grinc = tot60 = netinc = 0;
				
				if (getBoolean("rbFSCHF_0040_" + i))
				{
					setLong("mFSCHF_0130_" + i, getLong("mFSCHF_0110_" + i) - getLong("mFSCHF_0120_" + i));
					
					grinc = getLongTotal("mFSCHF_", i, "0130,0140,0160,0180,0190,0220,0240,0270,0280,0290");
				}
				
				if (getBoolean("rbFSCHF_0050_" + i))
				{
					
					setLong("mFSCHF_0890_" + i, getLongTotal("mFSCHF_", i, "0780,0800,0820,0830,0850,0860,0870,0880"));
					setLong("mFSCHF_0920_" + i, getLong("mFSCHF_0900_" + i) + getLong("mFSCHF_0910_" + i));
					setLong("mFSCHF_0940_" + i, getLong("mFSCHF_0920_" + i) - getLong("mFSCHF_0930_" + i));
					// If both method flags are set, this block runs second and its result replaces
					// the total above; if neither is set, grinc stays 0.
					grinc = setLong("mFSCHF_0950_" + i, getLong("mFSCHF_0890_" + i) - getLong("mFSCHF_0940_" + i));
					
				}
				
				
				//** total line 11
				grinc = setLong("mFSCHF_0300_" + i, grinc); // 11.total income
				
				//** Find Farm 4562 Information
				String tstr = "Form 1040 Schedule F, ";
				// This label is matched against Form 4562 and Form 6198 rows; farm 0 has no
				// number, while farm 2 gives "Form 1040 Schedule F-2, ".
				if (i == 0)
				{
					tstr = "Form 1040 Schedule F, ";
				}
				else
				{
					tstr = "Form 1040 Schedule F-" + i + ", ";
				}
				// A negative index means no matching 4562 entry, so mFSCHF_0360_i keeps whatever
				// was entered.
				int f4562 = find4562(tstr);
				
				if (f4562 >= 0)
				{
					setString("sF4562_0001_" + f4562, "FarmExpenses/DeprecAndSect179ExpnsDeduction");
					setString("sF4562_0002_" + f4562, "");
					setBoolean("rbF4562_REF_" + f4562, true);
					if (Dalraren.@base.DalraRenApplet.tb)
						Dalraren.@base.DalraRenApplet.SystemOut("Setting rbF4562_REF_" + f4562 + "=true for " + tstr);
					setLong("mFSCHF_0360_" + i, getLong("mF4562_0770_" + f4562)); // get from Form 4562
				}
				
				//** total expenses
				tot60 = setLong("mFSCHF_0710_" + i, getLongTotal("mFSCHF_", i, "0320,0330,0340,0350,0360,0370,0380,0390,0400,0410,0420,0430,0440,0470,0480,0490,0500,0510,0520,0530,0540,0550,0560,0570,0600,0620,0640,0660,0680,0700,0705"));
				
				//** net profit or loss
				netinc = grinc - tot60;
				
				//Check for Form 6198
				if (B("rbFSCHF_0750_" + i) && netinc < 0)
				{
					for (int r = 0; !isNull("rF6198_0009_" + r); r++)
					{
						if (String.Equals(getString("rF6198_0009_" + r), tstr, StringComparison.OrdinalIgnoreCase))
						{
							netinc = - getLong("mF6198_0310_" + r);
							break;
						}
					}
				}
				
				// 0730A holds the figure before any passive-loss substitution.
				setLong("mFSCHF_0730A_" + i, netinc);
				
				//** passive activity loss
				if (B("rbFSCHF_0730B_" + i) && netinc < 0 && B("P8582"))
				{
					// When the passive-loss case applies, 0730C is used as the net result; a
					// user-overridden code in chFSCHF_0720_i is left alone in both branches.
					netinc = setLong("mFSCHF_0730_" + i, getLong("mFSCHF_0730C_" + i));
					if (!isOverride("chFSCHF_0720_" + i))
						setString("chFSCHF_0720_" + i, "PAL");
				}
				else
				{
					if (!isOverride("chFSCHF_0720_" + i))
						setString("chFSCHF_0720_" + i, "");
					netinc = setLong("mFSCHF_0730_" + i, netinc);
				}
				
				
				addMsg("Farm #" + i + ", " + getString("rFSCHF_0020_" + i));
				addMsg("11. Gross Income", grinc);
				addMsg("35. Total Expense", tot60);
				addMsg("36. Net Income", netinc);
				
				//**** decide to enter 8582
				if (B("rbFSCHF_0085_" + i))
				{
					setBoolean("rbF8582", true);
				}
				
				if (grinc == 0 && tot60 == 0 && netinc == 0)
					addError("Must answer Line 11, 35 or 36", "mFSCHF_0730_" + i);
				if (!B("rbFSCHF_0040_" + i) && !B("rbFSCHF_0050_" + i))
					addError("You must answer this question", "rbSCHF_0040_" + i);
				if (!B("rbFSCHF_0080_" + i) && !B("rbFSCHF_0085_" + i))
					addError("You must answer this question", "rbSCHF_0080_" + i);
				if (getLong("mFSCHF_0730_" + i) < 0 && B("rbFSCHF_0750_" + i) && ! B("P6198"))
					addError("Form 6198 is required", "mFSCHF_0730_" + i);
				
				// Only gross income or expenses count, so a farm whose net is nonzero only through
				// the Form 6198 path does not set the flag.
				if (grinc != 0 || tot60 != 0) GrossInc = true;
				i++;
				TaxTotal += netinc;
			}
			
			pFlag("PSCHF", GrossInc);
			
			// TaxTotal holds each farm's final net result, after any 6198 or passive-loss
			// substitution.
			if (B("rbF1065"))
				setLong("mF1065_0320", TaxTotal);
		}
		
		
		/// <summary> Creates and returns a shallow copy of this object.
		/// </summary>
		/// <returns>a clone of this instance.
		/// </returns>
		public override System.Object MemberwiseClone()
		{
			// The copy is shallow; only the base MemberwiseClone is used.
			cform_schf newObject = (cform_schf) base.MemberwiseClone();
			return newObject;
		}
	}
}
