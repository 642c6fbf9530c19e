/*
 * Sets the Arkansas state code, runs the Arkansas form calculation when it is selected, and then
 * builds a numbered list of PDF form files. Each true form flag takes the next
 * "rbFSTATE_"/"sFSTATE_" slot in a fixed order, and the slot after the last one used is set false.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using Dalraren.@base;

namespace Dalraren.fary9 {
  public class  ArkansasTaxes : TaxCalculation  { 


public override void docalc() {
   addTitle ("Arkansas State Taxes" );

   if (DalraRenApplet.ini.isTest()) {
        setString("stateF1040_0087S","AR");
   }else {
        setString("stateF1040_0087S","AR");
   }            
   // book is the next free slot number and starts at 1; for example, with only PAR10 and PAR04
   // true, slots 1 and 2 get the two far1000 pages, slot 3 gets far4y9.pdf and slot 4 is set
   // false.
   int book=1;


   // The subform runs before any flag below is read, so flags it sets are seen here; when it is
   // not selected, PAR10 is cleared so its pages are left out.
   if (B("rbFAR1000")) {
                CallSub(new  ArkansasStateTaxForm());
                }else {
                        setBoolean("PAR10", false);
                }

   if (B("PAR10")) {
                 // This form takes two slots, one for each page file.
                 setBoolean("rbFSTATE_" + book, true);
                 setString ("sFSTATE_" + book, "dar/far1000_1y9.pdf");
                 book++;
                 setBoolean("rbFSTATE_" + book, true);
                 setString ("sFSTATE_" + book, "dar/far1000_2y9.pdf");
                 book++;
   }

   if (B("PAR04")) {
                 setBoolean("rbFSTATE_" + book, true);
                 setString ("sFSTATE_" + book, "dar/far4y9.pdf");
                 book++;
   }

   if (B("PAR0D")) {
                 setBoolean("rbFSTATE_" + book, true);
                 setString ("sFSTATE_" + book, "dar/far1000dy9.pdf");
                 book++;
   }

   if (B("PARTD")) {
                 setBoolean("rbFSTATE_" + book, true);
                 setString ("sFSTATE_" + book, "dar/far1000tdy9.pdf");
                 book++;
   }

   if (B("PAR75")) {
                 setBoolean("rbFSTATE_" + book, true);
                 setString ("sFSTATE_" + book, "dar/far1075y9.pdf");
                 book++;
   }

   if (B("PARMS")) {
                 setBoolean("rbFSTATE_" + book, true);
                 setString ("sFSTATE_" + book, "dar/far1000msy9.pdf");
                 book++;
   }

   if (B("PARCO")) {
                 setBoolean("rbFSTATE_" + book, true);
                 setString ("sFSTATE_" + book, "dar/far1000coy9.pdf");
                 book++;
   }

   if (B("PARDJ")) {
                 setBoolean("rbFSTATE_" + book, true);
                 setString ("sFSTATE_" + book, "dar/far1000adjy9.pdf");
                 book++;
   }

   if (B("PAR18")) {
                 setBoolean("rbFSTATE_" + book, true);
                 setString ("sFSTATE_" + book, "dar/far1800y9.pdf");
                 book++;
   }

   if (B("PAR22")) {
                 setBoolean("rbFSTATE_" + book, true);
                 setString ("sFSTATE_" + book, "dar/far2210y9.pdf");
                 book++;
   }
   // Marks the slot after the last form added false, which ends the list; with no forms true, slot
   // 1 is false.
   setBoolean("rbFSTATE_" + book, false);

}// end method
}// end class
}// end package
