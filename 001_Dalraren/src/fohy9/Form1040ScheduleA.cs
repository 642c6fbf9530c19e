/*
 * Fills a schedule as fields: the sum of ten mFOH40_ codes minus the sum of fifteen others goes to
 * mFOH40_0670 and is copied to mFOH40_0355.
 */
using Dalraren.@base;
namespace Dalraren.fohy9
{
	public class Form1040ScheduleA: Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Ohio 1040 Schedule A State Taxes");
			setBoolean("rbFOHIT1040SCHA",true);
			long tot1 = setLong("mFOH40_0580",getLongTotal("mFOH40_","0530,0535,0540,0545,0550,0555,0560,0565,0570,0575"));
			long tot2 = setLong("mFOH40_0665",getLongTotal("mFOH40_","0585,0590,0595,0600,0605,0610,0615,0620,0625,0630,0635,0640,0645,0650,0660"));
			long val1 = setLong("mFOH40_0670",tot1 - tot2);
			// A negative difference is still stored; only the POHSCHA flag requires it to be
			// positive.
			setBoolean("POHSCHA",(val1 > ((long) 0)));
			setLong("mFOH40_0355",val1);
		}
	}
}
