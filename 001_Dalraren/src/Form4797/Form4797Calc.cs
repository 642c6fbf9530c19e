using System;
namespace Dalraren.Form4797
{
	/// <summary> Form 4797 Sales of Business Property
	/// </summary>
	public class Form4797Calc:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			addTitle("Form 4797 - Sales of Business Property");
			setBoolean("rbF4797", true); // TY05
			
			// Part I Sales or Exchange of Property Used in a Trade or Business and Involuntary conversions
			
			long lTotalsubA;
			long lTotalsubB;
			long lTotalsubC;
			// lCheckPart starts at 0 and is set to 1 by any row or nonzero total; nothing sets it
			// back to 0.
			long lCheckPart = 0;
			
			lTotalsubA = 0;
			lTotalsubB = 0;
			lTotalsubC = 0;
			
			//REFRESH HIDE/EXPAND BOX
			for (long hideindex = 0; B("P4797_" + (hideindex));hideindex++)
			{
				// The loop runs while P4797_n is set, so it clears the flags in order and stops at
				// the first one already false. The row loops below then turn on one flag per row
				// index, and all three lists share the same indexes.
				setBoolean("P4797_" + (hideindex), false);
			}
			
			for (long indexrF1400 = 0; !isNull("rF4797_1400_" + (indexrF1400));indexrF1400++)
			{
				lCheckPart = 1;
				setBoolean("P4797_" + (indexrF1400), true);
				// sF4797_1421 is a single key rewritten on every row, so after the loop it
				// reflects only the last row.
				if (string.Equals(getString("dF4797_1420_" + (indexrF1400)), "VARIOUS", StringComparison.OrdinalIgnoreCase))
					setString("sF4797_1421", "VARIOUS");
				else
					setString("sF4797_1421", "");
				long mF4797_1460_x;
				// Example: 1430=10000, 1440=8000 and 1450=3000 give 1460=5000 and 1470=5000, which
				// is added to lTotalsubA.
				mF4797_1460_x = setLong("mF4797_1460_" + (indexrF1400), nErrGetLong("mF4797_1440_" + (indexrF1400)) - nErrGetLong("mF4797_1450_" + (indexrF1400)));
				long mF4797_1470_x;
				mF4797_1470_x = setLong("mF4797_1470_" + (indexrF1400), nErrGetLong("mF4797_1430_" + (indexrF1400)) - nErrGetLong("mF4797_1460_" + (indexrF1400)));
				lTotalsubA += mF4797_1470_x;
				
				long mF4797_1490_x = 0;
				// Only the first nonzero of 1480, 1510, 1580, 1600 and 1620 decides the row's
				// second amount; if all are zero it stays 0 and nothing is stored. Example:
				// 1480=2000 with 1470=5000 gives 1490=min(2000,5000)=2000.
				if (getLong("mF4797_1480_" + (indexrF1400)) != 0)
				{
					mF4797_1490_x = setLong("mF4797_1490_" + (indexrF1400), System.Math.Min(getLong("mF4797_1480_" + (indexrF1400)), getLong("mF4797_1470_" + (indexrF1400))));
				}
				else if (getLong("mF4797_1510_" + (indexrF1400)) != 0)
				{
					// This branch reads 1520 and 1540 back from storage right after setting them,
					// and stores its result under 1560 rather than 1490.
					long mF1520P = setLong("mF4797_1520_" + (indexrF1400), mF4797_1470_x - getLong("mF4797_1500_" + (indexrF1400)));
					long mF1540P = setLong("mF4797_1540_" + (indexrF1400), System.Math.Min(getLong("mF4797_1520_" + (indexrF1400)), getLong("mF4797_1530_" + (indexrF1400))));
					mF4797_1490_x = setLong("mF4797_1560_" + (indexrF1400), getLong("mF4797_1510_" + (indexrF1400)) + getLong("mF4797_1540_" + (indexrF1400)) + getLong("mF4797_1550_" + (indexrF1400)));
				}
				else if (getLong("mF4797_1580_" + (indexrF1400)) != 0)
				{
					mF4797_1490_x = setLong("mF4797_1590_" + (indexrF1400), System.Math.Min(getLong("mF4797_1470_" + (indexrF1400)), getLong("mF4797_1580_" + (indexrF1400))));
				}
				else if (getLong("mF4797_1600_" + (indexrF1400)) != 0)
				{
					mF4797_1490_x = setLong("mF4797_1610_" + (indexrF1400), System.Math.Min(getLong("mF4797_1470_" + (indexrF1400)), getLong("mF4797_1600_" + (indexrF1400))));
				}
				else if (getLong("mF4797_1620_" + (indexrF1400)) != 0)
				{
					mF4797_1490_x = setLong("mF4797_1630_" + (indexrF1400), System.Math.Min(getLong("mF4797_1470_" + (indexrF1400)), getLong("mF4797_1620_" + (indexrF1400))));
				}
				lTotalsubB += mF4797_1490_x;
			}
			
