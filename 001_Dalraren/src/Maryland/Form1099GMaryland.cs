/*
 * Marks Maryland Form 1099G as active, and flags it for printing only when field einFMD9G_0080
 * holds a value.
 */
using Dalraren;

namespace Dalraren.Maryland
{
	public class Form1099GMaryland : Dalraren.@base.TaxCalculation
	{
		
		public override void  docalc()
		{
			bool b = true;
			addTitle("Form 1099G Maryland");
			setBoolean("rbFMD1099G", true);
			
            // XOR with true inverts isEmpty, so PMD9G becomes true exactly when einFMD9G_0080 is
            // not empty.
            setBoolean("PMD9G", this.isEmpty("einFMD9G_0080") ^ b);

			return;
		}
	}
}
