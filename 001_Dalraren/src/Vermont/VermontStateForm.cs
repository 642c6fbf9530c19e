/*
 * Picks which Vermont form pages get attached by filling numbered slot pairs in order: rbFSTATE_n
 * marks slot n as selected and sFSTATE_n holds the page file path. The four main pages come first,
 * then the two PVT400PART4 pages.
 */
using Dalraren.@base;
namespace Dalraren.Vermont
{
	public class VermontStateForm : TaxCalculation
	{
		public override void docalc()
		{
            addTitle("Vermont State Taxes");
            setString("stateF1040_0087S", DalraRenApplet.ini.isTest() ? "VT" : "VT");
            
            // This is the slot counter, starting at 1. Each attached page takes the next number,
            // so the slots used are always consecutive.
            int i1 = 1;
            // PVT400 is cleared when rbFVT400 is off and left unchanged when it is on.
            if (B("rbFVT400")) { }
            else { setBoolean("PVT400", false); }

            if (B("rbFVT400"))
            {
                setBoolean("rbFSTATE_" + i1, true);
                setString("sFSTATE_" + i1, "dvt/fvt400-1y9.pdf"); i1++;
                setBoolean("rbFSTATE_" + i1, true);
                setString("sFSTATE_" + i1, "dvt/fvt400-2y9.pdf"); i1++;
                setBoolean("rbFSTATE_" + i1, true);
                setString("sFSTATE_" + i1, "dvt/fvt400-3y9.pdf"); i1++;
                setBoolean("rbFSTATE_" + i1, true);
                setString("sFSTATE_" + i1, "dvt/fvt400-4y9.pdf"); i1++;
            }
            // These pages take slots 5 and 6 when the four main pages were added, otherwise slots
            // 1 and 2.
            if (B("PVT400PART4"))
            {
                setBoolean("rbFSTATE_" + i1, true);
                setString("sFSTATE_" + i1, "dvt/fvt400tc-1y9.pdf"); i1++;
                setBoolean("rbFSTATE_" + i1, true);
                setString("sFSTATE_" + i1, "dvt/fvt400tc-2y9.pdf"); i1++;
            }
        }
	}
}
