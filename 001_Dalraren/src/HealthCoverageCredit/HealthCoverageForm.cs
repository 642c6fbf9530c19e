/*
 * Computes the health coverage credit for one taxpayer, and m_root chooses the field prefix. The
 * base class uses "8885" and copies the primary name and ID. SecondaryHealthCoverageForm sets
 * "8885S", so it takes the else branch and copies the secondary ones. Two differences of input
 * pairs are weighted at 65% and 80%, and their sum is the credit that sets the page flag.
 */
using Dalraren.@base;
using com.ms.vjsharp.lang;

namespace Dalraren.HealthCoverageCredit
{
	public class HealthCoverageForm : TaxCalculation
	{
		/// <summary>
		/// Prefix spliced into every field key; a subclass constructor sets it before docalc runs.
		/// </summary>
		public string m_root;

		#region ctor
		public HealthCoverageForm()
		{
			m_root = "8885";
		}
		#endregion

		public override void docalc()
		{
			addTitle("Form 8885 - Health Coverage Tax Credit");
			setBoolean("rbF" + m_root, true);

			if (StringImpl.equalsIgnoreCase(m_root, "8885"))
			{
				setString("rF" + m_root + "_0010", getString("rF1040_0060B"));
				setString("ssnF" + m_root + "_0020", getString("einCOID"));
				if (!StringImpl.equalsIgnoreCase(getString("ssnF" + m_root + "_0020"), getString("einCOID")))
					addError("Must equal primary SSN", "ssnF" + m_root + "_0020");
			}
			else
			{
				setString("rF" + m_root + "_0010", getString("sF1040_0070B"));
				setString("ssnF" + m_root + "_0020", getString("ssnF1040_0030"));
				if (!StringImpl.equalsIgnoreCase(getString("ssnF" + m_root + "_0020"), getString("ssnF1040_0030")))
					addError("Must equal secondary SSN", "ssnF" + m_root + "_0020");
			}

			long lineA = nErrGetLong("mF" + m_root + "_0190");
			long lineB = nErrGetLong("mF" + m_root + "_0200");
			long lineC = setLong("mF" + m_root + "_0210", lineA - lineB);

			long line5 = setLong("mF" + m_root + "_0230", lineC * 0.65);

			long lineDA = nErrGetLong("mF" + m_root + "_0195");
			long lineDB = nErrGetLong("mF" + m_root + "_0205");

			long lineF = setLong("mF" + m_root + "_0220", lineDA - lineDB);
			// Example: lineDA 5000 and lineDB 1000 give lineF 4000 and line6 3200.
			long line6 = setLong("mF" + m_root + "_0240", lineF * 0.80);

			long line7 = setLong("mF" + m_root + "_0250", line5 + line6);

			pFlag("P" + m_root, line7 > 0);

			addMsg("7. Health Coverage credit", line7);

		}
	}

	public class SecondaryHealthCoverageForm : HealthCoverageForm
	{
		public SecondaryHealthCoverageForm()
		{
			m_root = "8885S";
		}
	}

}
