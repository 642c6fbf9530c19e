/*
 * Provides three identical virtual helpers that each return the first character of a code as a
 * one-character string, or an empty string when the code is empty.
 */
using Dalraren.@base;

namespace Dalraren.Form1120S
{
	public class ScheduleSCalc: TaxCalculation
	{
		public virtual string FirstCodeChar12(string soldcode)
		{
		// A null code throws at the Length read, and an empty code takes the else branch.
		if (soldcode.Length>0)
		{
			char first=soldcode[0];
			return "" + first;
		}
		else return "";
		}

		public virtual string FirstCodeChar13(string soldcode)
		{
		if (soldcode.Length>0)
		{
			char first=soldcode[0];
			return "" + first;
		}
		else return "";
		}

		public virtual string FirstCodeChar17(string soldcode)
		{
		if (soldcode.Length>0)
		{
			char first=soldcode[0];
			return "" + first;
		}
		else return "";
		}
	}
}