			lTotalsubA = setLong("mF4797_2360", lTotalsubA);
			lTotalsubB = setLong("mF4797_2370", lTotalsubB);
			// Example: totals of 12000 and 2000 give 2380=10000, which 0620 below and
			// Form4684Calc's key 0970 both read.
			lTotalsubC = setLong("mF4797_2380", lTotalsubA - lTotalsubB);
			long mF47972420 = setLong("mF4797_2460", getLong("mF4797_2420") - getLong("mF4797_2440"));
			long mF47972430 = setLong("mF4797_2470", getLong("mF4797_2430") - getLong("mF4797_2450"));
			
			// PArt II Ordinary Gains and Losses 
			
			long mF4797_0650 = 0;
			long mF4797_0620;
			long mF4797_0600;
			long mF4797_0100x;
			lTotalsubA = 0;
			for (long indexrF4797_0040 = 0; !isNull("rF4797_0040_" + (indexrF4797_0040));indexrF4797_0040++)
			{
				lCheckPart = 1;
				setBoolean("P4797_" + (indexrF4797_0040), true);
				
				// Example: 0070=4000, 0080=500 and 0090=1500 give 0100=3000.
				mF4797_0100x = setLong("mF4797_0100_" + (indexrF4797_0040), getLong("mF4797_0070_" + (indexrF4797_0040)) + nErrGetLong("mF4797_0080_" + (indexrF4797_0040)) - nErrGetLong("mF4797_0090_" + (indexrF4797_0040)));
				lTotalsubA += mF4797_0100x;
				if (string.Equals(getString("dF4797_0060_" + (indexrF4797_0040)), "VARIOUS", StringComparison.OrdinalIgnoreCase))
					setString("sF4797_0061", "VARIOUS");
				else
					setString("sF4797_0061", "");
			}
			
			mF4797_0600 = setLong("mF4797_0600", getLong("mF4684_1120"));
			long lTotalGainsMixedFilingForm = 0; //0610
			// Form 6252 amounts count toward 0610 only when both the form flag and its 1231 option
			// are set. The per-row list adds only the rows whose own 1231 flag is on.
			if (B("P6252") && B("rbF6252_1231"))
				lTotalGainsMixedFilingForm = getLong("mF6252_0280") + getLong("mF6252_0450");
			if (B("P6252M"))
			{
				for (long i = 0; !isNull("rF6252_0020_" + (i));i++)
				{
					if (B("rbF6252_1231_" + (i)))
					{
						lTotalGainsMixedFilingForm += getLong("mF6252_0280_" + (i)) + getLong("mF6252_0450_" + (i));
					}
				}
			}
			lTotalGainsMixedFilingForm = setLong("mF4797_0610", lTotalGainsMixedFilingForm); //0610

