/*
 * Form calculations that read tax-return fields by name, derive line values and write them back as
 * named fields along with print flags. Each class derives from TaxCalculation and does its work in
 * docalc through getLong, getString, setLong, setString, setBoolean and getLongTotal, so classes
 * share data only through these named fields. KentuckyReturn740 drives the Kentucky return: it
 * runs sub-calculations such as KentuckySchedule2210K through CallSub when their selection flag
 * holds, and reads their outputs back by field name afterwards. When a sub-calculation is skipped,
 * its print flag is cleared and its output field zeroed, so later reads find zero. For that reason
 * the order of steps inside docalc matters.
 */
using System;
using Dalraren;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.util;

namespace Dalraren.Kansas
{

	

	/// <summary>
	/// Kansas Individual Income Taxes Schedule S 
	/// </summary>

	public class KansasIndividualTax :
		Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			bool scheduleSelected = true;
			addTitle("Kansas Individual Income Taxes");
			setBoolean("rbFKSSCHS1",scheduleSelected);
			setLong("mFKS40_0625",getLong("mF1040_0375"));
			setLong("mFKS40_0635",getLong("mF1040_0380") + getLong("mF1040_0394"));
			setLong("mFKS40_0645",getLong("mF1040_0420"));
			setLong("mFKS40_0655",getLong("mF1040_0430"));
			setLong("mFKS40_0665",getLong("mF1040_0440"));
			setLong("mFKS40_0675",getLong("mF1040_0520"));
			setLong("mFKS40_0685",getLong("mF1040_0450"));
			setLong("mFKS40_0695",getLong("mF1040_0470"));
			setLong("mFKS40_0705",getLong("mF1040_0480") + getLong("mF1040_0495"));
			setLong("mFKS40_0715",getLong("mF1040_0510"));
			long line0735 = setLong("mFKS40_0735",getLongTotal("mFKS40_","0630,0640,0650,0660,0670,0680,0690,0700,0710,0720,0730"));
			long line0740 = setLong("mFKS40_0740",getLong("mF1040_0700"));
			long line0750 = setLong("mFKS40_0750",getLong("mF1040_0680"));
			long line0760 = setLong("mFKS40_0760",getLong("mF1040_0697"));
			long line0770 = setLong("mFKS40_0770",getLong("mF1040_0637"));
			long line0780 = setLong("mFKS40_0780",getLong("mF1040_0740"));
			long line0790 = setLong("mFKS40_0790",getLongTotal("mFKS40_","0745,0755,0765,0775,0785"));
			long line0795 = setLong("mFKS40_0795",line0735 - line0790);
			// The companion string holds "-" when the value is negative and a single space
			// otherwise, for example -120 gives "-" and 0 gives " ".
			setString("sFKS40_0795",(line0795 >= 0) ? " " : "-");
			long line0800 = getLong("mFKS40_0800");
			setString("sFKS40_0800",(line0800 >= 0) ? " " : "-");
			long line0805 = setLong("mFKS40_0805",line0795 + line0800);
			long line0810 = setLong("mFKS40_0810",getLong("mFKS40_0360"));
			setString("sFKS40_0810",(line0810 >= 0) ? " " : "-");
			// Ratio scaled by one million, for example 30000 / 60000 gives 500000.
			long line0815 = setLong("mFKS40_0815",1e+06 * line0805 / line0810);
			KansasIndividualTax form  = this;
			string printFlag = "PKSSCHS";
			int printValue;
			if (line0815 == 0)
				printValue = 0;
			else
				printValue = 1;
			form.setBoolean(printFlag,(printValue != 0)?true:false);
			KansasIndividualTax secondForm = this;
			string secondPrintFlag = "PKSSCHS2";
			int secondPrintValue;
			if (line0815 == 0)
				secondPrintValue = 0;
			else
				secondPrintValue = 1;
			secondForm.setBoolean(secondPrintFlag,(secondPrintValue != 0)?true:false);
			setLong("mFKS40_0390",line0815);
		}
		public KansasIndividualTax()
		{
		}
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}

}

