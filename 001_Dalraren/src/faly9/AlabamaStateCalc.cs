/*
 * Adds the Alabama title and state code, runs AlabamaForm40 when B("") holds, then fills
 * rbFSTATE_/sFSTATE_ slots from 1 in a fixed order with each included form's PDF.
 */
using Dalraren.@base;

namespace Dalraren.faly9
{
    public class AlabamaStateCalc : TaxCalculation
    {
        public override void docalc()
        {
            this.addTitle("Alabama State Taxes");
            this.setBoolean("rbF1040_SOXML", false);
            if (DalraRenApplet.ini.isTest())
            {
                this.setString("stateF1040_0087S", "AL");
            }
            else
            {
                this.setString("stateF1040_0087S", "AL");
            }
            // Next free slot number; each included form takes it and advances it by one, so filled
            // slots stay contiguous.
            int startNumber = 1;
            if (this.B(""))
            {
                this.CallSub(new AlabamaForm40());
            }
            else
            {
                this.setBoolean("PAL40", false);
            }
            // When this holds, the two fal40 pages take slots 1 and 2, since nothing is filled
            // before this block.
            if (this.B(""))
            {
                this.setBoolean("rbFSTATE_" + startNumber, true);
                this.setString("sFSTATE_" + startNumber, "dal/fal40_1y9.pdf");
                startNumber += 1;
                this.setBoolean("rbFSTATE_" + startNumber, true);
                this.setString("sFSTATE_" + startNumber, "dal/fal40_2y9.pdf");
                startNumber += 1;
            }
            if (this.B("PALSA"))
            {
                this.setBoolean("rbFSTATE_" + startNumber, true);
                this.setString("sFSTATE_" + startNumber, "dal/falschay9.pdf");
                startNumber += 1;
            }
            // PALCR alone also pulls in this file, so it appears ahead of the fal505 file; with
            // only PALSA and PALCR set, slots 1 to 3 get falschay9, falschby9 and fal505y9_p1.
            if ((this.B("PALSB") || this.B("PALCR")) || this.B("PALDC"))
            {
                this.setBoolean("rbFSTATE_" + startNumber, true);
                this.setString("sFSTATE_" + startNumber, "dal/falschby9.pdf");
                startNumber += 1;
            }
            if (this.B("PALCR"))
            {
                this.setBoolean("rbFSTATE_" + startNumber, true);
                this.setString("sFSTATE_" + startNumber, "dal/fal505y9_p1.pdf");
                startNumber += 1;
            }
            if (this.B("PALSD"))
            {
                this.setBoolean("rbFSTATE_" + startNumber, true);
                this.setString("sFSTATE_" + startNumber, "dal/falschdy9.pdf");
                startNumber += 1;
            }
            if (this.B("PALSE"))
            {
                this.setBoolean("rbFSTATE_" + startNumber, true);
                this.setString("sFSTATE_" + startNumber, "dal/falschey9.pdf");
                startNumber += 1;
            }
            // Clears the flag of the slot after the last one filled; with no forms included, that
            // is slot 1.
            this.setBoolean("rbFSTATE_" + startNumber, false);
        }
    }
}
