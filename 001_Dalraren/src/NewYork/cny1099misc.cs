/*
 * Turns rbFNY1099 on and sets PNY99 exactly when rFNY99_0020 is not null.
 */
namespace Dalraren.NewYork {
	public class cny1099misc:Dalraren.@base.TaxCalculation{
		public override void docalc(){
			addTitle("New York 1099-MISC");
			setBoolean("rbFNY1099", true);

			setBoolean("PNY99", !isNull("rFNY99_0020"));

		} // end docalc
	} 
}
