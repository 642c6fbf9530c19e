/*
 * Adds the worksheet title when docalc runs, and reads or writes no fields.
 */
using Dalraren.@base;
using Dalraren;

namespace Dalraren.Form1040Worksheets
{
	/// <summary>
	/// Summary description for SimplifiedMethodWorksheet.
	/// </summary>
	public class SimplifiedMethodWorksheet : TaxCalculation
	{
		public SimplifiedMethodWorksheet()
		{
		}
		override public void docalc()
		{
			addTitle("Simplified Method Worksheet - Line 16");
		}
	
	}
}
