/*
 * Builds Schedule K-1 amounts for each partner of a Form 1041 return. It reads shared totals once,
 * then loops over partners by index, scales each total by that partner's percentage, and writes
 * the result to fields named with a "_<index>" suffix. Coded amounts go into four groups of
 * code/amount slot pairs and are then sorted by code. The helpers take no partner argument: they
 * read partnerIndex, profitPercent and percentLoss, so the loop must set these before calling
 * them. setStringO keeps user overrides in place, and swapCO does both the sorting step and the
 * clearing of half-filled slots.
 */
using System;
using Dalraren;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;

namespace Dalraren
{
	namespace Form1041
	{
		public class Form1041ScheduleK1 : Dalraren.@base.TaxCalculation
		{
			/// <summary>
			/// Entry point for the calculation: adds the form title, then runs the whole
			/// per-partner pass in CalculateK1Partners.
			/// </summary>
			override public void  docalc()
			{
				addTitle("Form 1041 Schedule K-1");
				CalculateK1Partners();
			}
			
			/// <summary>
			/// Visits partners from index 0 up to the first index whose name field
			/// rF1041K_0190_&lt;index&gt; is empty, so a gap in the numbering ends the loop early.
			/// The number of partners visited is stored in mF1041_0270 at the end.
			/// </summary>
			virtual public void  CalculateK1Partners()
			{
				// count number of K-1's
				partnerIndex = 0;
				long profitsline9 = nsetLong("mF1041_1091", System.Math.Min(getLong("mF1041_0310"), getLong("mF1041_1180")));
				long profitsline8 = nsetLong("mF1041_1092", getLong("mF1041_0323"));
				long profitsline7 = nsetLong("mF1041_1093", getLong("mF1041_0320"));
				long l530 = getLong("mF1041_0530");
				if ((profitsline9 + profitsline7) > l530)
				{
					double ff = (double) l530 / (double) (profitsline9 + profitsline7);
					profitsline9 = nsetLong("mF1041_1091", profitsline9 * ff);
					profitsline7 = nsetLong("mF1041_1093", profitsline7 * ff);
				}
				
				// calculate K-1's
				while (!getString("rF1041K_0190_" + partnerIndex).Equals(""))
				{
					// When tr.bff is non-null, no amounts are allocated for this partner. The loop
					// only logs the index and forces a garbage collection at indices 0, 1000, 2000
					// and so on, then still sorts and moves to the next partner.
					if (tr.bff != null)
					{
						if ((partnerIndex % 1000) == 0)
						{
							Dalraren.@base.DalraRenApplet.SystemOut("" + partnerIndex);
							System.GC.Collect();
						}
					}
					else
					{
						// see if any partner indicators
						bool stemp = false;
						// Checks the indicator fields sF1041K_L1 through sF1041K_L18; the loop
						// stops before 19. If any of them is not null, field 0810 gets "STM 99";
						// otherwise it is overwritten with six spaces.
						for (int i2 = 1; i2 < 19; i2++)
						{
							if (!isNull("sF1041K_L" + i2 + "_" + partnerIndex))
							{
								stemp = true;
							}
						}
						if (stemp)
						{
							setString("*F1041K_0810_" + partnerIndex, "STM 99");
						}
						else
						{
							setString("*F1041K_0810_" + partnerIndex, "      ");
						}
						
						// set important numbers
						addMsg("Partner: " + getString("rF1041K_0190_" + partnerIndex));
						profitPercent = getFloat("fF1041K_0245_" + partnerIndex);
						// Only the first partner gets a default: a zero percentage at index 0
						// becomes 100 and is written back. A zero at any later index stays zero
						// and gives that partner zero shares.
						if ((profitPercent == 0f) && (partnerIndex == 0))
						{
							profitPercent = 100;
							profitPercent = (float) setFloat("fF1041K_0245_" + partnerIndex, profitPercent);
						}
						addMsg("% of Profits/Loss=" + profitPercent);
						// percentLoss is set equal to profitPercent, so in this loop gains and
						// losses are split at the same rate. The helpers still keep separate
						// branches for the two.
						percentLoss = profitPercent;
						
						// do Schedule K-1
						SetLossShare("mF1041K_0270", "mF1041_1091");
						SetLossShare("mF1041K_0290", "mF1041_1092");
						SetLossShare("mF1041K_0280", "mF1041_1093");
						AllocateSchedule14('A', "mF1041_1150A");
						AllocateSchedule14('B', "mF1116_1200A");
						// SetProfitShare turns a negative source into zero, while SetLossShare
						// passes losses through at percentLoss.
						SetProfitShare("mF1041K_0300", "mFSCHD_1650");
						SetProfitShare("mF1041K_0310", "mFSCHD_1671");
						SetProfitShare("mF1041K_0330", "mFSCHD_1677");
						SetProfitShare("mF1041K_0320", "mFSCHD_1681");
						SetLossShare("mF1041K_0360", "mF1041_0350");
						if (B("rbF1041_0220"))
						{
							// Pass Disallowed Loss Onto Partner K-1's
							AllocateSchedule11('B', "mFDCLW_8090");
							AllocateSchedule11('C', "mFDCLW_8140");
							// Example: mF1041_0580 = -1000 plus 200, 300 and 100 gives -400. An
							// excess of 150 from 8020 over 8040 then brings it to -250. Because
							// -250 is still negative, codes D, E and A are allocated, and A is
							// -250 scaled by percentLoss.
							long l12 = getLong("mF1041_0580");
							if (l12 < 0)
							{
								l12 = l12 + getLong("mF1041_0450") + getLong("mF1041_0530") + getLong("mF1041_0560");
							}
							if ((getLong("mFDCLW_8020") - getLong("mFDCLW_8040")) > 0)
							{
								l12 += getLong("mFDCLW_8020") - getLong("mFDCLW_8040");
							}
							if (l12 < 0)
							{
								AllocateSchedule11('D', getLong("mF1041_1580"));
								AllocateSchedule11('E', getLong("mF1041_1580"));
								AllocateSchedule11('A', l12);
							}
						}
						
						// Code A in group 12 gets only the excess of mF141I_0260 over mF141I_0020.
						// When there is no excess, no call is made, so an A already in a slot is
						// left as it is.
						if ((getLong("mF141I_0260") > 0) && (getLong("mF141I_0260") > getLong("mF141I_0020")))
						{
							AllocateSchedule12('A', (getLong("mF141I_0260") - getLong("mF141I_0020")));
						}
						
						// This call is unconditional. A zero amount takes the remove branch and
						// clears any J slot that is already filled.
						AllocateSchedule12('J', getLong("mF141I_0030A"));
						
						// Each item from here on is allocated only when its flag B(...) is set and
						// its amount is nonzero. AllocateSchedule13 and AllocateSchedule14 do
						// nothing with a zero amount.
						if (B("P6251") && (getLong("mF6251_0190") != 0))
						{
							AllocateSchedule12('C', getLong("mF6251_0190"));
						}
						
						if (B("P8586") && (getLong("mF8586_0140") != 0))
						{
							AllocateSchedule13('C', "mF8586_0140");
						}
						
						if (B("P5884") && (getLong("mF5884_0110") != 0))
						{
							AllocateSchedule13('F', "mF5884_0110");
						}
						
						if (B("P8861") && (getLong("mF8861_0090") != 0))
						{
							AllocateSchedule13('G', "mF8861_0090");
						}
						
						if (B("P6478") && (getLong("mF6478_0160") != 0))
						{
							AllocateSchedule13('H', "mF6478_0160");
						}
						
						if (B("P6765") && (getLong("mF6765_0540") != 0))
						{
							AllocateSchedule13('I', "mF6765_0540");
						}
						
						if (B("P8835") && (getLong("mF8835_0210") != 0))
						{
							AllocateSchedule13('J', "mF8835_0210");
						}
						
						if (B("P8844") && (getLong("mF8844_0124") != 0))
						{
							AllocateSchedule13('K', "mF8844_0124");
						}
						
						if (B("P8845") && (getLong("mF8845_0065") != 0))
						{
							AllocateSchedule13('L', "mF8845_0065");
						}
						
						if (B("P8820") && (getLong("mF8820_0060") != 0))
						{
							AllocateSchedule13('M', "mF8820_0060");
						}
						
						if (B("P8882") && (getLong("mF8882_0150") != 0))
						{
							AllocateSchedule13('N', "mF8882_0150");
						}
						
						if (B("P8864") && (getLong("mF8864_0118") != 0))
						{
							AllocateSchedule13('O', "mF8864_0118");
						}
						
						if (B("P8907") && (getLong("mF8907_0630") != 0))
						{
							AllocateSchedule13('P', "mF8907_0630");
						}
						
						if (B("P8912") && (getLong("mF8912_0527") != 0))
						{
							AllocateSchedule13('Q', "mF8912_0527");
						}
						
						// Both Form 8912 amounts use code Q. The allocator reuses the line that
						// already holds Q, so this call passes the sum of both amounts.
						if (B("P8912") && (getLong("mF8912_1055") != 0))
						{
							AllocateSchedule13('Q', getLong("mF8912_0527") + getLong("mF8912_1055"));
						}
						
						if (B("P5884A") && (getLong("mF5884A_0045") != 0))
						{
							AllocateSchedule13('R', "mF5884A_0045");
						}
						
						if (B("P8903") && (getLong("mF8903_0070") != 0))
						{
							AllocateSchedule14('C', "mF8903_0070");
						}

						if (B("P8903") && (getLong("mF8903_0320") != 0))
						{
							AllocateSchedule14('D', "mF8903_0320");
						}

						if (B("P4952") && (getLong("mF4952_0032") != 0))
						{
							AllocateSchedule14('E', "mF4952_0032");
						}

						if (B("PSCHE") && (getLong("mFSCHE_2140") != 0))
						{
							AllocateSchedule14('F', "mFSCHE_2140");
						}
					}
					// Sorting runs only for indices 0 to 99, in both branches. Partners from 100
					// on keep their slots in allocation order.
					if (partnerIndex < 100)
					{
						// Sort Codes/Amounts
						sort11();
						sort12();
						sort13();
						sort14();
					}
					partnerIndex++;
				}
				
				// partnerIndex now equals the number of partners visited, because the loop raised
				// it once per pass.
				setLong("mF1041_0270", partnerIndex);
			}
			
