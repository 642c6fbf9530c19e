/*
 * Fills the spouse's Schedule C-EZ the same way from the spouse name and SSN fields, with a 2500
 * expense limit and the spouse box marked when rbF1040 is set.
 */
using com.ms.vjsharp.cor;
namespace Dalraren.fschcezy9
{
	public class cform_schcezs:Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			setString("sFSCHCES_0010", getString("sF1040_0070"));
			setString("ssnFSCHCES_0015", getString("ssnF1040_0030"));
			
			if (B("rbF1040"))
			{
				setBoolean("rbFSCHCES_T", false);
				setBoolean("rbFSCHCES_S", true);
			}

            // A negative result adds an error and leaves PSCHCES false; a result of zero still
            // sets it.
            long mFSCHCES_0120 = setLong("mFSCHCES_0120", (getLong("mFSCHCES_0090")) - (getLong("mFSCHCES_0110")));
			if (getLong("mFSCHCES_0110") > 2500)
			{
				addError("If more than $2500, you must use Schedule C", "mFSCHCES_0110");
			}
			if (mFSCHCES_0120 < 0)
			{
				addError("If <0 you must use Schedule C", "mFSCHCES_0120");
			}
			setBoolean("PSCHCES", (mFSCHCES_0120 >= 0 ? 1 : 0) == 1);
			
			addTitle("Form 1040 Schedule C-EZ, Spouse Net Profit From Business");
			addMsg("3. $" + mFSCHCES_0120);
			
			setBoolean("rbFSCHCES", true);
		}
	}
}