			long mF8824_0330 = 0; //0615
			if (B("P8824") && B("rbF8824_1231"))
				mF8824_0330 = getLong("mF8824_0330");
			mF8824_0330 = setLong("mF4797_0615", mF8824_0330); //0615

			mF4797_0620 = setLong("mF4797_0620", getLong("mF4797_2380")); //0620
			// 0650 sums 0600, 0610, 0615 and 0620 with the row total from the loop above.
			mF4797_0650 = setLong("mF4797_0650", mF4797_0600 + lTotalGainsMixedFilingForm + mF8824_0330 + mF4797_0620 + lTotalsubA);//650
			if (mF4797_0650 != 0)
			{// 650
				lCheckPart = 1;
			}
			
			lTotalsubA = 0;
			for (long indexrF4797_0690 = 0; !isNull("rF4797_0690_" + (indexrF4797_0690));indexrF4797_0690++)
			{
				lCheckPart = 1;
				setBoolean("P4797_" + (indexrF4797_0690), true);
				
				if (string.Equals(getString("dF4797_0710_" + (indexrF4797_0690)), "VARIOUS", StringComparison.OrdinalIgnoreCase))
					setString("sF4797_0711", "VARIOUS");
				else
					setString("sF4797_0711", "");
				
				long mF4797_0750_x;
				mF4797_0750_x = setLong("mF4797_0750_" + (indexrF4797_0690), nErrGetLong("mF4797_0720_" + (indexrF4797_0690)) + nErrGetLong("mF4797_0730_" + (indexrF4797_0690)) - nErrGetLong("mF4797_0740_" + (indexrF4797_0690)));
				lTotalsubA += mF4797_0750_x;
			}
			
			long mF4797_1250 = 0;
			long mF4797_1260 = 0;
			long mF4797_0670x = 0;
			long lLine5OptionPlusLine8OptionButton7 = 0;
			
			// The return-type flags decide how 0650 is split into 0670, 1250 and 1260, and they
			// are tested in this order. If none is set, all three locals stay 0 and nothing is
			// stored.
			if (getBoolean("rbF1065"))
			{
				mF4797_0670x = setLong("mF4797_0670", 0);
				mF4797_1250 = setLong("mF4797_1250", 0);
				mF4797_1260 = setLong("mF4797_1260", 0);
			}
			else if (getBoolean("rbF1120S"))
			{
				lLine5OptionPlusLine8OptionButton7 = getLong("mF4797_0660");
				// Example: 0650=8000 and 0660=3000 give 0670 from 5000.
				if (lLine5OptionPlusLine8OptionButton7 != 0 && mF4797_0650 > 0)
				{
					mF4797_0670x = nsetLong("mF4797_0670", mF4797_0650 - lLine5OptionPlusLine8OptionButton7);
					mF4797_1250 = setLong("mF4797_1250", 0);
					mF4797_1260 = setLong("mF4797_1260", 0);
				}
				else
				{
					mF4797_0670x = setLong("mF4797_0670", 0);
					mF4797_1250 = setLong("mF4797_1250", 0);
					mF4797_1260 = setLong("mF4797_1260", 0);
				}
			}
			else if (getBoolean("rbF1120") || getBoolean("rbF1041") || getBoolean("rbF1040"))
			{
				lLine5OptionPlusLine8OptionButton7 = getLong("mF4797_0660");
				// Example: 0650=8000 and 0660=3000 give 1260=3000. If 0670 comes back as 0, 1260
				// takes all of 0650 instead.
				if (lLine5OptionPlusLine8OptionButton7 != 0 && mF4797_0650 > 0)
				{
					mF4797_0670x = nsetLong("mF4797_0670", mF4797_0650 - lLine5OptionPlusLine8OptionButton7);
					if (mF4797_0670x == 0)
					{
						mF4797_1250 = setLong("mF4797_1250", 0);
						mF4797_1260 = setLong("mF4797_1260", mF4797_0650);
					}
					else
					{
						mF4797_1250 = setLong("mF4797_1250", 0);
						mF4797_1260 = setLong("mF4797_1260", lLine5OptionPlusLine8OptionButton7);
					}
				}
				else if (mF4797_0650 <= 0)
				{
					mF4797_0670x = setLong("mF4797_0670", 0);
					// A zero or negative 0650 is stored as a positive amount in 1250. Example:
					// 0650=-3000 gives 1250=3000, which 1340 then subtracts.
					mF4797_1250 = setLong("mF4797_1250", - mF4797_0650);
					mF4797_1260 = setLong("mF4797_1260", 0);
				}
				else
				{
					mF4797_0670x = setLong("mF4797_0670", mF4797_0650);
					mF4797_1250 = setLong("mF4797_1250", 0);
					mF4797_1260 = setLong("mF4797_1260", 0);
				}
			}
			
			
			if (mF4797_0670x > 0)
			{
				setBoolean("rbFSCHD", true);
				lCheckPart = 1;
			}
			
