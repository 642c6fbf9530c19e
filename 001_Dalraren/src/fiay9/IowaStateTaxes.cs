/*
 * Builds the ordered list of Iowa state PDF pages for this return. It runs Form1040Tax only when
 * rbFIA1040 is set, and otherwise clears PIA1040. Then, for each form flag that is set, in a fixed
 * order, it switches on a numbered rbFSTATE_ slot and stores that page's PDF path in the matching
 * sFSTATE_ slot. Slots are numbered from 1 with no gaps. A false slot after the last used one
 * marks the end of the list. Apart from clearing PIA1040, the P flags are only read here.
 */
using Dalraren.@base;

//----------------------------------------
// This class will add the Iowa state forms.
//----------------------------------------
namespace Dalraren.fiay9
{
    public class IowaStateTaxes : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Iowa State Taxes");

            if (DalraRenApplet.ini.isTest())
            {
                setString("stateF1040_0087S", "IA");
            }
            else
            {
                setString("stateF1040_0087S", "IA");
            }

            // ct is the next free slot number. It starts at 1, and each included page moves it up
            // by one, so pages always land in consecutive rbFSTATE_/sFSTATE_ pairs.
            int ct = 1;

            // When the gateway flag is off, PIA1040 is forced false, so the form 1040 pages below
            // are not listed on the strength of whatever PIA1040 held before.
            if (B("rbFIA1040"))
            {
                CallSub(new Form1040Tax());
            }
            else
            {
                setBoolean("PIA1040", false);
            }

            // Form 1040 takes two slots, one per page. For example, when it is present its pages
            // fill slots 1 and 2, and the next form starts at 3.
            if (B("PIA1040"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia1040y9_p1.pdf");
                ct++;
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia1040y9_p2.pdf");
                ct++;
            }

            // Each remaining form adds one slot when its flag is set. The order of these blocks
            // fixes the page order, and skipped forms leave no gap. For example, if only PIASB and
            // PIA26 follow the 1040, they take slots 3 and 4.
            if (B("PIASA"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia1040say9.pdf");
                ct++;
            }

            if (B("PIASB"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia1040sby9.pdf");
                ct++;
            }

            if (B("PIA26"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia126y9.pdf");
                ct++;
            }

            if (B("PIA30"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia130y9.pdf");
                ct++;
            }

            if (B("PIA32"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia132y9.pdf");
                ct++;
            }

            if (B("PIA33"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia133y9.pdf");
                ct++;
            }

            if (B("PIA34"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia134y9.pdf");
                ct++;
            }

            if (B("PIA35"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia135y9.pdf");
                ct++;
            }

            if (B("PIA48"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia148y9.pdf");
                ct++;
            }

            if (B("PIA10"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia2210y9.pdf");
                ct++;
            }

            if (B("PIAA1"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia2210a1y9.pdf");
                ct++;
            }

            if (B("PIA1F"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia2210fy9.pdf");
                ct++;
            }

            if (B("PIA68"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia3468y9.pdf");
                ct++;
            }

            if (B("PIA36"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia4136y9.pdf");
                ct++;
            }

            if (B("PIA62"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia4562ay9.pdf");
                ct++;
            }

            if (B("PIA51"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia6251y9.pdf");
                ct++;
            }

            if (B("PIA78"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia6478y9.pdf");
                ct++;
            }

            if (B("PIA01"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia8801y9.pdf");
                ct++;
            }

            if (B("PIA64"))
            {
                setBoolean("rbFSTATE_" + ct, true);
                setString("sFSTATE_" + ct, "dia/fia8864y9.pdf");
                ct++;
            }

            // Switches off the slot just past the last page, marking where this run's list ends;
            // slots beyond it are not touched. With no forms selected, this sets rbFSTATE_1 false.
            setBoolean("rbFSTATE_" + ct, false);
        }
    }
}