namespace Dalraren.Kentucky
{

	using Dalraren;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using java.lang;

	/// <summary>
	/// Kentucky Pension Income Exclusion 
	/// </summary>
	public class KentuckyPensionExclusion : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			bool scheduleSelected = true;
			addTitle("Kentucky Pension Income Exclusion");
			setBoolean("rbFKY2210K",scheduleSelected);
			long line0060 = setLong("mFKYK_0060",getLong("mFKY74_0355"));
			long line0065 = setLong("mFKYK_0065",line0060 * 0.67);
			long line0070 = getLong("mFKYK_0070");
			long line0110;
			if (line0070 >= line0065)
			{
				long line0080 = getLong("mFKYK_0080");
				long line0085 = setLong("mFKYK_0085",getLong("mFKY74_0480"));
				long line0090 = setLong("mFKYK_0090",getLong("mFKY74_0455"));
				long line0095 = setLong("mFKYK_0095",line0090 * 0.7);
				long line0100 = setLong("mFKYK_0100",getLong("mFKY74_0480"));
				long line0105 = nsetLong("mFKYK_0105",line0095 - line0100);
				line0110 = setLong("mFKYK_0110",java.lang.Math.max(25d,line0105 * 0.1));
			}
			else
			{
				long line0085 = setLong("mFKYK_0085",0);
				long line0090 = setLong("mFKYK_0090",0);
				long line0095 = setLong("mFKYK_0095",0);
				long line0100 = setLong("mFKYK_0100",0);
				long line0105 = setLong("mFKYK_0105",0);
				line0110 = setLong("mFKYK_0110",0);
			}
			setBoolean("PKY2210K",(line0110 > 0)?true:false);
		}
		public KentuckyPensionExclusion()
		{
		}
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}



}

namespace Dalraren.Kentucky
{

	using Dalraren;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using java.lang;

	/// <summary>
	/// Kentucky 2210K 
	/// </summary>
	public class KentuckySchedule2210K : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			bool scheduleSelected = true;
			addTitle("Kentucky 2210K");
			setBoolean("rbFKY2210K",scheduleSelected);
			if (B("rbFKYSK_0053") || B("rbFKYSK_0075"))
			{
				if (B("rbFKYSK_0075"))
				{
					setLong("mFKYSK_0085",getLong("mFKY74_0560"));
				}
				else
				{
					setLong("mFKYSK_0085",0);
				}
				setLong("mFKYSK_0060",0);
				setLong("mFKYSK_0065",0);
				setLong("mFKYSK_0090",0);
				setLong("mFKYSK_0093",0);
				setLong("mFKYSK_0095",0);
				setLong("mFKYSK_0100",0);
				setLong("mFKYSK_0102",0);
				setLong("mFKYSK_0103",0);
				setLong("mFKYSK_0105",0);
				setLong("mFKYSK_0110",0);
				setLong("mFKY74_0610",0);
				setBoolean("PKYSK",true);
			}
			else
			{
				// Reads mFKY74_0355, 0560, 0530 and 0680. The caller must therefore have set those
				// fields before this runs.
				long line0060 = setLong("mFKYSK_0060",getLong("mFKY74_0355"));
				long line0065 = setLong("mFKYSK_0065",line0060 * 0.67);
				long line0070 = getLong("mFKYSK_0070");
				long line0080 = getLong("mFKYSK_0080");
				long line0085 = setLong("mFKYSK_0085",getLong("mFKY74_0560"));
				long line0090 = setLong("mFKYSK_0090",getLong("mFKY74_0530"));
				long line0092 = getLong("mFKYSK_0092");
				long line0093 = setLong("mFKYSK_0093",line0090 + line0092);
				long line0095 = setLong("mFKYSK_0095",line0093 * 0.7);
				long line0100 = setLong("mFKYSK_0100",getLong("mFKY74_0560"));
				long line0102 = setLong("mFKYSK_0102",getLong("mFKY74_0680"));
				long line0103 = setLong("mFKYSK_0103",line0100 + line0102);
				long line0105 = nsetLong("mFKYSK_0105",line0095 - line0103);
				long line0110 = setLong("mFKYSK_0110",line0105 != 0 ? java.lang.Math.max(25d,line0105 * 0.1) : 0.0);
				setLong("mFKY74_0610",line0110);
				KentuckySchedule2210K form = this;
				string printFlag = "PKYSK";
				int printValue;
				if ((0 >= line0110) && !B("rbFKYSK_0050") && !B("rbFKYSK_0055") && !B("rbFKYSK_0053"))
				   printValue = 0;
				  else
				   printValue = 1;
				form.setBoolean(printFlag,(printValue != 0)?true:false);

			}
		}
		public KentuckySchedule2210K()
		{
		}
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}



}

