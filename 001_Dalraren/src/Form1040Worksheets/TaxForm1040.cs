/*
 * Provides shared helpers for form 1040 calculations. addIncome keeps a statement of described
 * other-income amounts, named in @F1040_0560, and totals them into mF1040_0570. checkOtherIncome
 * searches those descriptions. CalcTax turns a taxable amount into tax from bracket tables chosen
 * by the first set rbF1040_FS flag.
 */
using Dalraren.@base;
using System;
using Dalraren;
using com.ms.vjsharp.util;

namespace Dalraren.Form1040Worksheets
{
	/// <summary>
	/// Summary description for TaxForm1040.
	/// </summary>
	public class TaxForm1040 : TaxCalculation
	{
		public TaxForm1040()
		{
		}

		virtual public void addIncome(string desc, long amount)
		{
			// Reuses the statement named in @F1040_0560 if that name starts with STM. Otherwise
			// getNextStmt supplies a new name, which is stored so later calls add to the same
			// statement.
			string cur = getString("@F1040_0560");
	
			if(!cur.StartsWith("STM"))
			{
				cur = getNextStmt();
				setString("@F1040_0560", cur);
			}
	
			int i = 0;
			// Slot d0 is blanked, so the search starts at d1 and stops on the first empty
			// description or one matching desc ignoring case. --i then steps back to that slot, so
			// a repeated description overwrites its amount instead of adding a row.
			setString(cur + "d" + (i++), "");
			string d;
			while(!(d = getString(cur + "d" + (i++))).Equals("") && !(d.Equals(desc, StringComparison.OrdinalIgnoreCase)))
				;
			--i;
			
			setString(cur + "d" + i, desc);
			setString(cur + "a" + i, "" + amount);
	
			i = 0;
			string a;
			int total = 0;
			// Sums amounts from a1 up to the first empty slot, keeping the running total as an
			// int.
			while(!(a = getString(cur + "a" + (++i))).Equals(""))
			{
				total = (int)(total + getLong(cur + "a" + i));
			}
			setLong("mF1040_0570", total);
			// When a2 reads as zero, the statement is treated as a single entry and its
			// description also goes to sF1040_0560; otherwise that field is blanked.
			if(getLong(cur + "a2") == 0)
			{
				setString("sF1040_0560", desc);
			}
			else
			{
				setString("sF1040_0560", "");
			}
		}
	
	

		virtual public long CalcTax(long i)
		{
			int nFS = 1;
			// With no FS flag set the status stays 1, which shares the last table with any status
			// other than 2, 3, 4 or 5.
			if(B("rbF1040_FS1"))
			{
				nFS = 1;
			}
			else if(B("rbF1040_FS2"))
			{
				nFS = 2;
			}
			else if(B("rbF1040_FS3"))
			{
				nFS = 3;
			}
			else if(B("rbF1040_FS4"))
			{
				nFS = 4;
			}
			else if(B("rbF1040_FS5"))
			{
				nFS = 5;
			}
			return CalcTax(i, nFS);
		}
	
		static public long CalcTax(long i, int in_fs)
		{
			double t = 0;
			if(i <= 0)
			{
				t = 0;
			}
			else if(i < 15)
			{
				t = 1;
			}
			else if(i < 25)
			{
				t = 2;
			}
			else{
				// Amounts from 25 up to 99999 are moved to the middle of a band: 25 wide below
				// 3000, 50 wide from 3000. So 2010 becomes 2012 and 50000 becomes 50025, while
				// amounts of 100000 or more are used as they are.
				if(i < 100000)
				{
					if(i < 5)
					{
						i = 0;
					}
					else if(i < 3000)
					{
						i = (i / 25) * 25 + 12; 
					}
					else if(i < 100000)
					{
						i = (i / 50) * 50 + 25;
					}
				}
				if(i <= 0)
				{
					t = 0;
				}
				else if(in_fs == 2 || in_fs == 5)
				{
					if(i < 16700)
					{
						t = 0.10 * i;
					}
					else if(i < 67900)
					{
						t	= 0.15 *( i - 16700 )  +   1670 ;
					}
					else if(i < 137050)
					{
						t	= 0.25 * (i - 67900)  +  9350 ;
					}
					else if(i < 208850)
					{
						t	= 0.28 * (i - 137050) + 26637.50 ;
					}
					else if(i < 372950)
					{
						t	= 0.33 *( i - 208850) + 46741.50 ;
					}
					else
					{
						t	= 0.35 * (i - 372950 ) + 100894.50 ;
					}
				}
				else if(in_fs == 3)
				{
					if(i < 8350)
					{
						t = 0.10 * i;
					}
					else if(i < 33950)
					{
						t	= 0.15 * (i - 8350)  +   835 ;
					}
					else if(i < 68525)
					{
						t	= 0.25 * (i - 33950)  +  4675 ;
					}
					else if(i < 104425)
					{
						t	= 0.28 * (i - 68525 ) + 13318.75 ;
					}
					else if(i < 186475)
					{
						t	= 0.33 * (i - 104425) + 23370.75 ;
					}
					else
					{
						t	= 0.35 * (i - 186475) + 50447.25 ;
					}
				}
				else if(in_fs == 4)
				{
					if(i < 11950)
					{
						t = 0.10 * i;
					}
					else if(i < 45500)
					{
						t	= 0.15 * (i - 11950)  +   1195 ;
					}
					else if(i < 117450)
					{
						t	= 0.25 * (i - 45500)  +  6227.50 ;
					}
					else if(i < 190200)
					{
						t	= 0.28 * (i - 117450) + 24215.00 ;
					}
					else if(i < 372950)
					{
						t	= 0.33 * (i - 190200) + 44585.00 ;
					}
					else
					{
						t	= 0.35 * (i - 372950) + 104892.50 ;
					}
				}
				else
				{
					if(i < 8350)
					{
						t = 0.10 * i;
					}
					else if(i < 33950)
					{
						t	= 0.15 * (i - 8350)  +   835 ;
					}
					else if(i < 82250)
					{
						t	= 0.25 * (i - 33950)  +  4675 ;
					}
					else if(i < 171550)
					{
						t	= 0.28 * (i - 82250 ) + 16750 ;
					}
					else if(i < 372950)
					{
						t	= 0.33 *( i - 171550) + 41754 ;
					}
					else
					{
						t	= 0.35 * (i - 372950 ) + 108216 ;
					}
				}
			}
			// With status 1, 50025 gives 0.25 × 16075 + 4675 = 8693.75, and 0.5 is added before
			// the conversion to long.
			long out50 = Utilities.doubleToLong((0.5 + t));
			return out50;
		}
	
		virtual public bool checkOtherIncome(string in_s)
		{
			bool f = false;
			// This match is case-sensitive, unlike addIncome's lookup, and any substring counts.
			if( getString("sF1040_0560").IndexOf(in_s) != -1)
			{
				f = true;
			}
			string cur = getString("@F1040_0560");
			if(cur.StartsWith("STM"))
			{
				int cnt = 1;
				string d;
				// Starts at d1, since addIncome always leaves d0 blank.
				while(!(d = getString(cur + "d" + (cnt++))).Equals(""))
				{
					if(d.IndexOf(in_s) != -1)
					{
						f = true;
					}
				}
			}
			return f;
		}



	}
}
