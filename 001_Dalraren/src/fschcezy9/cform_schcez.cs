/*
 * Fills the taxpayer's Schedule C-EZ: copies the name and SSN from the main form, sets
 * mFSCHCE_0120 to 0090 minus 0110, and reports the result as a message.
 */
using com.ms.vjsharp.cor;
namespace Dalraren.fschcezy9
{
	public class cform_schcez:Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			setString("sFSCHCE_0010", getString("rF1040_0060A"));
			setString("ssnFSCHCE_0015", getString("ssnF1040_0010"));
			
			if (B("rbF1040"))
			{
				setBoolean("rbFSCHCE_T", true);
				setBoolean("rbFSCHCE_S", false);
			}
			
			long mFSCHCE_0120 = setLong("mFSCHCE_0120", (getLong("mFSCHCE_0090")) - (getLong("mFSCHCE_0110")));
			if (getLong("mFSCHCE_0110") > 5000)
			{
				addError("If more than $5000, you must use Schedule C", "mFSCHCE_0110");
			}
			if (mFSCHCE_0120 < 0)
			{
				addError("If <0 you must use Schedule C", "mFSCHCE_0120");
			}
			// PSCHCE is set for a zero result too, and is cleared only when the result is
			// negative.
			setBoolean("PSCHCE", (mFSCHCE_0120 >= 0 ? 1 : 0) == 1);
			
			addTitle("Form 1040 Schedule C-EZ, Net Profit From Business");
			addMsg("3. $" + mFSCHCE_0120);
			
			setBoolean("rbFSCHCE", true);
		}
	}
}