			/// <summary>
			/// Marks the partner's statement field with "STM 99" when the partner's copy of
			/// in_checkfield is nonzero, and with a single space otherwise.
			/// </summary>
			virtual public void  SetStatusFlag(string in_resultstm, string in_checkfield)
			{
				if (getLong(in_checkfield + "_" + partnerIndex) != 0)
				{
					setString(in_resultstm + "_" + partnerIndex, "STM 99");
				}
				else
				{
					setString(in_resultstm + "_" + partnerIndex, " ");
				}
			}
			
			/// <summary>
			/// Gives the partner's share of a positive total: 25 percent of 1000 gives 250. A
			/// negative total gives 0.
			/// </summary>
			virtual public void  SetProfitShare(string in_resultfield, string in_sourcefield)
			{
				long l = getLong(in_sourcefield);
				if (l < 0)
				{
					l = 0;
				}
				else
				{
					l = Utilities.doubleToLong((profitPercent * (double) l) / 100d);
				}
				setLong(in_resultfield + "_" + partnerIndex, l);
			}
			
			/// <summary>
			/// Like SetProfitShare, but a negative total is kept and scaled by percentLoss.
			/// Example: -400 at 25 percent gives -100.
			/// </summary>
			virtual public void  SetLossShare(string in_resultfield, string in_sourcefield)
			{
				long l = getLong(in_sourcefield);
				if (l < 0)
				{
					l = Utilities.doubleToLong((percentLoss * (double) l) / 100d);
				}
				else
				{
					l = Utilities.doubleToLong((profitPercent * (double) l) / 100d);
				}
				setLong(in_resultfield + "_" + partnerIndex, l);
			}
			
