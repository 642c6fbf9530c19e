using Dalraren.@base;
using java.lang;

namespace Dalraren.Form1040A
{
	/// <summary>
	/// Child Tax Credit Worksheet Line 33
	/// </summary>
	public class AdditionalChildTaxCreditWorksheet:Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
            // Child Tax Credit Worksheet
            addTitle("Form 1040A Worksheet Lines 33");

			
			long mFWL53_0012 = getLong("mFWL53_0012");					// 8812 Line 12
			// Copies the child count and line 1 amount into the Form 8812 fields.
			setLong("mFWL52_0012", mFWL53_0012);						// show on 8812 Line 12
			long mFWL53_0010, mFWL53_0020, mFWL53_0030,
				 mFWL53_0060, mFWL53_0070;

			mFWL53_0010 = (setLong("mFWL53_0010", mFWL53_0012 * 1000));
			setLong("mFWL52_0010", mFWL53_0010);

			mFWL53_0020 = setLong("mFWL53_0020", getLong("mF1040_0860"));
			// Line 3 adds three 1040A credit lines; other forms do not enter here.
			mFWL53_0030 = setLong("mFWL53_0030", getLong("mF1040_0925") + getLong("mF1040_0930") + getLong("mF1040_0950"));

			if( mFWL53_0020 == mFWL53_0030 )
			{
				setBoolean("rbFWL53_0062",  true);
				setBoolean("rbFWL53_0064",  false);
				mFWL53_0060 = setLong("mFWL53_0060", 0);
				mFWL53_0070 = setLong("mFWL53_0070", 0);
			}
			else
			{
				setBoolean("rbFWL53_0062",  false);
				setBoolean("rbFWL53_0064",  true);
				mFWL53_0060 = setLong("mFWL53_0060", mFWL53_0020 - mFWL53_0030);	// Line 4
				// The credit is capped at the remaining tax, else the full 1000 per child.
				if(mFWL53_0010 > mFWL53_0060)
					{
						setBoolean("rbFWL53_0072",  true);
						setBoolean("rbFWL53_0074",  false);
						mFWL53_0070 = setLong("mFWL53_0070", mFWL53_0060);
					}
					else
					{
						setBoolean("rbFWL53_0074",  true);
						setBoolean("rbFWL53_0072",  false);
						mFWL53_0070 = setLong("mFWL53_0070", mFWL53_0010);
				}
			}

			// Form 8812 is flagged when tax limits the credit or is fully used, which is the same
			// rule as the other child credit worksheet.
			setBoolean("rbF8812",  B("rbFWL53_0072") || B("rbFWL53_0062"));

			// Fill Form 1040a Line 33 - Child tax credit
			nsetLong("mF1040_0955", mFWL53_0070);
			setBoolean("rbFWL53", mFWL53_0010 > 0);

			addMsg("1.", mFWL53_0010);
			addMsg("2.", mFWL53_0020);
			addMsg("3.", mFWL53_0030);
			addMsg("4.", mFWL53_0060);
			addMsg("5. Child Tax Credit", mFWL53_0070);
		}
	}
}
