/*
 * Fills and checks the payment record for one return. mFPAY_0060 is taken from the extension,
 * estimated-tax or 1040 amount chosen by flags, then copied to mFPAY_0070. The payment date is
 * defaulted and range-checked against the fixed due date in date1. The phone and the form code are
 * filled when blank. The phone check runs before the phone is defaulted from telCOTEL, so a blank
 * phone is reported in the same pass that fills it.
 */
using Dalraren.@base;
using Dalraren;
namespace Dalraren.f1040payy9
{
	public class c1040_pay : TaxCalculation
	{
		
		public override void  docalc()
		{
			addTitle("Form 1040 - Payment");
			setBoolean("rbFPAY", true);
			if (isNull("telFPAY_0090"))
			{
				addError("This is required", "telFPAY_0090");
			}
			// Under rbFETD, the first flag in this chain that tests true picks the source. If none
			// does, mFPAY_0060 keeps its stored value.
			if (B("rbFETD"))
			{
				if (B("rbF4868"))
				{
					// set the payment amount to the tentative tax on 4868
					setLong("mFPAY_0060", getLong("mF4868_0150"));
				}
				else if (B("rbF2350"))
				{
					// set the payment amount to the tentative tax on 2350
					setLong("mFPAY_0060", getLong("mF2350_0270"));
				}
                else if (B("rbF1040ES"))
                {
                    setLong("mFPAY_0060", getLong("mF1040ES_1200"));
                }
                else if (B("rbF1040ES1"))
                {
                    setLong("mFPAY_0060", getLong("mF1040ES_0110"));
                }
                else if (B("rbF1040ES2"))
                {
                    setLong("mFPAY_0060", getLong("mF1040ES_0120"));
                }
                else if (B("rbF1040ES3"))
                {
                    setLong("mFPAY_0060", getLong("mF1040ES_0130"));
                }
                else if (B("rbF1040ES4"))
                {
                    setLong("mFPAY_0060", getLong("mF1040ES_0140"));
                }
            }
			
			else
			{
                setLong("mFPAY_0060", getLong("mF1040_1290"));
			}
			
			setLong("mFPAY_0070", getLong("mFPAY_0060"));
			java.util.Date date1;
			java.util.Date date2 = new java.util.Date();
			date1 = new java.util.Date("04/15/2010");
			
			// A blank date defaults to date1 while the current time date2 is before it, and to the
			// current time afterwards.
			if (isEmpty("dFPAY_0080"))
			{
				if (date2.before(date1))
				{
					setDate("dFPAY_0080", date1);
				}
				else
				{
					setDate("dFPAY_0080", date2);
				}
			}

			java.util.Date date3 = getDate("dFPAY_0080");
			
			// Only the first failing check reports. Before date1, a date past it is rejected;
			// after date1, a date later than the current moment is rejected.
			if (date3.before(new java.util.Date("01/01/2010")))
			{
				addError("Must be after 1/1/2010", "dFPAY_0080");
			}
			else if (date3.after(new java.util.Date("12/31/2010")))
			{
				addError("Must be before 12/31/2010", "dFPAY_0080");
			}
			else if (date2.before(date1) && date3.after(date1))
			{
				addError("Must be on or before 4/15/2010", "dFPAY_0080");
			}
			else if (date2.after(date1) && date3.after(date2))
			{
				addError("Must be todays date", "dFPAY_0080");
			}

			if (isEmpty("telFPAY_0090"))
			{
				setString("telFPAY_0090", getString("telCOTEL"));
			}
			
			// These tests are not exclusive. Each later flag that tests true overwrites the code,
			// so rbF1040ES set along with rbF1040 leaves "1040S".
			if (isEmpty("sFPAY_0070"))
			{
				if (B("rbF1040"))
				{
					setString("sFPAY_0070", "1040E");
				}
				if (B("rbF1040A"))
				{
					setString("sFPAY_0070", "1040A");
				}
				if (B("rbF1040EZ"))
				{
					setString("sFPAY_0070", "1040Z");
				}
				if (B("rbF4868"))
				{
					setString("sFPAY_0070", "4868E");
				}
				if (B("rbF2350"))
				{
					setString("sFPAY_0070", "2350E");
				}
				if (B("rbF1040ES"))
				{
					setString("sFPAY_0070", "1040S");
				}
			}

            if (getString("sFPAY_0030").Length != 9)
			{
				addError("Must be 9 digits", "sFPAY_0030");
			}
            else if (isEmpty("sFPAY_0030"))
			{
				addError("This is required", "sFPAY_0030");
			}
		}
	}
}
