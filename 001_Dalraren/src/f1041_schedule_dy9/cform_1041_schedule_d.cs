/*
 * Formats capital gain and loss transactions as fixed-width text rows and stores each with
 * setString. The key is LinePrefix, then "d", then a running row number. StmtShort and StmtLong
 * each write a heading and a column header before their first row. Both draw from the same
 * RowCounter, so rows are numbered in call order across both parts.
 */
using System;
using Dalraren;
using Dalraren.@base;
namespace Dalraren.f1041_schedule_dy9
{
	public class cform_1041_schedule_d: TaxCalculation
	{
		public bool PartOneHeaderWritten;
		public bool PartTwoHeaderWritten;
		public string LinePrefix;
		/// <summary>
		/// Holds the next row number; it is shared by both parts and advanced once per stored line,
		/// header lines included.
		/// </summary>
		public int RowCounter;
		public int LongRowCounter;

		public cform_1041_schedule_d()
		{
			PartOneHeaderWritten = false;
			PartTwoHeaderWritten = false;
			LinePrefix = "";
			RowCounter = 0;
			LongRowCounter = 0;
		}
		public virtual void StmtShort(string desc, string from, string to, long d, long e, long f)
		{
			// Columns are 20, 10 and 10 characters, then three 8-character fields; an amount
			// longer than 8 characters, such as 123456789, keeps only its first eight.
			string rec = PadOrTruncate(desc, 20) + " " + PadOrTruncate(from, 10) + " " + PadOrTruncate(to, 10) + " " +
				 PadOrTruncate(d + "", 8) + " " + PadOrTruncate(e + "", 8) + " " + PadOrTruncate(f + "", 8);
			if (!PartOneHeaderWritten)
			{
				// A blank prefix is replaced by STM097 only at the moment a heading is first
				// written.
				if ((LinePrefix.Trim()).Equals(""))
				{
					LinePrefix = "STM097";
				}
				setString(LinePrefix + "d" + (RowCounter++), "PART I - SHORT TERM CAPITAL GAINS AND LOSSES");
				setString(LinePrefix + "d" + (RowCounter++), PadOrTruncate("DESCRIPTION", 20) + " " + PadOrTruncate("ACQUIRED", 10)
					 + " " + PadOrTruncate("SOLD", 10) + " " + PadOrTruncate("SALES $", 8) + " " + PadOrTruncate("COST $", 8) +
					 " " + PadOrTruncate("NET $", 8));
				PartOneHeaderWritten = true;
			}
			setString(LinePrefix + "d" + (RowCounter++), rec);
		}

		public virtual void StmtLong(string desc, string from, string to, long d, long e, long f)
		{
			string rec = PadOrTruncate(desc, 20) + " " + PadOrTruncate(from, 10) + " " + PadOrTruncate(to, 10) + " " +
				 PadOrTruncate(d + "", 8) + " " + PadOrTruncate(e + "", 8) + " " + PadOrTruncate(f + "", 8);
			if (!PartTwoHeaderWritten)
			{
				if ((LinePrefix.Trim()).Equals(""))
				{
					LinePrefix = "STM097";
				}
				setString(LinePrefix + "d" + (RowCounter++), "PART II - LONG TERM CAPITAL GAINS AND LOSSES");
				setString(LinePrefix + "d" + (RowCounter++), PadOrTruncate("DESCRIPTION", 20) + " " + PadOrTruncate("ACQUIRED", 10)
					 + " " + PadOrTruncate("SOLD", 10) + " " + PadOrTruncate("SALES $", 8) + " " + PadOrTruncate("COST $", 8)
					 + " " + PadOrTruncate("GAIN", 8));
				PartTwoHeaderWritten = true;
			}
			setString(LinePrefix + "d" + (RowCounter++), rec);
		}

		/// <summary>
		/// Longer strings are cut to length; shorter ones are left-padded with spaces, so "42" at
		/// width 5 becomes "   42".
		/// </summary>
		public virtual string PadOrTruncate(string s1, int length)
		{
			string s2 = s1;
			if (s1.Length > length)
			{
				s2 = s1.Substring(0, length);
			}
			else
			{
				while (s2.Length < length)
				{
					s2 = " " + s2;
				}
			}
			return s2;
		}
	}
}
