/*
 * Computes the employee business expense worksheet for one person, reading and writing every value
 * through inherited field accessors whose keys are built from m_root. This lets the same code
 * serve the root "2106" and any other root, such as the spouse subclass. docalc first fills the
 * vehicle section for up to two vehicles, choosing a rate path or an actual-expense path, and
 * stores the combined vehicle amount in field 0010. It then totals that with the other expense
 * lines, writes a net figure into a 1040 field chosen by the root, copies identity fields from the
 * 1040 and adds validation errors. getDepr turns a method name and an optional date into the label
 * whose percentage drives the depreciation step.
 */
using System;
using Dalraren.@base;

namespace Dalraren.Form2106Year2009
{
	public class Form2106Calculator : TaxCalculation {
		/// <summary>
		/// Inserted after the type letters of every field key (for example "mF" + m_root +
		/// "_0010"), so changing it redirects all reads and writes to another field set.
		/// </summary>
		public string m_root;
		public Form2106Calculator() {
			m_root = "2106";
			m_root = "2106";
		}

		/// <summary>
		/// Lets a caller run the same calculation against any root; the value passed replaces the
		/// default.
		/// </summary>
		public Form2106Calculator(string in_root) {
			m_root = "2106";
			m_root = in_root;
		}

		public override void docalc() {
			addTitle ("Form 2106 - Employee Business Expenses");
			setBoolean("rbF" + m_root, true);

			// Vehicle depr
			string method;
			string method2;

			// The whole vehicle section runs only when _II is selected; otherwise 0010 keeps its
			// stored value and only the later totals run.
			if (B("rbF" + m_root + "_II")) {
				// Ratio of 0145 to 0135, or 0 when 0135 is not positive, so there is no division
				// by zero; 15000 over 20000 gives 0.75. Later steps scale the first vehicle's
				// costs by this ratio, and 0225 does the same for the second vehicle.
				if (getLong("mF" + m_root + "_0135") > 0) {  
					setFloat("fF" + m_root + "_0155", (float) getLong("mF" + m_root + "_0145") / (float) getLong("mF" + m_root + "_0135")); 
				} else {
					setFloat("fF" + m_root + "_0155", 0);
				}
				
				if (getLong("mF" + m_root + "_0205") > 0) { 
					setFloat("fF" + m_root + "_0225", (float) getLong("mF" + m_root + "_0215") / (float) getLong("mF" + m_root + "_0205")); 
				} else { 
					setFloat("fF" + m_root + "_0225", 0);
				}

				nsetLong("mF" + m_root + "_0185", getLong("mF" + m_root + "_0135")
				- getLong("mF" + m_root + "_0145") - getLong("mF" + m_root + "_0175"));
				
				nsetLong("mF" + m_root + "_0256", getLong("mF" + m_root + "_0205")
				- getLong("mF" + m_root + "_0215") - getLong("mF" + m_root + "_0245"));

				// IIB is tested first, so it wins if both options are set; when neither is chosen,
				// 0010 becomes 0.
				if (B("rbF" + m_root + "_IIB")) {
					// Standard Mileage Rate Method
					setLong("mF" + m_root + "_0310", 0.55 * (getLong("mF" + m_root + "_0145")
						+ getLong("mF" + m_root + "_0215")));
					setLong("mF" + m_root + "_0320", getLong("mF" + m_root + "_0310"));
					setLong("mF" + m_root + "_0010", getLong("mF" + m_root + "_0320"));
				} else if (B("rbF" + m_root + "_IIC")) {  
				// Actual Expenses
					if (B("rbF" + m_root + "_IID")) {
						setLong("mF" + m_root + "_0505", getLong("mF" + m_root + "_0490") * getFloat("fF" + m_root + "_0155"));
						setLong("mF" + m_root + "_0602", getLong("mF" + m_root + "_0560") * getFloat("fF" + m_root + "_0225"));
						// Starting from the stored labels means that when no method radio is set,
						// the previous getDepr result is passed back in; its text still begins
						// with the method name, so getDepr picks the same method again.
						method = getString("sF" + m_root + "_0515");
						method2 = getString("sF" + m_root + "_0604");

						if (B("rbF" + m_root + "_9320")) {
							method = "200 DB"; 
						} else if (B("rbF" + m_root + "_9340")) {
							method = "150 DB";
						} else if (B("rbF" + m_root + "_9360")) {
							method = "SL";
						} else if (B("rbF" + m_root + "_9380")) {
						method = "";
						}

						if (B("rbF" + m_root + "_9330")) {
							method2 = "200 DB"; 
						} else if (B("rbF" + m_root + "_9350")) {
							method2 = "150 DB";
						} else if (B("rbF" + m_root + "_9370")) {
							method2 = "SL";
						} else if (B("rbF" + m_root + "_9390")) {
							method2 = "";
						}
						
						// The label written here is read back two lines down, so the percentage
						// text in getDepr's strings directly sets the depreciation amount.
						setString("sF" + m_root + "_0515", getDepr(method, getDate("dF" + m_root + "_9100")));
						setString("sF" + m_root + "_0604", getDepr(method2, getDate("dF" + m_root + "_9110")));

						// The number stripFloat reads from the label is used as a percentage: if
						// it yields 5.76 and 0505 is 10000, the result is 10000 * 5.76 / 100 =
						// 576.
						setLong("mF" + m_root + "_0530", getLong("mF" + m_root + "_0505") * stripFloat(getString("sF" + m_root + "_0515")) / 100.0);
						setLong("mF" + m_root + "_0606", getLong("mF" + m_root + "_0602") * stripFloat(getString("sF" + m_root + "_0604")) / 100.0);

						setLong("mF" + m_root + "_0540", getLong("mF" + m_root + "_0495") + getLong("mF" + m_root + "_0530"));
						setLong("mF" + m_root + "_0610", getLong("mF" + m_root + "_0600") + getLong("mF" + m_root + "_0606"));
						setLong("mF" + m_root + "_0546", getLong("mF" + m_root + "_0544") * getFloat("fF" + m_root + "_0155"));
						setLong("mF" + m_root + "_0614", getLong("mF" + m_root + "_0612") * getFloat("fF" + m_root + "_0225"));
						
						// A nonzero 0546 caps 0540, and zero means no cap: 0540 of 5000 with 0546
						// of 3000 gives 3000, and with 0546 of 0 it gives 5000. 0616 follows the
						// same rule.
						setLong("mF" + m_root + "_0550", getLong("mF" + m_root + "_0546") != 0 ? Math.Min(getLong("mF" + m_root + "_0540"), 
							getLong("mF" + m_root + "_0546")) : getLong("mF" + m_root + "_0540"));
							setLong("mF" + m_root + "_0616", getLong("mF" + m_root + "_0614") != 0 ? Math.Min(getLong("mF" + m_root + "_0610"), 
							getLong("mF" + m_root + "_0614")) : getLong("mF" + m_root + "_0610"));
						setLong("mF" + m_root + "_0380", getLong("mF" + m_root + "_0550"));
						setLong("mF" + m_root + "_0451", getLong("mF" + m_root + "_0616"));
					}
					setLong("mF" + m_root + "_0355", getLong("mF" + m_root + "_0335") - getLong("mF" + m_root + "_0345"));
					setLong("mF" + m_root + "_0443", getLong("mF" + m_root + "_0439") - getLong("mF" + m_root + "_0441"));
					setLong("mF" + m_root + "_0370", getLongTotal("mF" + m_root + "_", "0325,0355,0358"));
					setLong("mF" + m_root + "_0447", getLongTotal("mF" + m_root + "_", "0437,0443,0445"));

					// Operating costs are scaled by the same ratio as the depreciation basis
					// before the depreciation amount is added.
					setLong("mF" + m_root + "_0375", getLong("mF" + m_root + "_0370") * getFloat("fF" + m_root + "_0155"));
					setLong("mF" + m_root + "_0449", getLong("mF" + m_root + "_0447") * getFloat("fF" + m_root + "_0225"));
					
					setLong("mF" + m_root + "_0383", getLong("mF" + m_root + "_0375") + getLong("mF" + m_root + "_0380"));
					setLong("mF" + m_root + "_0453", getLong("mF" + m_root + "_0449") + getLong("mF" + m_root + "_0451"));

					setLong("mF" + m_root + "_0010", getLong("mF" + m_root + "_0383") + getLong("mF" + m_root + "_0453"));
				} else {
					setLong("mF" + m_root + "_0010", 0);
				}
			}

			long x1 = getLong("mF" + m_root + "_0010");
			long x2 = getLong("mF" + m_root + "_0013");
			long x3 = getLong("mF" + m_root + "_0017");
			long x4 = getLong("mF" + m_root + "_0023");
			long x5 = getLong("mF" + m_root + "_0025");

			long x6 = setLong("mF" + m_root + "_0027", x1+x2+x3+x4);
			long x7 = setLong("mF" + m_root + "_0031", x5);
			long x8;
			long x9=getLong("mF" + m_root + "_0041");

			x8=setLong("mF" + m_root + "_0033",getLong("mF" + m_root + "_0032")-x9);

			long x10=nsetLong("mF" + m_root + "_0100",x6-x8);
			long x11=nsetLong("mF" + m_root + "_0105",x7-x9);


			// Only the root "2106", in any letter case, reads the primary 1040 fields; every other
			// root, including "2106S", reads the secondary ones and writes 0369ES.
			if (string.Equals(m_root, "2106", StringComparison.OrdinalIgnoreCase)) {
				setString("rF" + m_root + "_0007", getString("rF1040_0060A")); 
				// 0008 is filled from the 1040 only when it is empty, so an entered value is kept.
				if (isNull("sF" + m_root + "_0008")) {
					setString("sF" + m_root + "_0008", getString("sF1040_1323"));
				}
				setString("ssnF" + m_root + "_0009", getString("ssnF1040_0010"));
				if (!string.Equals(getString("ssnF" + m_root + "_0009"), getString("einCOID"), StringComparison.OrdinalIgnoreCase)) {
					this.addError("Must equal primary SSN", "ssnF" + m_root + "_0009");
				}

				// Negated sum of (x6 - x8) and (x7 - x9): x6 5000, x7 800, x8 1000 and x9 200 give
				// 1000 + 200 - 5000 - 800 = -4600.
				nsetLong("mF1040_0369E", x8 + x9 - x6 - x7);
			} else {
				setString("rF" + m_root + "_0007", getString("sF1040_0070")); 
				if (isNull("sF" + m_root + "_0008")) {
					setString("sF" + m_root + "_0008", getString("sF1040_1327"));
				}
				setString("ssnF" + m_root + "_0009", getString("ssnF1040_0030"));
				if (!string.Equals(getString("ssnF" + m_root + "_0009"), getString("ssnF1040_0030"), StringComparison.OrdinalIgnoreCase)) {
					this.addError("Must equal secondary SSN", "ssnF" + m_root + "_0009");
				}

				nsetLong("mF1040_0369ES", x8 + x9 - x6 - x7);
			}
			if (isNull("rF" + m_root + "_0007")) {
				this.addError("You must answer this question", "rF" + m_root + "_0007");
			}

			if (isNull("ssnF" + m_root + "_0009")) {
				this.addError("You must answer this question", "ssnF" + m_root + "_0009");
			}

			long tmp = setLong("mF" + m_root + "_0115", x10);
			// Half of x11 is added to x10: x10 4000 and x11 600 give 4300 in 0125, and a positive
			// total sets the P flag.
			long tmp2 = setLong("mF" + m_root + "_0120", x11*0.50);
			long tmp3 = setLong("mF" + m_root + "_0125", tmp+tmp2);

			pFlag("P"+ m_root, tmp3 > 0);
			addMsg("10.", tmp3);

		}