namespace Dalraren.Kentucky
{

	using Dalraren;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using java.lang;

	/// <summary>
	/// Declares only a constructor and the clone override and adds no docalc of its own;
	/// KentuckyWorksheetPlaceholderB below has the same shape.
	/// </summary>
	public class KentuckyWorksheetPlaceholderA : Dalraren.@base.TaxCalculation
	{
		public KentuckyWorksheetPlaceholderA()
		{
		}
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}



}

namespace Dalraren.Kentucky
{

	using Dalraren;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using java.lang;

	public class KentuckyWorksheetPlaceholderB : Dalraren.@base.TaxCalculation
	{
		public KentuckyWorksheetPlaceholderB()
		{
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public override object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}



}

namespace Dalraren.Kentucky
{

	using Dalraren;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using java.lang;

	/// <summary>
	/// Kentucky 740 Individual Income Tax Return
	/// </summary>
	public class KentuckyReturn740 : Dalraren.@base.TaxCalculation
	{
		/// <summary>
		/// Builds the Kentucky 740 return in one pass. It fills the header and filing status,
		/// places dependents into fixed slots and counts exemptions. It then derives income and tax
		/// for the two columns, applies credits and the family-size reduction, and ends on either
		/// the overpayment lines or the balance-due lines. Sub-calculations run inline, so every
		/// line they produce must be read after its CallSub.
		/// </summary>
		public override void  docalc()
		{
			bool flagValue = true;
			setString("sFKY74_0300F1L10","TAXSOFTWAR");
			setString("sFKY74_0300F11L31",getString("rFPREP_1340"));
			setString("telFKY74_0300F42L10",getString("telFPREP_1420"));
			setString("sFKY74_0300F52L13",getString("chFPREP_1338"));
			setLong("mFKY74_FSIZE",5);
			setLong("mFKY74_FMULT",100);
			setString("sFKY74_0320F79CV","V");
			setBoolean("rbFKY74_0320F80CN",B("") ^ flagValue);
			setBoolean("rbFKY74_BREAKFORMS",false);
			setBoolean("rbFKY74_PACKEDFORMS",true);
			addTitle("Kentucky 740 Individual Income Tax Return Full-Year Residents Only");
			// The first matching federal status wins: statuses 1, 4 and 5 all check box C1, status
			// 2 checks C3 and status 3 checks C4.
			if (!B("") && !B("") && !B("") && !B(""))
			{
				if (B("rbF1040_FS1"))
				{
					setBoolean("rbFKY74_0305F3C1",true);
				}
				else if (B("rbF1040_FS2"))
				{
					setBoolean("rbFKY74_0305F3C3",true);
				}
				else if (B("rbF1040_FS3"))
				{
					setBoolean("rbFKY74_0305F3C4",true);
				}
				else if (B("rbF1040_FS4"))
				{
					setBoolean("rbFKY74_0305F3C1",true);
				}
				else if (B("rbF1040_FS5"))
				{
					setBoolean("rbFKY74_0305F3C1",true);
				}
			}
			long dependentIndex = 0;
			long childCount = 0;
			long otherCount = 0;
			// Walks dependents by index from 0 and stops at the first index whose name field is
			// null, so a gap ends the list. Each dependent goes to the child group or the other
			// group according to its relationship text.
			for (;!isNull(new StringBuffer().append("rF1040_0170_").append(dependentIndex).ToString());dependentIndex++)
			{
				string relationship = getString(new StringBuffer().append("sF1040_0177_").append(dependentIndex).ToString());
				// Compared without regard to case; PARENT is counted with the child group here.
				if (StringImpl.equalsIgnoreCase(relationship,"CHILD") || StringImpl.equalsIgnoreCase(relationship,"FOSTERCHILD") || StringImpl.equalsIgnoreCase(relationship,"GRANDCHILD") || StringImpl.equalsIgnoreCase(relationship,"SON") || StringImpl.equalsIgnoreCase(relationship,"DAUGHTER") || StringImpl.equalsIgnoreCase(relationship,"PARENT"))
				{
					childCount++;
					// Only the first three child-group dependents fill form slots; any later ones
					// are counted but not placed.
					if (childCount == 1)
					{
						setString("sFKY74_0305F34L10",getString("rF1040_0170_" + dependentIndex));
						setString("sFKY74_0305F44L15",getString("sF1040_0171_" + dependentIndex));

						// An SSN slot that has been overridden is left as is; otherwise it takes
						// the dependent's SSN.
						if (!isOverride("ssnFKY74_0305F59L9"))
						{
							setString("ssnFKY74_0305F59L9",getString("ssnF1040_0175_" + dependentIndex));

						}
						setString("sFKY74_0325F1L20",getString("sF1040_0177_" + dependentIndex));

					}
					else if (childCount == 2)
					{
						setString("sFKY74_0310F1L10",getString("rF1040_0170_" + dependentIndex));
						setString("sFKY74_0310F11L15",getString("sF1040_0171_" + dependentIndex));

						if (!isOverride("ssnFKY74_0310F26L9"))
						{
							setString("ssnFKY74_0310F26L9",getString("ssnF1040_0175_" + dependentIndex));

						}
						setString("sFKY74_0325F21L20",getString("sF1040_0177_" + dependentIndex));

					}
					else if (childCount == 3)
					{
						setString("sFKY74_0310F37L10",getString("rF1040_0170_" + dependentIndex));
						setString("sFKY74_0310F47L15",getString("sF1040_0171_" + dependentIndex));

						if (!isOverride("ssnFKY74_0310F62L9"))
						{
							setString("ssnFKY74_0310F62L9",getString("ssnF1040_0175_" + dependentIndex));

						}
						setString("sFKY74_0325F41L20",getString("sF1040_0177_" + dependentIndex));

					}
				}
				else
				{
					// The other group has four slots; a fifth or later dependent is counted but
					// not placed.
					otherCount++;
					if (otherCount == 1)
					{
						setString("sFKY74_0315F1L10",getString("rF1040_0170_" + dependentIndex));
						setString("sFKY74_0315F11L15",getString("sF1040_0171_" + dependentIndex));
						if (!isOverride("ssnFKY74_0315F26L9"))
						{
							setString("ssnFKY74_0315F26L9",getString("ssnF1040_0175_" + dependentIndex));
						}
					}
					else if (otherCount == 2)
					{
						setString("sFKY74_0315F41L10",getString("rF1040_0170_" + dependentIndex));
						setString("sFKY74_0315F51L15",getString("sF1040_0171_" + dependentIndex));

						if (!isOverride("ssnFKY74_0315F66L9"))
						{
							setString("ssnFKY74_0315F66L9",getString("ssnF1040_0175_" + dependentIndex));

						}
					}
					else if (otherCount == 3)
					{
						setString("sFKY74_0320F1L10",getString("rF1040_0170_" + dependentIndex));
						setString("sFKY74_0320F11L15",getString("sF1040_0171_" + dependentIndex));

						if (!isOverride("ssnFKY74_0320F26L9"))
						{
							setString("ssnFKY74_0320F26L9",getString("ssnF1040_0175_" + dependentIndex));

						}
					}
					else if (otherCount == 4)
					{
						setString("sFKY74_0320F35L10",getString("rF1040_0170_" + dependentIndex));
						setString("sFKY74_0320F45L15",getString("sF1040_0171_" + dependentIndex));

						if (!isOverride("ssnFKY74_0320F60L9"))
						{
							setString("ssnFKY74_0320F60L9",getString("ssnF1040_0175_" + dependentIndex));

						}
					}
				}
			}
			
			// Blanks every slot this run did not fill, so names left from an earlier run with more
			// dependents are cleared. Overridden SSN slots are kept in every case.
			if (childCount < 1)
			{
				setString("sFKY74_0305F34L10","");
				setString("sFKY74_0305F44L15","");

				if (!isOverride("ssnFKY74_0305F59L9"))
				{
					setString("ssnFKY74_0305F59L9","");

				}
				setString("sFKY74_0325F1L20","");

			}
			if (childCount < 2)
			{
				setString("sFKY74_0310F1L10","");
				setString("sFKY74_0310F11L15","");

				if (!isOverride("ssnFKY74_0310F26L9"))
				{
					setString("ssnFKY74_0310F26L9","");

				}
				setString("sFKY74_0325F21L20","");

			}
			if (childCount < 3)
			{
				setString("sFKY74_0310F37L10","");
				setString("sFKY74_0310F47L15","");

				if (!isOverride("ssnFKY74_0310F62L9"))
				{
					setString("ssnFKY74_0310F62L9","");

				}
				setString("sFKY74_0325F41L20","");

			}
			if (otherCount < 1)
			{
				setString("sFKY74_0315F1L10","");
				setString("sFKY74_0315F11L15","");
				if (!isOverride("ssnFKY74_0315F26L9"))
				{
					setString("ssnFKY74_0315F26L9","");
				}
			}
			if (otherCount < 2)
			{
				setString("sFKY74_0315F41L10","");
				setString("sFKY74_0315F51L15","");

				if (!isOverride("ssnFKY74_0315F66L9"))
				{
					setString("ssnFKY74_0315F66L9","");

				}
			}
			if (otherCount < 3)
			{
				setString("sFKY74_0320F1L10","");
				setString("sFKY74_0320F11L15","");

				if (!isOverride("ssnFKY74_0320F26L9"))
				{
					setString("ssnFKY74_0320F26L9","");

				}
			}
			if (otherCount < 4)
			{
				setString("sFKY74_0320F35L10","");
				setString("sFKY74_0320F45L15","");

				if (!isOverride("ssnFKY74_0320F60L9"))
				{
					setString("ssnFKY74_0320F60L9","");

				}
			}
			// Adds 1 for each of the ten listed flags that holds, so the count ranges from 0 to
			// 10.
			long exemptions14 = setLong("mFKY74_0305F14L2",(!B("rbF1040_SIGNED") ? 0 : 1) + (!B("rbF8379") ? 0 : 1) + (!B("rbF1040_FS1") ? 0 : 1) + (!B("rbF1040_FS2") ? 0 : 1) + (!B("rbF1040_FS3") ? 0 : 1) + (!B("rbF1040_FS4") ? 0 : 1) + (!B("rbF1040_FS5") ? 0 : 1) + (!B("PBLIND_SELF") ? 0 : 1) + (!B("PBLIND_SPOUSE") ? 0 : 1) + (!B("rbFKY74_0305F12C6") ? 0 : 1));
			long exemptions16 = setLong("mFKY74_0305F16L2",getLong("mF1040_0240"));
			long exemptions18 = setLong("mFKY74_0305F18L2",getLong("mF1040_0247"));
			long exemptions20 = setLong("mFKY74_0305F20L2",getLong("mF1040_0350"));
			long exemptions22 = setLong("mFKY74_0305F22L2",exemptions14 + exemptions16 + exemptions18 + exemptions20);
			long exemptions24 = getLong("mFKY74_0305F24L2");
			long exemptions26 = setLong("mFKY74_0305F26L2",exemptions22 - exemptions24);
			long credit28 = setLong("mFKY74_0305F28L3",exemptions24 * 20);
			long credit31 = setLong("mFKY74_0305F31L3",exemptions26 * 20);
			if (B("rbFKY8582K"))
			{
				CallSub(new Form8582Kentucky());
			}
			else
			{
				setBoolean("PKY82",false);
			}
			long line0350 = getLong("mFKY74_0350");
			long line0355 = setLong("mFKY74_0355",getLong("mF1040_0750") - line0350);
			if (B("rbFKY740M"))
			{
				CallSub(new FederalAgiModification());
			}
			else
			{
				setBoolean("PKYSM",false);
			}
			// When Schedule M is not flagged to print, whether because it was skipped or because
			// it cleared its own flag, its four adjustment lines are zeroed before being read.
			if (!B("PKYSM"))
			{
				setLong("mFKY74_0360",0);
				setLong("mFKY74_0365",0);
				setLong("mFKY74_0380",0);
				setLong("mFKY74_0385",0);
			}
			long line0360 = getLong("mFKY74_0360");
			long line0365 = getLong("mFKY74_0365");
			long line0370 = setLong("mFKY74_0370",line0350 + line0360);
			long line0375 = setLong("mFKY74_0375",line0355 + line0365);
			long line0380 = getLong("mFKY74_0380");
			long line0385 = getLong("mFKY74_0385");
			long line0390 = nsetLong("mFKY74_0390",line0370 - line0380);
			long line0395 = nsetLong("mFKY74_0395",line0375 - line0385);
			if (B("rbFKY740A"))
			{
				CallSub(new ItemizedDeductions740A());
			}
			else
			{
				setBoolean("PKYA",false);
			}
			long line0400;
			long line0405;
			// Without the itemized schedule, the second column uses a fixed 2190. The first column
			// gets 2190 only when the 8815 flag holds, otherwise 0.
			if (!B("PKYA"))
			{
				if (B("rbF8815"))
				{
					line0400 = setLong("mFKY74_0400",2190);
				}
				else
				{
					line0400 = setLong("mFKY74_0400",0);
				}
				line0405 = setLong("mFKY74_0405",2190);
			}
			else
			{
				line0400 = getLong("mFKY74_0400");
				line0405 = getLong("mFKY74_0405");
			}
			long line0410 = nsetLong("mFKY74_0410",line0390 - line0400);
			long line0415 = nsetLong("mFKY74_0415",line0395 - line0405);
			if (B("rbFKY740J"))
			{
				CallSub(new ScheduleJCalc());
			}
			else
			{
				setBoolean("PKYSJ",false);
			}
			long line0420;
			long line0425;
			if (B("rbF8863"))
			{
				line0420 = setLong("mFKY74_0420",CalcTax(exemptions24,line0410));
				line0425 = setLong("mFKY74_0425",CalcTax(exemptions26,line0415));
			}
			else
			{
				line0420 = setLong("mFKY74_0420",0);
				setBoolean("rbFKY74_0320F77",B("PKYSJ"));
				if (B("PKYSJ"))
				{
					line0425 = setLong("mFKY74_0425",getLong("mFKYSJ_0220"));
				}
				else
				{
					line0425 = setLong("mFKY74_0425",CalcTax(exemptions26,line0415));
				}
			}
			long line0430 = getLong("mFKY74_0430");
			long line0435 = getLong("mFKY74_0435");
			long line0440 = setLong("mFKY74_0440",line0420 + line0430);
			long line0445 = setLong("mFKY74_0445",line0425 + line0435);
			// The three worksheets must run before the credit totals below, because those totals
			// include the fields they write (0680, 0805 and 0875); a skipped worksheet has its
			// field zeroed instead.
			if (B("rbFKY740WA"))
			{
				CallSub(new ckywkshta());
			}
			else
			{
				setBoolean("PKYWA",false);
				setLong("mFKY74_0680",0);
			}
			if (B("rbFKY740WC"))
			{
				CallSub(new ckywkshtce());
			}
			else
			{
				setBoolean("PKYWC",false);
				setLong("mFKY74_0805",0);
			}
			if (B("rbFKY740WD"))
			{
				CallSub(new ckywkshtde());
			}
			else
			{
				setBoolean("PKYWD",false);
				setLong("mFKY74_0875",0);
			}
			long line0785 = setLong("mFKY74_0785",getLongTotal("mFKY74_","0800,0655,0665,0675,0685,0695,0705,0715,0725,0735,0745,0755,0765,0775,0810,0820,0830"));
			long line0450 = setLong("mFKY74_0450",line0785);
			long line0790 = setLong("mFKY74_0790",getLongTotal("mFKY74_","0805,0660,0670,0680,0690,0700,0710,0720,0730,0740,0750,0760,0770,0780,0815,0825,0835"));
			long line0455 = setLong("mFKY74_0455",line0790);
			long line0460 = nsetLong("mFKY74_0460",line0440 - line0450);
			long line0465 = nsetLong("mFKY74_0465",line0445 - line0455);
			long line0470 = setLong("mFKY74_0470",credit28);
			long line0475 = setLong("mFKY74_0475",credit31);
			long line0480 = nsetLong("mFKY74_0480",line0460 - line0470);
			long line0485 = nsetLong("mFKY74_0485",line0465 - line0475);
			long line0490 = setLong("mFKY74_0490",line0480 + line0485);
			// Family size is 1 to 4 from the first of boxes B1 to B4 that holds, and 0 when none
			// does.
			long familySize = !B("rbFKY74_0515BoxB1") ? !B("rbFKY74_0515BoxB2") ? !B("rbFKY74_0515BoxB3") ? !B("rbFKY74_0515BoxB4") ? 0 : 4 : 3 : 2 : 1;
			long line0495 = setLong("mFKY74_0495",line0490 * getFamilySizeTax(line0390 + line0395,familySize) / 100d);
			long line0500 = nsetLong("mFKY74_0500",line0490 - line0495);
			if (B("rbFKY8863K"))
			{
				CallSub(new Form8863Kentucky());
			}
			else
			{
				setBoolean("PKY73",false);
				setLong("mFKY74_0510",0);
			}
			long line0510 = getLong("mFKY74_0510");
			long line0515 = setLong("mFKY74_0515",line0500 - line0510);
			long line0520 = setLong("mFKY74_0520",!B("PSCH2") && !B("P2441") ? 0 : getLong("mFSCH2_0339"));
			long line0525 = setLong("mFKY74_0525",line0520 * 0.2);
			long line0870 = nsetLong("mFKY74_0870",line0515 - line0525);
			long line0875 = getLong("mFKY74_0875");
			long line0530 = nsetLong("mFKY74_0530",line0870 - line0875);
			long line0535 = getLong("mFKY74_0535");
			long line0540 = setLong("mFKY74_0540",line0530 + line0535);
			long line0545 = setLong("mFKY74_0545",getW2StateWithholding("KY"));
			long line0550 = getLong("mFKY74_0550");
			setLong("mFKY74_0555",0);
			long line0560 = setLong("mFKY74_0560",line0545 + line0550);
			long line0570 = getLong("mFKY74_0570");
			long line0575 = getLong("mFKY74_0575");
			long line0580 = getLong("mFKY74_0580");
			long line0585 = getLong("mFKY74_0585");
			long line0595 = getLong("mFKY74_0595");
			if ((line0560 > line0540))
			{
				long line0565 = nsetLong("mFKY74_0565",line0560 - line0540);
				long line0590 = setLong("mFKY74_0590",line0570 + line0575 + line0580 + line0585);
				long line0600 = nsetLong("mFKY74_0600",line0565 - line0590 - line0595);
				long line0605 = setLong("mFKY74_0605",0);
				long line0630 = setLong("mFKY74_0630",0);
				long line0635 = setLong("mFKY74_0635",0);
			}
			else
			{
				long line0565 = setLong("mFKY74_0565",0);
				long line0590 = setLong("mFKY74_0590",0);
				long line0600 = setLong("mFKY74_0600",0);
				long line0605 = nsetLong("mFKY74_0605",line0540 - line0560);
				if (B("rbFKY2210K"))
				{
					CallSub(new KentuckySchedule2210K());
				}
				else
				{
					setBoolean("PKYSK",false);
					setLong("mFKY74_0610",0);
				}
				long line0630 = setLong("mFKY74_0630",getLongTotal("mFKY74_","0610,0615,0620,0625"));
				long line0635 = setLong("mFKY74_0635",line0605 + line0630);
			}
		}

