/*
 * Stores a positive amount under a one-character code in the first of four code and amount slot
 * pairs that fits, reading and writing the form's fields through the inherited TaxCalculation
 * accessors. Codes go in 1675A to 1675D, each paired by order with an amount in 1675E to 1675H,
 * and slots are tried in the order A, B, C, D. The two TakeFirstCode helpers cut a code string
 * down to its first character, which is the shape AssignCodeToSlot expects.
 */
using Dalraren.@base;
///*************************************************************
//Form 1065 U.S. Return of Partnership Income
//*************************************************************/

using Dalraren;

namespace Dalraren.Form1065
{
	/** @description	: Calculations for the Form 1065.
	*/
	public class Form1065Calculator : TaxCalculation
	{

		public Form1065Calculator()
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual string TakeFirstCode13U(string soldcode)
		{
			// An empty string gives an empty result, and anything longer gives its first character
			// as a string: "AB" returns "A".
			if (com.ms.vjsharp.lang.StringImpl.length(soldcode) > 0)
			{
				char carray = com.ms.vjsharp.lang.StringImpl.charAt(soldcode, 0);
				char c1 = carray;
				return new java.lang.StringBuffer().append("").append(c1).ToString();
			}
			else
			{
				return "";
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual string TakeFirstCode15U(string soldcode)
		{
			// This works the same way as TakeFirstCode13U.
			if (com.ms.vjsharp.lang.StringImpl.length(soldcode) > 0)
			{
				char carray = com.ms.vjsharp.lang.StringImpl.charAt(soldcode, 0);
				char c1 = carray;
				return new java.lang.StringBuffer().append("").append(c1).ToString();
			}
			else
			{
				return "";
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void AssignCodeToSlot(char in_code, long amount)
		{
			// A zero or negative amount leaves all four slots unchanged.
			if (amount > 0L)
			{
				// A slot fits if it is empty or already holds a code beginning with in_code, and a
				// match overwrites that slot's amount rather than adding to it.
				if (isEmpty("sF1065_1675A") || com.ms.vjsharp.lang.StringImpl.startsWith(getString("sF1065_1675A"), new java.lang.StringBuffer().append("").append(in_code).ToString()))
				{
					// An overridden slot is passed over even when its code matches, so control
					// falls through to the next slot: if A is overridden and B is empty, the code
					// and amount land in B.
					if (!isOverride("sF1065_1675A"))
					{
						setString("sF1065_1675A", new java.lang.StringBuffer().append("").append(in_code).ToString());
						setLong("mF1065_1675E", amount);
						return;
					}
				}
				if (isEmpty("sF1065_1675B") || com.ms.vjsharp.lang.StringImpl.startsWith(getString("sF1065_1675B"), new java.lang.StringBuffer().append("").append(in_code).ToString()))
				{
					if (!isOverride("sF1065_1675B"))
					{
						setString("sF1065_1675B", new java.lang.StringBuffer().append("").append(in_code).ToString());
						setLong("mF1065_1675F", amount);
						return;
					}
				}
				if (isEmpty("sF1065_1675C") || com.ms.vjsharp.lang.StringImpl.startsWith(getString("sF1065_1675C"), new java.lang.StringBuffer().append("").append(in_code).ToString()))
				{
					if (!isOverride("sF1065_1675C"))
					{
						setString("sF1065_1675C", new java.lang.StringBuffer().append("").append(in_code).ToString());
						setLong("mF1065_1675G", amount);
						return;
					}
				}
				// If slot D is also taken by another code or overridden, the amount is not stored
				// anywhere.
				if (isEmpty("sF1065_1675D") || com.ms.vjsharp.lang.StringImpl.startsWith(getString("sF1065_1675D"), new java.lang.StringBuffer().append("").append(in_code).ToString()))
				{
					if (!isOverride("sF1065_1675D"))
					{
						setString("sF1065_1675D", new java.lang.StringBuffer().append("").append(in_code).ToString());
						setLong("mF1065_1675H", amount);
					}
				}
			}
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public override object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