			virtual public void  AllocateSchedule11(char in_code, System.String var)
			{
				AllocateSchedule11(in_code, getLong(var));
			}
			
			/// <summary>
			/// Group 11 has five slot pairs, 0450/0460 through 0530/0540. A nonzero amount is
			/// scaled, then written to a slot whose code starts with in_code, searching all five
			/// slots before using the first empty one. If all five hold other codes, the amount is
			/// dropped.
			/// </summary>
			virtual public void  AllocateSchedule11(char in_code, long amount)
			{
				if (amount != 0)
				{
					if (amount < 0)
					{
						amount = Utilities.doubleToLong((percentLoss * amount) / 100d);
					}
					else
					{
						amount = Utilities.doubleToLong((profitPercent * amount) / 100d);
					}
					if (getString("sF1041K_0450_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0450_" + partnerIndex, "" + in_code, "mF1041K_0460_" + partnerIndex, amount);
					}
					else if (getString("sF1041K_0470_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0470_" + partnerIndex, "" + in_code, "mF1041K_0480_" + partnerIndex, amount);
					}
					else if (getString("sF1041K_0490_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0490_" + partnerIndex, "" + in_code, "mF1041K_0500_" + partnerIndex, amount);
					}
					else if (getString("sF1041K_0510_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0510_" + partnerIndex, "" + in_code, "mF1041K_0520_" + partnerIndex, amount);
					}
					else if (getString("sF1041K_0530_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0530_" + partnerIndex, "" + in_code, "mF1041K_0540_" + partnerIndex, amount);
					}
					else if (isEmpty("sF1041K_0450_" + partnerIndex))
					{
						setStringO("sF1041K_0450_" + partnerIndex, "" + in_code, "mF1041K_0460_" + partnerIndex, amount);
					}
					else if (isEmpty("sF1041K_0470_" + partnerIndex))
					{
						setStringO("sF1041K_0470_" + partnerIndex, "" + in_code, "mF1041K_0480_" + partnerIndex, amount);
					}
					else if (isEmpty("sF1041K_0490_" + partnerIndex))
					{
						setStringO("sF1041K_0490_" + partnerIndex, "" + in_code, "mF1041K_0500_" + partnerIndex, amount);
					}
					else if (isEmpty("sF1041K_0510_" + partnerIndex))
					{
						setStringO("sF1041K_0510_" + partnerIndex, "" + in_code, "mF1041K_0520_" + partnerIndex, amount);
					}
					else if (isEmpty("sF1041K_0530_" + partnerIndex))
					{
						setStringO("sF1041K_0530_" + partnerIndex, "" + in_code, "mF1041K_0540_" + partnerIndex, amount);
					}
				}
				else
				{
					// remove
					if (getString("sF1041K_0450_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0450_" + partnerIndex, "", "mF1041K_0460_" + partnerIndex, amount);
					}
					else if (getString("sF1041K_0470_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0470_" + partnerIndex, "", "mF1041K_0480_" + partnerIndex, amount);
					}
					else if (getString("sF1041K_0490_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0490_" + partnerIndex, "", "mF1041K_0500_" + partnerIndex, amount);
					}
					else if (getString("sF1041K_0510_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0510_" + partnerIndex, "", "mF1041K_0520_" + partnerIndex, amount);
					}
					else if (getString("sF1041K_0530_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0530_" + partnerIndex, "", "mF1041K_0540_" + partnerIndex, amount);
					}
				}
			}
			
