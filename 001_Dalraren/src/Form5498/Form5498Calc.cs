/*
 * Sets Form 5498's print flag when the first account's 0020 line is not blank after trimming,
 * marks the form active, and hands its prefix and two line suffixes to setAcctNo.
 */
using com.ms.vjsharp.lang;

namespace Dalraren.Form5498
{
	/// <summary>
	/// Summary description for cform_5498.
	/// </summary>
	public class cform_5498 : Dalraren.@base.TaxCalculation
	{
        public cform_5498() : base()
        { }

		public override void docalc()
		{
			bool isActive = true;
			setBoolean("P5498", StringImpl.equalsIgnoreCase(StringImpl.trim(getString("rF5498_0020_0")), "")^isActive);
			addTitle("Form 5498, IRA Contribution Information");
			setBoolean("rbF5498", isActive);
			setAcctNo("F5498", "0020", "0090");
		}
    }
}
