/*
 * Stores the spid and status parameters the same way as SetPaid, flushes the return, then
 * redirects using the goto and refurl parameters.
 */
using System.Windows.Forms;
using com.ms.vjsharp.lang;

namespace Dalraren.@base
{
    public class SetPid : DalraRenApplet
    {
        public override void init()
        {
            base.init();
        }
        public override void start()
        {
            base.start();
            string zr = getParameter("refurl");
            string zg = getParameter("goto");
            string spid = getParameter("spid");
            if (spid != null && !StringImpl.equalsIgnoreCase(spid, ""))
            {
                TaxReturn.setField("spid", spid);
                TaxReturn.setField("oldspid", spid);
                if (Settings2.isTest())
                {
                    SystemOut("Spid set at 7:" + spid);
                }
            }
            string zs = getParameter("status");
            if (zs != null)
            {
                TaxReturn.setField("sstatus", zs);
                TaxReturn.setField("oldstatus", zs);
                if (Settings2.isTest())
                {
                    SystemOut("Status set at 7:" + zs);
                }
            }
            TaxReturn.flush();
            // A goto value that is missing or shorter than five characters sends the page to
            // refurl. Otherwise refurl and spid are appended as a query, so goto a.htm with refurl
            // r and spid 7 yields a.htm?refurl=r&spid=7.
            if (zg == null || StringImpl.length(zg) < 5)
            {
                Move(zr);
            }
            else
            {
                Move(zg + "?refurl=" + zr + "&spid=" + spid);
            }
        }
        public override void stop()
        {
            base.stop();
        }
    }
}