			/// <summary>
			/// Bubble sort over adjacent pairs. The || chain stops at the first pair that swaps,
			/// and the pass then restarts from the first pair. The loop ends after a pass in which
			/// no pair swaps. Example: "J" 50 then "A" 20 becomes "A" 20 then "J" 50.
			/// </summary>
			virtual public void  sort11()
			{
				bool swapped = true;
				while (swapped)
				{
					swapped = false;
					if (swapCO("sF1041K_0450_" + partnerIndex, "mF1041K_0460_" + partnerIndex, "sF1041K_0470_" + partnerIndex, "mF1041K_0480_" + partnerIndex) || swapCO("sF1041K_0470_" + partnerIndex, "mF1041K_0480_" + partnerIndex, "sF1041K_0490_" + partnerIndex, "mF1041K_0500_" + partnerIndex) || swapCO("sF1041K_0490_" + partnerIndex, "mF1041K_0500_" + partnerIndex, "sF1041K_0510_" + partnerIndex, "mF1041K_0520_" + partnerIndex) || swapCO("sF1041K_0510_" + partnerIndex, "mF1041K_0520_" + partnerIndex, "sF1041K_0530_" + partnerIndex, "mF1041K_0540_" + partnerIndex))
					{
						swapped = true;
					}
				}
			}
			
