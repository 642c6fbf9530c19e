/*
 * Checks one selection flag per information-return form and calls Sub with that form's code for
 * each flag that is set, in a fixed order.
 */
namespace Dalraren.ffirey9
   {
	public class cFIRE : Dalraren.@base.TaxCalculation
   {
        public cFIRE()
            : base()
        {
        }

	 override public void  docalc()
	 {
		 addTitle("FIRE - Filing Information Returns Electronically");
		 // When rbF1042S or rbF8027 is set, Sub is called for it again at the end of the method,
		 // and the rbF1042S call there passes "1042s".
		 if (B("rbF1042S")){
			Sub("1042S");
			}
if(B("rbF8027")){
	   Sub("8027");
}

		 if (B("rbF1098"))
		 {
			 Sub("1098");
		 }
		 if (B("rbF1098E"))
		 {
			 Sub("1098E");
		 }
		 if (B("rbF1098T"))
		 {
			 Sub("1098T");
		 }
		 if (B("rbF1099A"))
		 {
			 Sub("1099A");
		 }
		 if (B("rbF1099B"))
		 {
			 Sub("1099B");
		 }
		 if (B("rbF1099C"))
		 {
			 Sub("1099C");
		 }
		 if (B("rbF1099DIV"))
		 {
			 Sub("1099DIV");
		 }
		 if (B("rbF1099G"))
		 {
			 Sub("1099G");
		 }
		 if (B("rbF1099INT"))
		 {
			 Sub("1099INT");
		 }
		 if (B("rbF1099LTC"))
		 {
			 Sub("1099LTC");
		 }
		 if (B("rbF1099MISC"))
		 {
			 Sub("1099MISC");
		 }
		 if (B("rbF1099MSA"))
		 {
			 Sub("1099MSA");
		 }
		 if (B("rbF1099OID"))
		 {
			 Sub("1099OID");
		 }
		 if (B("rbF1099PATR"))
		 {
			 Sub("1099PATR");
		 }
		 if (B("rbF1099R"))
		 {
			 Sub("1099R");
		 }
		 if (B("rbF1099S"))
		 {
			 Sub("1099S");
		 }
		 if (B("rbF5498"))
		 {
			 Sub("5498");
		 }
		 // This flag passes "F5498MSA", which keeps the F prefix.
		 if (B("rbF5498MSA"))
		 {
			 Sub("F5498MSA");
		 }
		 if (B("rbFW2G"))
		 {
			 Sub("W2G");
		 }
		 if (B("rbF8027"))
		 {
			 Sub("8027");
		 }
		 if (B("rbF1042S"))
		 {
			 Sub("1042s");
		 }
	}

   }
}
