/*
 * Declares cnol85, a TaxCalculation subclass that adds only an empty constructor.
 */
using Dalraren;
using Dalraren.@base;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalraren.faly9
{
	public class cnol85 : TaxCalculation
	{
		public cnol85()
		  {
		  }
	}

}