			/// <summary>
			/// Group 12 has five slot pairs, 0550/0560 through 0630/0640. Unlike group 11, each
			/// slot is checked in order for "empty or same code", so an empty slot before a
			/// matching one is taken first. The remove branch works as in group 11.
			/// </summary>
			virtual public void  AllocateSchedule12(char in_code, long amount)
			{
				if (amount != 0)
				{
					// set
					if (amount < 0)
					{
						amount = Utilities.doubleToLong((percentLoss * amount) / 100d);
					}
					else
					{
						amount = Utilities.doubleToLong((profitPercent * amount) / 100d);
					}
					if (isEmpty("sF1041K_0550_" + partnerIndex) || getString("sF1041K_0550_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0550_" + partnerIndex, "" + in_code, "mF1041K_0560_" + partnerIndex, amount);
					}
					else if (isEmpty("sF1041K_0570_" + partnerIndex) || getString("sF1041K_0570_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0570_" + partnerIndex, "" + in_code, "mF1041K_0580_" + partnerIndex, amount);
					}
					else if (isEmpty("sF1041K_0590_" + partnerIndex) || getString("sF1041K_0590_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0590_" + partnerIndex, "" + in_code, "mF1041K_0600_" + partnerIndex, amount);
					}
					else if (isEmpty("sF1041K_0610_" + partnerIndex) || getString("sF1041K_0610_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0610_" + partnerIndex, "" + in_code, "mF1041K_0620_" + partnerIndex, amount);
					}
					else if (isEmpty("sF1041K_0630_" + partnerIndex) || getString("sF1041K_0630_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0630_" + partnerIndex, "" + in_code, "mF1041K_0640_" + partnerIndex, amount);
					}
				}
				else
				{
					// remove
					if (getString("sF1041K_0550_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0550_" + partnerIndex, "", "mF1041K_0560_" + partnerIndex, amount);
					}
					else if (getString("sF1041K_0570_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0570_" + partnerIndex, "", "mF1041K_0580_" + partnerIndex, amount);
					}
					else if (getString("sF1041K_0590_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0590_" + partnerIndex, "", "mF1041K_0600_" + partnerIndex, amount);
					}
					else if (getString("sF1041K_0610_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0610_" + partnerIndex, "", "mF1041K_0620_" + partnerIndex, amount);
					}
					else if (getString("sF1041K_0630_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0630_" + partnerIndex, "", "mF1041K_0640_" + partnerIndex, amount);
					}
				}
			}
			
			/// <summary>
			/// Same pass rule as sort11, applied to the five group-12 slots.
			/// </summary>
			virtual public void  sort12()
			{
				// sort by code
				bool swapped = true;
				while (swapped)
				{
					swapped = false;
					if (swapCO("sF1041K_0550_" + partnerIndex, "mF1041K_0560_" + partnerIndex, "sF1041K_0570_" + partnerIndex, "mF1041K_0580_" + partnerIndex) || swapCO("sF1041K_0570_" + partnerIndex, "mF1041K_0580_" + partnerIndex, "sF1041K_0590_" + partnerIndex, "mF1041K_0600_" + partnerIndex) || swapCO("sF1041K_0590_" + partnerIndex, "mF1041K_0600_" + partnerIndex, "sF1041K_0610_" + partnerIndex, "mF1041K_0620_" + partnerIndex) || swapCO("sF1041K_0610_" + partnerIndex, "mF1041K_0620_" + partnerIndex, "sF1041K_0630_" + partnerIndex, "mF1041K_0640_" + partnerIndex))
					{
						swapped = true;
					}
				}
			}
			
