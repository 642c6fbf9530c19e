/*
 * Picks one of two sub-calculations from the rbFNYCT3 and rbFNYCT4 flags and keeps the rb and P
 * flag of each pair in step. The first branch clears rbFNYCT4, so rbFNYCT3 wins when both are set.
 */
namespace Dalraren.NewYork {
	public class NewYorkCorporateReturn:Dalraren.@base.TaxCalculation{
		public override void docalc(){
			addTitle("New York State Taxes");

			if(B("rbFNYCT3")){ 
				setBoolean("rbFNYCT4",false);	
				setBoolean("PNYCT4",false);	
				setBoolean("rbFNYCT3",true);
				setBoolean("PNYCT3",true);	
		        	CallSub(new NewYorkCt3Part5());
			}else{
				setBoolean("PNYCT3",false);	
			}

			if(B("rbFNYCT4")){ 
				setBoolean("rbFNYCT4",true);
				setBoolean("PNYCT4",true);	
				setBoolean("rbFNYCT3",false);	
				setBoolean("PNYCT3",false);	
		        	CallSub(new NewYorkCt4Part4());
			}else{
				setBoolean("PNYCT4",false);	
			}

	} // end docalc
	} 
}
