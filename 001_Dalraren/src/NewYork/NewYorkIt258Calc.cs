/*
 * Marks IT-258 as included and sets PNY258 when the sFNY258_0010L30 field is not empty.
 */
using Dalraren;
using Dalraren.@base;

namespace Dalraren.NewYork {
	public class NewYorkIt258Calc : TaxCalculation {
		public override void docalc() {
			addTitle("New York IT-258");

			bool rPTET = true;

			setBoolean("rbFNYIT258", true);

			setBoolean("PNY258", (isEmpty("sFNY258_0010L30")) ^ rPTET);
		}
	}
}
