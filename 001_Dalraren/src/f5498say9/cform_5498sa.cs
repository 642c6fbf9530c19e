/*
 * Sets the Form 5498-SA print flag when the first account's 0020 line is not blank after trimming,
 * marks the form active, and hands its prefix and two line suffixes to setAcctNo.
 */
using com.ms.vjsharp.lang;

namespace Dalraren.f5498say9
{
	/// <summary>
	/// Summary description for cform_5498sa.
	/// </summary>
	public class cform_5498sa : Dalraren.@base.TaxCalculation
	{
        public cform_5498sa() : base()
        { }

		public override void docalc()
		{
			bool isActive = true;
			setBoolean("P5498SA", StringImpl.equalsIgnoreCase(StringImpl.trim(getString("rF5498SA_0020_0")), "")^isActive);
			addTitle("Form 5498-MSA, MSA or Medicare+Choice MSA Information");
			setBoolean("rbF5498SA", isActive);
			setAcctNo("F5498SA", "0020", "0090");
		}
    }
}
