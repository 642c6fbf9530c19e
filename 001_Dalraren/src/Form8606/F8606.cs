/*
 * Computes the non-deductible IRA form for either spouse. NonDeductibleIra uses the field prefix
 * "8606", and NonDeductibleIraSecondary replaces it with "8606S", so one docalc writes two
 * separate field sets. Identity fields are copied from primary or secondary 1040 fields depending
 * on that prefix. Parts I, II and III each run only when their rbF flag is set. Part II reads
 * 0235, which Part I's calculating branch writes earlier in the same pass. The P flag ends true
 * when any part is selected and false when none is.
 */
using System;

namespace Dalraren.Form8606
{
	public class NonDeductibleIra : @base.TaxCalculation
	{
		/// <summary>
		/// Prefix spliced into every field name read or written; a subclass constructor overwrites
		/// it after base() has set it, so the value is fixed before docalc runs.
		/// </summary>
		public string m_root;
		public NonDeductibleIra()
		{
			m_root = "8606";
		}
		
		public override void  docalc()
		{
			addTitle("Form 8606 Non-Deductible IRAs");
			
			setBoolean("rbF" + m_root, true);
			
			// The upper-cased comparison means only the exact primary prefix takes this branch;
			// "8606S" falls to the secondary-SSN branch.
			if (m_root.ToUpper().Equals("8606"))
			{
				setString("rF" + m_root + "_0009", getString("rF1040_0060B"));
				setString("ssnF" + m_root + "_0010", getString("einCOID"));
				if (!getString("ssnF" + m_root + "_0010").ToUpper().Equals(getString("einCOID").ToUpper()))
				{
					addError("Must equal primary SSN", "ssnF" + m_root + "_0010");
				}
			}
			else
			{
				setString("rF" + m_root + "_0009", getString("sF1040_0070B"));
				setString("ssnF" + m_root + "_0010", getString("ssnF1040_0030"));
				if (!getString("ssnF" + m_root + "_0010").ToUpper().Equals(getString("ssnF1040_0030").ToUpper()))
				{
					addError("Must equal secondary SSN", "ssnF" + m_root + "_0010");
				}
			}
			// These checks run after the copies, so an empty source field on the 1040 shows up as
			// an error on this form's own field.
			if (isNull("rF" + m_root + "_0009"))
			{
				addError("You must answer this question", "rF" + m_root + "_0009");
			}
			if (isNull("ssnF" + m_root + "_0010"))
			{
				addError("You must answer this question", "ssnF" + m_root + "_0010");
			}
			
			//Part I
			
			if (B("rbF" + m_root + "_I"))
			{
				
				setBoolean("P" + m_root, true);
				
				//Line 1
				
				
                long f8606_I_0162 = setLong("mF" + m_root + "_0162", getLong("mF" + m_root + "_0100") + getLong("mF" + m_root + "_0105"));
				
				//Line 2
				
				
                long f8606_I_0166 = setLong("mF" + m_root + "_0166", f8606_I_0162 - getLong("mF" + m_root + "_0164"));
				
				// When 0170 and 0180 are both zero, the ratio lines are zeroed and the division by
				// 0190 never runs.
				if (getLong("mF" + m_root + "_0170") == 0 && getLong("mF" + m_root + "_0180") == 0)
				{
					
					//Line 3, Line 4, Line 5, Line 6
					setLong("mF" + m_root + "_0190", 0);
					setFloat("mF" + m_root + "_0225", 0);
					setLong("mF" + m_root + "_0235", 0);
					setLong("mF" + m_root + "_0245", 0);
					setLong("mF" + m_root + "_0250", 0);
					setLong("mF" + m_root + "_0260", f8606_I_0162);
					setLong("mF" + m_root + "_0265", 0);
					setLong("mF" + m_root + "_0275", 0);
				}
				else
				{
					
					//Line 3
					
					
					long f8606_I_0190 = setLong("mF" + m_root + "_0190", getLong("mF" + m_root + "_0170") + getLong("mF" + m_root + "_0180") + getLong("mF" + m_root + "_0185"));
					
					//Line 4
					
					
					float f8606_I_0225 = setFloat("mF" + m_root + "_0225", System.Math.Min(1, (float)f8606_I_0166 / f8606_I_0190));
					
					//Line 5
					
					
					long f8606_I_0235 = setLong("mF" + m_root + "_0235", getLong("mF" + m_root + "_0185") * f8606_I_0225);
					
					//Line 6
					
					
					long f8606_I_0245 = setLong("mF" + m_root + "_0245", getLong("mF" + m_root + "_0180") * f8606_I_0225);
					
					//Line 7
					
					
					long f8606_I_0250 = setLong("mF" + m_root + "_0250", f8606_I_0235 + f8606_I_0245);
					
					//Line 8
					
					
					setLong("mF" + m_root + "_0260", f8606_I_0162 - f8606_I_0250);
					
					//Line 9
					
					
					long f8606_I_0265 = setLong("mF" + m_root + "_0265", getLong("mF" + m_root + "_0180") - f8606_I_0245);
					
					//Line 10
					
					
					long f8606_I_0270 = getLong("mF" + m_root + "_0270");
					
					//Line 11
					
					
					setLong("mF" + m_root + "_0275", f8606_I_0265 - f8606_I_0270);
				}
			}
			
			//Part II
			
			if (B("rbF" + m_root + "_II"))
			{
				
				setBoolean("P" + m_root, true);
				
				//Line 13
				
				
				long f8606_II_0338 = setLong("mF" + m_root + "_0338", getLong("mF" + m_root + "_0185"));
				
				//Line 14
				
				
				long f8606_II_0342 = setLong("mF" + m_root + "_0342", getLong("mF" + m_root + "_0235"));
				
				//Line 15
				
				
				setLong("mF" + m_root + "_0344", f8606_II_0338 - f8606_II_0342);
			}
			
			//Part III
			
			if (B("rbF" + m_root + "_III"))
			{
				
				// Part III is a chain of subtractions. For example, 0351 = 5000, 0353 = 1000, 0361
				// = 500 and zero for 0368 and 0372 give 4000 in 0358, 3500 in 0363, 3500 in 0370
				// and 3500 in 0376.
				setBoolean("P" + m_root, true);
				
				//Line 16
				
				long f8606_III_0351 = getLong("mF" + m_root + "_0351");
				
				//Line 17
				
				
				long f8606_III_0353 = getLong("mF" + m_root + "_0353");
				
				//Line 18
				
				
				long f8606_III_0358 = nsetLong("mF" + m_root + "_0358", f8606_III_0351 - f8606_III_0353);
				
				//Line 19
				
				
				long f8606_III_0361 = getLong("mF" + m_root + "_0361");
				
				//Line 20
				
				
				long f8606_III_0363 = setLong("mF" + m_root + "_0363", f8606_III_0358 - f8606_III_0361);
				
				//Line 21
				
				long f8606_III_0368 = getLong("mF" + m_root + "_0368");
				
				//Line 22
				
				
				long f8606_III_0370 = nsetLong("mF" + m_root + "_0370", f8606_III_0363 - f8606_III_0368);
				
				//Line 23
				
				
				long f8606_III_0372 = getLong("mF" + m_root + "_0372");
				
				//Line 24
				
				
				long f8606_III_0376 = nsetLong("mF" + m_root + "_0376", f8606_III_0370 - f8606_III_0372);
			}
			
			// Each selected part set the flag true; this clears it only when no part is selected,
			// so a rerun with all parts off resets it.
			if (!B("rbF" + m_root + "_I") && !B("rbF" + m_root + "_II") && !B("rbF" + m_root + "_III"))
			{
				setBoolean("P" + m_root, false);
			}
		}
	}
	public class NonDeductibleIraSecondary : NonDeductibleIra
	{
		public NonDeductibleIraSecondary() : base()
		{
			// Runs after the base constructor, so every field name becomes F8606S_... and the
			// identity checks compare against the secondary SSN.
			m_root = "8606S";
		}
	}
}
