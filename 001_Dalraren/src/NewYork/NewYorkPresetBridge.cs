/*
 * Forces rbFNYIT201 on, makes each CS flag the inverse of its CF partner, then runs NewYorkReturn.
 */
namespace Dalraren.NewYork {
	public class NewYorkPresetBridge:Dalraren.@base.TaxCalculation{
		public override void docalc(){

			setBoolean("rbFNYIT201",true);

			setBoolean("rbFNY201_1000CS",!B("rbFNY201_1000CF")); 
			setBoolean("rbFNY201_1010CS",!B("rbFNY201_1010CF")); 

		CallSub(new NewYorkReturn()); 
		} // end docalc
	} 
}
