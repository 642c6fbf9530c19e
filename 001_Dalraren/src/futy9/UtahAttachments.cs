/*
 * Builds the numbered list of Utah form files to attach to the return. When rbFUTTC40 is set,
 * UtahForm40 is run first, and its schedules set some of the P-prefixed flags that the later
 * checks read; otherwise PUTTC40 is cleared. Each included form gets a true rbFSTATE_n flag and a
 * PDF path in sFSTATE_n, with n counting up from 1. The slot after the last form is set false to
 * end the list. UtahForm1040Entry sets rbFUTTC40 and then runs this calculation.
 */
using Dalraren.@base;

namespace Dalraren.futy9
{
    public class UtahAttachments:TaxCalculation
    {
        public override void  docalc()
        {
            addTitle("Utah State Taxes");
            
            if (DalraRenApplet.ini.isTest())
            {
                setString("stateF1040_0087S", "UT");
            }
            else
            {
                setString("stateF1040_0087S", "UT");
            }
            
            //set housecount
            int housecount = 1;
            
            if (B("rbFUTTC40"))
            {
                CallSub(new UtahForm40());
            }
            else
            {
                setBoolean("PUTTC40", false);
            }
            
            // Form 40 takes two slots, so the counter advances twice. For example, with only
            // rbFUTTC40 and PUT40B set, slots 1 and 2 hold the two Form 40 pages, slot 3 holds the
            // 40B file, and slot 4 is set false.
            if (B("rbFUTTC40"))
            {
                setBoolean("rbFSTATE_" + housecount, true);
                setString("sFSTATE_" + housecount, "dut/futtc40_1y9.pdf");
                housecount++;
                setBoolean("rbFSTATE_" + housecount, true);
                setString("sFSTATE_" + housecount, "dut/futtc40_2y9.pdf");
                housecount++;
            }
            
            if (B("PUT40S") || B("PUT40C"))
            {
                setBoolean("rbFSTATE_" + housecount, true);
                setString("sFSTATE_" + housecount, "dut/fut40aby9.pdf");
                housecount++;
            }
            
            if (B("PUT40B"))
            {
                setBoolean("rbFSTATE_" + housecount, true);
                setString("sFSTATE_" + housecount, "dut/fut40cy9.pdf");
                housecount++;
            }
            
            // A single file covers all five UT40A parts, and it is added when any one of the five
            // flags is set.
            if (B("PUTC40AP1") || B("PUTC40AP2") || B("PUTC40AP3") || B("PUTC40AP4") || B("PUTC40AP5"))
            {
                setBoolean("rbFSTATE_" + housecount, true);
                setString("sFSTATE_" + housecount, "dut/futc40sy9.pdf");
                housecount++;
            }
            
            //mark the end of the list of forms
            setBoolean("rbFSTATE_" + housecount, false);
        }
    }
    
    /// <summary>
    /// Forcing rbFUTTC40 true means UtahAttachments always runs UtahForm40 and lists both Form 40
    /// pages.
    /// </summary>
    public class UtahForm1040Entry:TaxCalculation
    {
        public override void  docalc()
        {
            setBoolean("rbFUTTC40", true);
            CallSub(new UtahAttachments());
        }
    }
}