			virtual public void  AllocateSchedule13(char in_code, System.String in_var)
			{
				AllocateSchedule13(in_code, getLong(in_var));
			}
			
			/// <summary>
			/// Group 13 has only three slot pairs, 0650/0660 through 0690/0700, so a fourth
			/// distinct code is dropped. There is no remove branch, so a zero amount leaves every
			/// slot as it is.
			/// </summary>
			virtual public void  AllocateSchedule13(char in_code, long amount)
			{
				if (amount != 0)
				{
					if (amount < 0)
					{
						amount = Utilities.doubleToLong((percentLoss * amount) / 100d);
					}
					else
					{
						amount = Utilities.doubleToLong((profitPercent * amount) / 100d);
					}
					if (isEmpty("sF1041K_0650_" + partnerIndex) || getString("sF1041K_0650_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0650_" + partnerIndex, "" + in_code, "mF1041K_0660_" + partnerIndex, amount);
					}
					else if (isEmpty("sF1041K_0670_" + partnerIndex) || getString("sF1041K_0670_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0670_" + partnerIndex, "" + in_code, "mF1041K_0680_" + partnerIndex, amount);
					}
					else if (isEmpty("sF1041K_0690_" + partnerIndex) || getString("sF1041K_0690_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0690_" + partnerIndex, "" + in_code, "mF1041K_0700_" + partnerIndex, amount);
					}
				}
			}
			
			/// <summary>
			/// With three slots there are only two adjacent pairs to compare.
			/// </summary>
			virtual public void  sort13()
			{
				// sort by code
				bool swapped = true;
				while (swapped)
				{
					swapped = false;
					if (swapCO("sF1041K_0650_" + partnerIndex, "mF1041K_0660_" + partnerIndex, "sF1041K_0670_" + partnerIndex, "mF1041K_0680_" + partnerIndex) || swapCO("sF1041K_0670_" + partnerIndex, "mF1041K_0680_" + partnerIndex, "sF1041K_0690_" + partnerIndex, "mF1041K_0700_" + partnerIndex))
					{
						swapped = true;
					}
				}
			}
			
			virtual public void  AllocateSchedule14(char in_code, System.String var)
			{
				AllocateSchedule14(in_code, getLong(var));
			}
			
			/// <summary>
			/// Group 14 has five slot pairs, 0710/0720 through 0790/0800, filled by the same "empty
			/// or same code" rule as group 12. A zero amount changes nothing.
			/// </summary>
			virtual public void  AllocateSchedule14(char in_code, long amount)
			{
				if (amount != 0)
				{
					if (amount < 0)
					{
						amount = Utilities.doubleToLong((percentLoss * amount) / 100d);
					}
					else
					{
						amount = Utilities.doubleToLong((profitPercent * amount) / 100d);
					}
					if (isEmpty("sF1041K_0710_" + partnerIndex) || getString("sF1041K_0710_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0710_" + partnerIndex, "" + in_code, "mF1041K_0720_" + partnerIndex, amount);
					}
					else if (isEmpty("sF1041K_0730_" + partnerIndex) || getString("sF1041K_0730_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0730_" + partnerIndex, "" + in_code, "mF1041K_0740_" + partnerIndex, amount);
					}
					else if (isEmpty("sF1041K_0750_" + partnerIndex) || getString("sF1041K_0750_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0750_" + partnerIndex, "" + in_code, "mF1041K_0760_" + partnerIndex, amount);
					}
					else if (isEmpty("sF1041K_0770_" + partnerIndex) || getString("sF1041K_0770_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0770_" + partnerIndex, "" + in_code, "mF1041K_0780_" + partnerIndex, amount);
					}
					else if (isEmpty("sF1041K_0790_" + partnerIndex) || getString("sF1041K_0790_" + partnerIndex).StartsWith("" + in_code))
					{
						setStringO("sF1041K_0790_" + partnerIndex, "" + in_code, "mF1041K_0800_" + partnerIndex, amount);
					}
				}
			}
			
