/*
 * Fills in and checks the rows of a multi-row form, where each row's fields carry the suffix _i. A
 * flag records whether row 0 has an entry, and rows are then walked from index 0 until the first
 * one whose 0020 field is blank. For each row, shared values are copied in, a zero 0130 amount is
 * blanked, and 0125 is worked out from 0100 and the rate in 0115. That result is added into 0128,
 * and 0067 and 0077 are flagged when a state code is present.
 */
using Dalraren.@base;
using Dalraren;

namespace Dalraren.f1042sy9
{
	public class cform_1042s : TaxCalculation
	{
		public cform_1042s()
		{
		}

		public override void docalc()
		{
			// P1042S is true only when row 0's 0020 field is non-blank after trimming.
			setBoolean("P1042S", !com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(getString("rF1042S_0020_0")), ""));
			addTitle("Form 1042S, Miscellaneous Income");
			// Rows are processed in index order, and a gap ends the loop: if rows 0 and 1 are
			// filled and row 2 is blank, row 3 is never reached.
			for (int i = 0; !com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(getString("rF1042S_0020_" + i)), ""); i++)
			{
				setBoolean("rbF1042S_0188_" + i, getBoolean("rbF1042S_0188"));
				setBoolean("rbF1042S_0190_" + i, getBoolean("rbF1042S_0190"));
				setBoolean("rbF1042S_0192_" + i, getBoolean("rbF1042S_0192"));
				setBoolean("rbF1042S_0140_" + i, getBoolean("rbF1042S_0140"));
				setBoolean("rbF1042S_0145_" + i, getBoolean("rbF1042S_0145"));
				setBoolean("rbF1042S_0293_" + i, getBoolean("rbF1042S_0293"));
				// These two row fields take their values from the F1042W-prefixed shared keys, not
				// from F1042S ones.
				setBoolean("rbF1042S_0013C0_" + i, getBoolean("rbF1042W_0013C0"));
				setBoolean("rbF1042S_0013C1_" + i, getBoolean("rbF1042W_0013C1"));
				/*
					* This section sets the default values of each row from the shared fields.
					*/
				setString("sF1042S_0258_" + i, getString("sF1042W_0258"));
				setString("sF1042S_0256_" + i, getString("sF1042W_0256"));
				string grossIncomeCode = com.ms.vjsharp.lang.StringImpl.trim(getString("sF1042S_0095_" + i));
				// A zero amount is shown as blank, and an overridden field is cleared through the
				// override path so its override is emptied too.
				if (getLong("mF1042S_0130_" + i) == 0)
				{
					if (isOverride("mF1042S_0130_" + i))
					{
						setOverideField("mF1042S_0130_" + i, "");
					}
					else
					{
						setString("mF1042S_0130_" + i, "");
					}
				}
				long allowableExpenses, grossIncome, netIncome, withheldTax;
				float taxRate;
				// The code is trimmed before it is compared, so " 16 " matches "16".
				if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(grossIncomeCode, "15") ||
					com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(grossIncomeCode, "16") || 
					com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(grossIncomeCode, "17") ||
					com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(grossIncomeCode, "18") ||
					com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(grossIncomeCode, "19"))
				{
					allowableExpenses = getLong("mF1042S_0100_" + i);
					grossIncome = getLong("mF1042S_0105_" + i);
					// 0110 gets 0100 minus 0105, and the stored value setLong returns feeds the
					// next step: with 0100=1000, 0105=200 and a rate of 30, 0110 is 800 and 0125
					// is 240.
					netIncome = setLong("mF1042S_0110_" + i, (allowableExpenses - grossIncome));
					taxRate = getFloat("sF1042S_0115_" + i);
					withheldTax = setLong("mF1042S_0125_" + i, (netIncome * taxRate) / 100d);
				}
				else
				{
					/*
									 * If the code is not 15,16,17,18 or 19, blank out
									 * the fields at 0105 and 0110.
									 */
					if (isOverride("mF1042S_0105_" + i))
					{
						// For codes outside 15 to 19, 0105 and 0110 are blanked, whether or not
						// they are overridden.
						setOverideField("mF1042S_0105_" + i, "");
					}
					else
					{
						setString("mF1042S_0105_" + i, "");
					}
					if (isOverride("mF1042S_0110_" + i))
					{
						setOverideField("mF1042S_0110_" + i, "");
					}
					else
					{
						setString("mF1042S_0110_" + i, "");
					}
					allowableExpenses = getLong("mF1042S_0100_" + i);
					taxRate = getFloat("sF1042S_0115_" + i);
					// Here the rate applies straight to 0100, so 500 at a rate of 14 gives 70.
					withheldTax = setLong("mF1042S_0125_" + i, (allowableExpenses * taxRate) / 100d);
				}
				/*
					* Take the amount of tax withheld
					* and add it to the subtotal.
					*/
				setLong("mF1042S_0128_" + i, (getLong("mF1042S_0127_" + i) + getLong("mF1042S_0125_" + i)));
				/*
					* If there is a state tax code number, certain fields
					* must not have an entry.
					*/
				if (!isEmpty("stateF1042S_0070_" + i))
				{
					// An error is added for each of 0067 and 0077 that has an entry, but the
					// values stay in place and the loop goes on.
					if (!isEmpty("sF1042S_0067_" + i))
					{
						addError("Must be blank", "sF1042S_0067_" + i);
					}
					if (!isEmpty("sF1042S_0077_" + i))
					{
						addError("Must be blank", "sF1042S_0077_" + i);
					}
				}
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
