/*
 * Titles and selects the Louisiana federal income tax deduction worksheet, and always turns its
 * print flag off.
 */
using Dalraren;

namespace Dalraren.flay9
{
	public class LouisianaFederalDeductionWorksheet : Dalraren.@base.TaxCalculation
	{

		public override void  docalc()
		{
			addTitle("Louisiana Federal Income Tax Deduction Computation Worksheet");
			setBoolean("rbFLAWKSCT", true);
			
            setBoolean("PLAWKSCT", false); // print Louisiana form 1040 WKSCT
			
			return ;
		}
	}
}
