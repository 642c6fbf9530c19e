/*
 * Computes the health savings account form for one filer. Every field key is built by putting
 * m_root between a prefix and a line suffix, so Form8889Calc works on keys such as mF8889_0035.
 * Form8889SCalc only changes m_root to 8889S, so the same docalc runs over a separate spouse set
 * of keys. docalc copies identity fields from 1040 keys, checks a pair of checkboxes, and derives
 * the Part 1 and Part 3 amounts in order from input lines. It ends by setting the P flag when any
 * of its three result lines is positive.
 */
using System;
using Dalraren;
namespace Dalraren.Form8889
{
/// <summary>
/// Health Savings Accounts (Hsas)
/// </summary>
public class Form8889Calc : @base.TaxCalculation
{
	/// <summary>
	/// Text placed between each key prefix (rbF, rF, ssnF, mF, P) and the line suffix; a subclass
	/// constructor replaces it, and the new value is in place before any docalc call.
	/// </summary>
	public string m_root;

	public Form8889Calc()
	{
		m_root = "8889";
	}

	public override void docalc()
	{
		this.addTitle("Form 8889 Health Savings Accounts (HSAs)");
		this.setBoolean((("rbF") + this.m_root) + "", true);
		// A case-insensitive match on the root picks the taxpayer branch for 8889 and the spouse
		// branch for any other root, such as 8889S. Each branch copies a name field and an SSN
		// from 1040 keys, then reports an error on the SSN field when the stored value differs
		// from its source.
		if (string.Equals(m_root, "8889", StringComparison.OrdinalIgnoreCase))
		{
			this.setString((("rF") + this.m_root) + "_0009", this.getString("rF1040_0060B"));
			this.setString((("ssnF") + this.m_root) + "_0010", this.getString("einCOID"));
			if (!string.Equals(this.getString((("ssnF") + this.m_root) + "_0010"), this.getString("einCOID"), StringComparison.OrdinalIgnoreCase))
			{
				this.addError("Must equal primary SSN", (("ssnF") + this.m_root) + "_0010");
			}
		}
		else
		{
			this.setString((("rF") + this.m_root) + "_0009", this.getString("sF1040_0070B"));
			this.setString((("ssnF") + this.m_root) + "_0010", this.getString("ssnF1040_0030"));
			if (!string.Equals(this.getString((("ssnF") + this.m_root) + "_0010"), this.getString("ssnF1040_0030"), StringComparison.OrdinalIgnoreCase))
			{
				this.addError("Must equal secondary SSN", (("ssnF") + this.m_root) + "_0010");
			}
		}
		// The checkboxes at 0015 and 0025 may not both be set; the error is attached to the 0015
		// field only, and the calculation carries on.
		if (this.B((("rbF") + this.m_root) + "_0015") && this.B((("rbF") + this.m_root) + "_0025"))
		{
			this.addError("Can not select both", (("rbF") + this.m_root) + "_0015");
		}
		/* Part 1 */
		long ln8889_0035 = this.getLong((("mF") + this.m_root) + "_0035");//8889-a
		long ln8889_0045 = this.getLong((("mF") + this.m_root) + "_0045");//b
		long ln8889_0055 = this.getLong((("mF") + this.m_root) + "_0055");//c
		long ln8889_0065 = this.nsetLong((("mF") + this.m_root) + "_0065", ln8889_0045 - ln8889_0055);//a
		long ln8889_0075 = this.getLong((("mF") + this.m_root) + "_0075");//b
		long ln8889_0085 = this.getLong((("mF") + this.m_root) + "_0085");//2a
		long ln8889_0095 = this.setLong((("mF") + this.m_root) + "_0095", ln8889_0075 + ln8889_0085);//c
		long ln8889_0105 = this.getLong((("mF") + this.m_root) + "_0105");//d
		long ln8889_0115 = this.getLong((("mF") + this.m_root) + "_0115");//2b
		long ln8889_0125 = this.nsetLong((("mF") + this.m_root) + "_0125", ln8889_0105 + ln8889_0115);//e
		long ln8889_0130 = this.nsetLong((("mF") + this.m_root) + "_0130", ln8889_0095 - ln8889_0125);//7
		long ln8889_0135 = this.nsetLong((("mF") + this.m_root) + "_0135", java.lang.Math.min(ln8889_0035,ln8889_0130));//8
		long ln8889_0145 = this.getLong((("mF") + this.m_root) + "_0145");//9
		long ln8889_0155 = this.getLong((("mF") + this.m_root) + "_0155");//a
		long ln8889_0165 = this.nsetLong((("mF") + this.m_root) + "_0165", ln8889_0145 - ln8889_0155);//b
		long ln8889_0170 = this.getLong((("mF") + this.m_root) + "_0170");//c
		long ln8889_0175 = this.nsetLong((("mF") + this.m_root) + "_0175", ln8889_0165 - ln8889_0170);//13
		long ln8889_0195;
		if (this.B((("rbF") + this.m_root) + "_0185"))//16a
		{
			ln8889_0195 = this.setLong((("mF") + this.m_root) + "_0195", 0);//14
		}
		else
		{
			ln8889_0195 = this.setLong((("mF") + this.m_root) + "_0195", ln8889_0175 * 0.10);//14
		}
		/* Part 3 */
		long ln8889_0220 = this.getLong((("mF") + this.m_root) + "_0220");//1
		long ln8889_0230 = this.getLong((("mF") + this.m_root) + "_0230");//2
		long ln8889_0240 = this.getLong((("mF") + this.m_root) + "_0240");//3
		long ln8889_0250 = this.setLong((("mF") + this.m_root) + "_0250", ln8889_0220 + ln8889_0230 + ln8889_0240);//4
		long ln8889_0260 = this.nsetLong((("mF") + this.m_root) + "_0260", ln8889_0250 * 0.10);//5
		this.setBoolean("P" + m_root + "", ln8889_0135 > 0 || ln8889_0195 > 0 || ln8889_0260 > 0);
	}
} // end Form8889Calc class
public class Form8889SCalc : Form8889Calc
{
	public Form8889SCalc():base()
	{
		// This runs after the base constructor has set 8889, so every root-based key built by
		// docalc on a Form8889SCalc uses 8889S.
		m_root = "8889S";//Spouse
	}
} // end Form8889SCalc class

} // end Form8889 package