		/// <summary>
		/// Only the leading method text matters, and spaced and unspaced spellings are both
		/// accepted. Without a date, any non-empty name other than the two DB forms falls to the SL
		/// label; with a date, an unrecognized name gives an empty string.
		/// </summary>
		public virtual string getDepr(string in_method, java.util.Date in_date) {

			string result = "";
			if (in_date == null) {
				if (string.Equals(in_method, "", StringComparison.OrdinalIgnoreCase)) {
					result = "";
				} else if (in_method.StartsWith("200 DB", StringComparison.Ordinal) || in_method.StartsWith("200DB", StringComparison.Ordinal)) {
					result = "200 DB 5.76%";
				} else if (in_method.StartsWith("150 DB", StringComparison.Ordinal) || in_method.StartsWith("150DB", StringComparison.Ordinal)) {
					result = "150 DB 8.33%";
				} else { // "SL"
					result = "SL 10%";
				}
			} else {	
				// Cut-offs are tested in increasing order with a strict before, so the first one
				// the date precedes wins. A date equal to a cut-off gets the next bracket's label,
				// and a date past the last cut-off gets the final else label.
				if (in_method.StartsWith("200 DB", StringComparison.Ordinal) || in_method.StartsWith("200DB", StringComparison.Ordinal)) {
					if (in_date.before(new java.util.Date("10/01/2004"))) {
						result = "200 DB 5.76%";
					} else if (in_date.before(new java.util.Date("01/01/2005"))) {
						result = "200 DB 9.58%";
					} else if (in_date.before(new java.util.Date("10/01/2005"))) {
						result = "200 DB 11.52%";
					} else if (in_date.before(new java.util.Date("01/01/2006"))) {
						result = "200 DB 10.94%";
					} else if (in_date.before(new java.util.Date("10/01/2006"))) {
						result = "200 DB 11.52%";
					} else if (in_date.before(new java.util.Date("01/01/2007"))) {
						result = "200 DB 13.68%";
					} else if (in_date.before(new java.util.Date("10/01/2007"))) {
						result = "200 DB 19.2%";
					} else if (in_date.before(new java.util.Date("01/01/2008"))) {
						result = "200 DB 22.8%";
					} else if (in_date.before(new java.util.Date("10/01/2008"))) {
						result = "200 DB 32%";
					} else if (in_date.before(new java.util.Date("01/01/2009"))) {
						result = "200 DB 38%";
					} else if (in_date.before(new java.util.Date("10/01/2009"))) {
						result = "200 DB 20%";
					} else {
						result = "200 DB 5%";
					}
				} else if (in_method.StartsWith("150 DB", StringComparison.Ordinal) || in_method.StartsWith("150DB", StringComparison.Ordinal)) {
					if (in_date.before(new java.util.Date("10/01/2004"))) {
						result = "150 DB 8.33%";
					} else if (in_date.before(new java.util.Date("01/01/2005"))) {
						result = "150 DB 14.35%";
					} else if (in_date.before(new java.util.Date("10/01/2005"))) {
						result = "150 DB 16.66%";
					} else if (in_date.before(new java.util.Date("01/01/2006"))) {
						result = "150 DB 16.41%";
					} else if (in_date.before(new java.util.Date("10/01/2006"))) {
						result = "150 DB 16.66%";
					} else if (in_date.before(new java.util.Date("01/01/2007"))) {
						result = "150 DB 16.4%";
					} else if (in_date.before(new java.util.Date("10/01/2007"))) {
						result = "150 DB 17.85%";
					} else if (in_date.before(new java.util.Date("01/01/2008"))) {
						result = "150 DB 20.21%";
					} else if (in_date.before(new java.util.Date("10/01/2008"))) {
						result = "150 DB 25.5%";
					} else if (in_date.before(new java.util.Date("01/01/2009"))) {
						result = "150 DB 28.88%";
					} else if (in_date.before(new java.util.Date("10/01/2009"))) {
						result = "150 DB 15%";
					} else {
						result = "150 DB 3.75%";
					}
				} else if (in_method.StartsWith("SL", StringComparison.Ordinal) || in_method.StartsWith("S/L", StringComparison.Ordinal)) {
					if (in_date.before(new java.util.Date("10/01/2004"))) {
						result = "SL 10%";
					} else if (in_date.before(new java.util.Date("01/01/2005"))) {
						result = "SL 17.5%";
					} else if (in_date.before(new java.util.Date("01/01/2009"))) {
						result = "SL 20%";
					} else if (in_date.before(new java.util.Date("10/01/2009"))) {
						result = "SL 10%";
					} else {
						result = "SL 2.5%";
					}
				} else {
					result = "";
				}
			}
			return result;
		}
	}
}