			long mF4797_1270 = nsetLong("mF4797_1270", lTotalsubB);
			long mF4797_1280 = setLong("mF4797_1280", getLong("mF4684_0950") + getLong("mF4684_1100"));
			
			long mF4797_1300 = 0; // 1300 part III
			// Unlike 0610, this sum does not check the 1231 options, so every 6252 row counts
			// here.
			if (B("P6252"))
				mF4797_1300 = getLong("mF6252_0270") + getLong("mF6252_0440");
			if (B("P6252M"))
			{
				for (long i = 0; !isNull("rF6252_0020_" + (i));i++)
				{
					mF4797_1300 += getLong("mF6252_0270_" + (i)) + getLong("mF6252_0440_" + (i));
				}
			}
			mF4797_1300 = setLong("mF4797_1300", mF4797_1300);
			
			long mF4797_1305 = 0; // 1305
			if (B("P8824"))
			{
				mF4797_1305 = getLong("mF8824_0320");
				// 0330 is added here only with the ordinary option, while 0615 above took it only
				// with the 1231 option.
				if (B("rbF8824_ORDINARY"))
				{
					mF4797_1305 += getLong("mF8824_0330");
				}
			}
			mF4797_1305 = setLong("mF4797_1305", mF4797_1305);
			long lFScheduleD5E = getLong("mF4797_1310");
			// At this point lTotalsubA holds the row total from the 0690 loop.
			long mF4797_1340 = setLong("mF4797_1340", lTotalsubA - mF4797_1250 + mF4797_1260 + mF4797_1270 + mF4797_1280 + mF4797_1300 + mF4797_1305 + lFScheduleD5E);
			
			if (mF4797_1340 != 0)
			{
				lCheckPart = 1;
			}
			
			setBoolean("P4797", (lCheckPart == 0?false:true));
			
			long mF4797_1350;
			long mF4797_1360;
			// 1065 returns get 1340 copied to mF1065_0330, and 1040 returns get 1360 as 1340 minus
			// the entered 1350. All other returns have both keys zeroed.
			if (B("rbF1065"))
				setLong("mF1065_0330", mF4797_1340);
			
			else if (B("rbF1040"))
			{
				mF4797_1350 = getLong("mF4797_1350");
				mF4797_1360 = setLong("mF4797_1360", mF4797_1340 - mF4797_1350);
			}
			else
			{
				mF4797_1350 = setLong("mF4797_1350", 0);
				mF4797_1360 = setLong("mF4797_1360", 0);
			}
			if (B("P4684"))
			{
				// mF4797_0600 was set from mF4684_1120 above, so this check compares that copy
				// with mF4684_0440.
				if (getLong("mF4797_0600") != getLong("mF4684_0440"))
				{
					addError("Must equal Form 4684 line 39", "mF4797_0600");
				}
			}
		}
	}
}
