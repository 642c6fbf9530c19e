/*
 * Computes a credit equal to the smaller of a status-based amount and mF1040_0920 less four other
 * F1040 amounts. It then subtracts mFWL48_0080, which is read here but not computed, and numbers
 * each line in the messages.
 */
namespace Dalraren.Form1040Worksheets {
public class RateReductionCreditWorksheet : Dalraren.@base.TaxCalculation
{
     public override void docalc()
    {
        long l0010;
        long l0020;
        long l0030;
        long l0040;
        long l0050;
        long l0060;
        long l0070;
        long l0080;
        long l0090;
        addTitle("Rate Reduction Credit Worksheet - Line 48");
        int fsn = getInt("mFS");
        l0010 = (long)(setLong("mFWL48_0010", getLong("mF1040_0820")));
        l0020 = 0;
        l0030 = (long)(0);
        int filingStatus = fsn;
        // Statuses 1 and 3, and any unlisted value, share 6000/300; statuses 2 and 5 get
        // 12000/600, and 4 gets 10000/500.
        switch (filingStatus)
        {
            case 1 :
                l0020 = (long)(6000);
                l0030 = (long)(300);
                break;
            case 2 :		
            case 5 :		
                l0020 = (long)(12000);
                l0030 = (long)(600);
                break;
            case 3 :
                l0020 = (long)(6000);
                l0030 = (long)(300);
                break;
            case 4 :		
                l0020 = (long)(10000);
                l0030 = (long)(500);
                break;
            default :
                l0020 = (long)(6000);
                l0030 = (long)(300);
                break;
        }
        l0020 = (long)(setLong("mFWL48_0020", l0020));
        // Below the status limit, the amount is 5% of l0010. For example, mFS 1 and l0010 4000
        // give 200 instead of 300.
        if (l0010 < l0020)
        {
            l0030 = (long)(setLong("mFWL48_0030", l0010 * 0.05));
        }
        // Writes mFWL48_0030 on both paths; when the 5% branch ran, the stored value does not
        // change.
        l0030 = (long)(setLong("mFWL48_0030", l0030));
        l0040 = (long)(setLong("mFWL48_0040", getLong("mF1040_0920")));
        l0050 = (long)(setLong("mFWL48_0050", (long)getTotal("mF1040_", "0922,0925,0930,0935")));
        l0060 = (long)(nsetLong("mFWL48_0060", l0040 - l0050));
        l0070 = (long)(setLong("mFWL48_0070", java.lang.Math.min(l0030, 
		    l0060)));
        l0080 = (long)(getLong("mFWL48_0080"));
        l0090 = (long)(nsetLong("mFWL48_0090", l0070 - l0080));
        addMsg("1.", l0010);
        addMsg("2.", l0020);
        addMsg("3.", l0030);
        addMsg("4.", l0040);
        addMsg("5.", l0050);
        addMsg("6.", l0060);
        addMsg("7.", l0070);
        addMsg("8.", l0080);
        addMsg("9. Rate reduction credit", l0090);
    }
}
}
