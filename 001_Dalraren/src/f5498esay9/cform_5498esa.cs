/*
 * Sets the Form 5498-ESA print flag when the first account's 0020 line is not blank after
 * trimming, marks the form active, and hands its prefix and two line suffixes to setAcctNo.
 */
using com.ms.vjsharp.lang;

namespace Dalraren.f5498esay9
{
	/// <summary>
	/// Summary description for cform_5498esa.
	/// </summary>
	public class cform_5498esa : Dalraren.@base.TaxCalculation
	{
        public cform_5498esa()
            : base()
        { }

		public override void docalc()
		{
			bool isActive = true;
			setBoolean("P5498ESA", StringImpl.equalsIgnoreCase(StringImpl.trim(getString("rF5498ESA_0020_0")), "")^isActive);
			addTitle("Form 5498-ESA, Coverdell ESA Contribution Information");
			setBoolean("rbF5498ESA", isActive);
			setAcctNo("F5498ESA", "0020", "0090");
		}
    }
}
