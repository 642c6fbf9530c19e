/*
 * Selects the Form 200 choice and then runs DelawareStateReturn to lay out pages.
 */
using Dalraren.@base;

namespace Dalraren.fdey9
{
	public class Form1040Delaware : TaxCalculation
	{
		public override void docalc()
		{
			setBoolean("rbFDE200", true);
			CallSub(new DelawareStateReturn());
		}
	}
}
