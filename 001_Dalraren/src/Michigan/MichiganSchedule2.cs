using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using Dalraren.@base;

namespace Dalraren.Michigan
{
    /// <summary>
    /// Runs the tuition credit before reading its total. PMISCH2 depends only on line 7f, not on
    /// the line 10 total.
    /// </summary>
    public class MichiganSchedule2 : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
      	addTitle("Michigan Schedule 2");
	setBoolean("rbM1040SCHEDULE2",true);
	//1.
	long MI140_0535 = getLong("mFMI140_0535");
	//2a.
	long MI140_0540 = getLong("mFMI140_0540");
	//2b.
	long MI140_0545 = getLong("mFMI140_0545");
	//3a.
	long MI140_0550 = getLong("mFMI140_0550");
	//4a.
	long MI140_0560 = getLong("mFMI140_0560");
	//4b.
	long MI140_0565 = getLong("mFMI140_0565");
	//5a.
	long MI140_0570 = getLong("mFMI140_0570");
	//5b.
	long MI140_0575 = getLong("mFMI140_0575");
	//6a.
	long MI140_0580 = getLong("mFMI140_0580");
	//6b.
	long MI140_0585 = getLong("mFMI140_0585");
	//7a.
	long MI140_9510 = getLong("mFMI140_9510");
	//7b.
	long MI140_9515 = getLong("mFMI140_9515");
	//7c.
	if (B("rbFMICT")) {
	  CallSub(new MichiganTuitionCredit());
	  }
	else
	{
	  // Clearing PMICT makes line 7c zero when the tuition form is not selected.
	  setBoolean("PMICT",false);
	}
	long MI140_0590 = setLong("mFMI140_0590",(B("PMICT")) ? getLong("mFMICT_2245") : 0);
	//7d.
	long MI140_0600 = getLong("mFMI140_0600");
	//7e.
	long MI140_0605 = getLong("mFMI140_0605");
	//7f.
	long MI140_9500 = getLong("mFMI140_9500");
	//7g.
	long MI140_9505 = getLong("mFMI140_9505");
	//8.
	long MI140_0610 = getLong("mFMI140_0610");
	//9.
	long MI140_0615 = getLong("mFMI140_0615");
	//10.
	long MI140_0620 = setLong("mFMI140_0620",MI140_0540 + MI140_0550 + MI140_0565 + MI140_0575 + MI140_0585 + MI140_9515 + MI140_0590 + MI140_0605 + MI140_9505 + MI140_0615);
	setBoolean("PMISCH2",MI140_9500 > 0);
	}
     }
}
