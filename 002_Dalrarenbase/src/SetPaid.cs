/*
 * Copies the spid and status page parameters into the return, writes it out with flush, then moves
 * to the goto address. spid and oldspid are stored only when the parameter is present and
 * non-empty, while status and oldstatus are stored whenever status is present, even if it is
 * empty. The status is logged on every run, and a missing one logs as an empty value.
 */
using System.Windows.Forms;
using com.ms.vjsharp.lang;

namespace Dalraren.@base
{
    public class SetPaid : DalraRenApplet
    {
        public override void init()
        {
            base.init();
        }
        public override void start()
        {
            string zg = getParameter("goto");
            string zs = getParameter("status");
            string spid = getParameter("spid");
            if (spid != null && !StringImpl.equalsIgnoreCase(spid, ""))
            {
                TaxReturn.setField("spid", spid);
                TaxReturn.setField("oldspid", spid);
                if (Settings2.isTest())
                {
                    SystemOut("Spid set at 6:" + spid);
                }
            }
            if (zs != null)
            {
                TaxReturn.setField("sstatus", zs);
                TaxReturn.setField("oldstatus", zs);
                if (Settings2.isTest())
                {
                    SystemOut("Status set at 6:" + zs);
                }
            }
            SystemOut("Set status=" + zs);
            TaxReturn.flush();
            Move(zg);
        }
        public override void stop()
        {
            base.stop();
        }
    }
}