		/// <summary>
		/// Graduated tax on the income argument; income of zero or less gives 0. Each bracket
		/// subtracts a constant so the amounts meet at the bracket edges: 3000 gives 60, 5000 gives
		/// 130, 8000 gives 280 and 75000 gives 4166. For example, 10000 gives 580 - 184 = 396.
		/// </summary>
		public static long CalcTax(long m_credits, long inc)
		{
			long tax = 0;
			long income = inc;
			if (inc <= 0)
			{
				tax = 0;
			}
			else if (income <= 3000)
			{
				tax = Utilities.doubleToLong(income * 0.02);
			}
			else if (income <= 4000)
			{
				tax = Utilities.doubleToLong(income * 0.03 - 30);
			}
			else if (income <= 5000)
			{
				tax = Utilities.doubleToLong(income * 0.04 - 70);
			}
			else if (income <= 8000)
			{
				tax = Utilities.doubleToLong(income * 0.05 - 120);
			}
			else if (income <= 75000)
			{
				tax = Utilities.doubleToLong(income * 0.058 - 184);
			}
			else
			{
				tax = Utilities.doubleToLong(income * 0.06 - 334);
			}
			return tax;
		}

		/// <summary>
		/// Returns a percentage from 100 down to 0 in steps of 10, based on where the income falls
		/// among ten ascending limits for the given size. A value at or below the first limit gives
		/// 100, and one above the last gives 0. For size 1, an income of 11000 is above 10830 but
		/// not above 11263, so it gives 90. Any size outside 1 to 4 gives 0.
		/// </summary>
		public static long getFamilySizeTax(long mgi, long in_size)
		{
			long percent = 0;
			if (in_size == 1)
			{
				percent = mgi > 10830 ? mgi > 11263 ? mgi > 11696 ? mgi > 12130 ? mgi > 12563 ? mgi > 12996 ? mgi > 13429 ? mgi > 13754 ? mgi > 14079 ? mgi > 14404 ? 0 : 10 : 20 : 30 : 40 : 50 : 60 : 70 : 80 : 90 : 100;
			}
			else if (in_size == 2)
			{
				percent = mgi > 14570 ? mgi > 15153 ? mgi > 15736 ? mgi > 16318 ? mgi > 16901 ? mgi > 17484 ? mgi > 18067 ? mgi > 18504 ? mgi > 18941 ? mgi > 19378 ? 0 : 10 : 20 : 30 : 40 : 50 : 60 : 70 : 80 : 90 : 100;

			}
			else if (in_size == 3)
			{
				percent = mgi > 18310 ? mgi > 19042 ? mgi > 19775 ? mgi > 20507 ? mgi > 21240 ? mgi > 21972 ? mgi > 22704 ? mgi > 23254 ? mgi > 23803 ? mgi > 24352 ? 0 : 10 : 20 : 30 : 40 : 50 : 60 : 70 : 80 : 90 : 100;

			}
			else if (in_size == 4)
			{
				percent = mgi > 22050 ? mgi > 22932 ? mgi > 23814 ? mgi > 24696 ? mgi > 25578 ? mgi > 26460 ? mgi > 27342 ? mgi > 28004 ? mgi > 28665 ? mgi > 29327 ? 0 : 10 : 20 : 30 : 40 : 50 : 60 : 70 : 80 : 90 : 100;

			}
			return percent;
		}

		public KentuckyReturn740()
		{
		}

		/// <summary>
		/// Calls ObjectImpl.clone and does not use its result; the copy returned comes from
		/// base.MemberwiseClone. The other classes' overrides follow the same steps.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public override object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