			virtual public void  sort14()
			{
				// sort by code
				bool swapped = true;
				while (swapped)
				{
					swapped = false;
					if (swapCO("sF1041K_0710_" + partnerIndex, "mF1041K_0720_" + partnerIndex, "sF1041K_0730_" + partnerIndex, "mF1041K_0740_" + partnerIndex) || swapCO("sF1041K_0730_" + partnerIndex, "mF1041K_0740_" + partnerIndex, "sF1041K_0750_" + partnerIndex, "mF1041K_0760_" + partnerIndex) || swapCO("sF1041K_0750_" + partnerIndex, "mF1041K_0760_" + partnerIndex, "sF1041K_0770_" + partnerIndex, "mF1041K_0780_" + partnerIndex) || swapCO("sF1041K_0770_" + partnerIndex, "mF1041K_0780_" + partnerIndex, "sF1041K_0790_" + partnerIndex, "mF1041K_0800_" + partnerIndex))
					{
						swapped = true;
					}
				}
			}
			
			/// <summary>
			/// Writes the code and amount together only when neither field is overridden. If either
			/// one is overridden, both keep their current values, so overriding only the amount
			/// also freezes the code.
			/// </summary>
			public virtual void  setStringO(System.String in_var, System.String in_value, System.String in_varm, long in_a)
			{
				if (!isOverride(in_var) && !isOverride(in_varm))
				{
					setString(in_var, in_value);
					setLong(in_varm, in_a);
				}
			}
			
			/// <summary>
			/// Swaps two slot pairs when both codes are set and the first sorts after the second by
			/// string CompareTo, or when only the second is set, so empty slots move toward the
			/// end. Returns true only if a swap happened.
			/// </summary>
			public virtual bool swapCO(System.String in_code1, System.String in_value1, System.String in_code2, System.String in_value2)
			{
				bool swap = false;
				if ((!isEmpty(in_code1) && !isEmpty(in_code2) && (getString(in_code1).CompareTo(getString(in_code2)) > 0)) || (isEmpty(in_code1) && !isEmpty(in_code2)))
				{
					swap = true;
					// swap code
					System.String s = getString(in_code1);
					setString(in_code1, getString(in_code2));
					setString(in_code2, s);
					// swap amount
					long l = getLong(in_value1);
					setLong(in_value1, getLong(in_value2));
					setLong(in_value2, l);
				}
				// Cleanup runs whether or not a swap happened: a slot with no code gets a zero
				// amount, and a slot with a code but a zero amount loses its code.
				if (isEmpty(in_code1) & (getLong(in_value1) != 0))
				{
					setLong(in_value1, 0);
				}
				if (isEmpty(in_code2) & (getLong(in_value2) != 0))
				{
					setLong(in_value2, 0);
				}
				if (!isEmpty(in_code1) & (getLong(in_value1) == 0))
				{
					setString(in_code1, "");
				}
				if (!isEmpty(in_code2) & (getLong(in_value2) == 0))
				{
					setString(in_code2, "");
				}
				return swap;
			}
			
			
			// ======================================================
			// Member variables
			// ======================================================
			
			public int partnerIndex;
			
			/// <summary>
			/// A percentage where 100 means the whole amount; every share divides by 100 after
			/// multiplying by it.
			/// </summary>
			public float profitPercent;
			
			/// <summary>
			/// The rate applied only to negative amounts; CalculateK1Partners sets it equal to
			/// profitPercent.
			/// </summary>
			public float percentLoss;
		}
	}
}
