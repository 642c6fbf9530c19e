/*
 * Checks and completes the refund deposit fields. It sets the refund on mF1040_1270 and refuses a
 * bank product choice (chF1040_1465 not starting with "0") unless both rbFESERVICES and rbFPREP
 * are set. For one named provider it fills the first Form 8888 account itself. It then totals the
 * three account amounts, reports missing, extra and wrong-length fields through addError, and
 * fills default choices. Finally it either copies a single account onto the 1040 deposit fields or
 * marks that Form 8888 is needed and how many accounts it holds.
 */
using Dalraren.@base;
using Dalraren;
using System;

namespace Dalraren.f1040refundy9
{
	/// <summary>
	/// Summary description for c1040refund.
	/// </summary>
	public class c1040refund : TaxCalculation
	{
		public c1040refund()
		{
		}


		override public void docalc()
		{
			addTitle("Form 1040 Direct Deposit Refund Information");
			if(B("rbF1040EZ"))
			{
			}
			else
			{
				setLong("mF1040_1270",    (getLong("mF1040_1260") - getLong("mF1040_1280")));
			}//end of if Form 1040
	
			if((!B("rbFESERVICES")) && ((!(getString("chF1040_1465").StartsWith("0"))))) //if not ES and use bank product
			{
				addError("Only E-Services Customers can use Bank Products", "chF1040_1465");
				// Resetting the choice to "0" and clearing the provider keeps the later branches
				// from treating the return as using a bank product.
				setString("chF1040_1465","0");
				setString("chF1040_1465A","");
			}
	
			else if((!B("rbFPREP")) && ((!(getString("chF1040_1465").StartsWith("0"))))) //if not paid preparer and use bank product
			{
				addError("Only Paid Preparers can use Bank Products", "chF1040_1465");
				setString("chF1040_1465","0");
				setString("chF1040_1465A","");
			}
	
			else if((!(getString("chF1040_1465").StartsWith("0"))))  //use a bank product
			{

				// Runs the named billing calculation before any provider-specific deposit values
				// are set.
				Sub("Dalraren.feservy9.cbill");
	
				//if RAL = Refund-Advantage
				if(getString("chF1040_1465A").Equals("Refund-Advantage.com", StringComparison.OrdinalIgnoreCase))
				{
					//F8888
					setLong("mF8888_0010", getLong("mF1040_1270"));
					setString("sF8888_0020", "044204370");
					// The digit is 1, 2, 3 or 4 for the first set flag among rbFRALB_0611, 0617,
					// 2020 and 2030, or 9 if none is set. With only rbFRALB_2020 set, it is 3.
					char f8888_0060_2 = ((((!B("rbFRALB_0611")))) ? 
						((!B("rbFRALB_0617"))) ? 
						((!B("rbFRALB_2020"))) ? 
						((!B("rbFRALB_2030"))) ? 
						'9' :
						'4' : 
						'3' :
						'2' :
						'1');
					// The value is "9", then that digit, then sFSUM_0020 and the SSN field, each
					// passed through nstrip.
					setString(
						"sF8888_0060",
						"9" + 
						f8888_0060_2 + 
						nstrip(getString("sFSUM_0020")) + 
						nstrip(getString("ssnF1040_0010"))
					);
					setBoolean("rbF1040_1274", true);
					setBoolean("rbF8888_0030", true);
					setBoolean("rbF1040_1262", true);
						
					// This provider uses only the first account, so any second or third account
					// entry is reported.
					if(!isEmpty("sF8888_0080"))
					{
						addError("Must be empty for RAL", "sF8888_0080");
					}
					if(!isEmpty("sF8888_0120"))
					{
						addError("Must be empty for RAL", "sF8888_0120");
					}
					if(!isEmpty("sF8888_0140"))
					{
						addError("Must be empty for RAL", "sF8888_0140");
					}
					if(!isEmpty("sF8888_0180"))
					{
						addError("Must be empty for RAL", "sF8888_0180");
					}
				}
			}//end if we are using E-services bank product ie 1 or 2
	
			// This total of the three account amounts decides below whether Form 8888 is flagged.
			setLong("mF8888_0190", (getLong("mF8888_0010") + getLong("mF8888_0070") + getLong("mF8888_0130")));

			if(B("rbF1040_1262") && (getLong("mF1040_1270") > 0) && (getLong("mF8888_0010") <= 0))
			{
				addError("Must be > 0", "mF8888_0010");
			}

			if(!B("rbF1040_1262") && !B("rbF1040_1263")) //choose default answer
			{
				setBoolean("rbF1040_1262", true);
			}

			// Any account detail or positive amount requires the deposit answer to be yes.
			if(!isNull(("sF8888_0020")) || !isNull(("sF8888_0080")) || !isNull(("sF8888_0140")) || !isNull(("sF8888_0060")) || !isNull(("sF8888_0120")) || !isNull(("sF8888_0180")) || nErrGetLong("mF8888_0010") > 0 || nErrGetLong("mF8888_0120") > 0 || nErrGetLong("mF8888_0180") > 0)
			{
				if(!B("rbF1040_1262"))
				{
					addError("Must be Yes", "rbF1040_1262");
				}
			}
			if(B("rbF1040_1262") && isEmpty("sF8888_0020"))
			{
				addError("This is required", "sF8888_0020");
			}
			if(B("rbF1040_1262") && isEmpty("sF8888_0060"))
			{
				addError("This is required", "sF8888_0060");
			}
			if(B("rbF1040_1262") && getLong("mF8888_0010") <= 0)
			{
				addError("This is required", "mF8888_0010");
			}
			// A positive amount in an account needs one of that account's two type choices.
			if(getLong("mF8888_0010") > 0)  //first acct
			{
				if(!B("rbF8888_0030") && !B("rbF8888_0040"))
				{
					addError("This is required", "rbF8888_0030");
				}
			}
			if(getLong("mF8888_0070") > 0) //second acct
			{
				if(!B("rbF8888_0090") && !B("rbF8888_0100"))
				{
					addError("This is required", "rbF8888_0090");
				}
			}
			if(getLong("mF8888_0130") > 0) //third acct
			{
				if(!B("rbF8888_0150") && !B("rbF8888_0160"))
				{
					addError("This is required", "rbF8888_0150");
				}
			}
			// An account without a positive amount must have its detail fields blank.
			if(getLong("mF8888_0010") <= 0)
			{
				if(!isNull(("sF8888_0020")))
				{
					addError("Must be blank", "sF8888_0020");
				}
				if(!isNull(("sF8888_0060")))
				{
					addError("Must be blank", "sF8888_0060");
				}
			}
			if(getLong("mF8888_0070") <= 0)
			{
				if(!isNull(("sF8888_0080")))
				{
					addError("Must be blank", "sF8888_0080");
				}
				if(!isNull(("sF8888_0120")))
				{
					addError("Must be blank", "sF8888_0120");
				}
			}
			if(getLong("mF8888_0130") <= 0)
			{
				if(!isNull(("sF8888_0140")))
				{
					addError("Must be blank", "sF8888_0140");
				}
				if(!isNull(("sF8888_0180")))
				{
					addError("Must be blank", "sF8888_0180");
				}
			}
			// When present, each of these three fields must be exactly 9 characters long.
			if(!isNull("sF8888_0020") && getString("sF8888_0020").Length != 9)
			{
				addError("Must be 9 digits", "sF8888_0020");
			}
			if(!isNull("sF8888_0080") && getString("sF8888_0080").Length != 9)
			{
				addError("Must be 9 digits", "sF8888_0080");
			}
			if(!isNull("sF8888_0140") && getString("sF8888_0140").Length != 9)
			{
				addError("Must be 9 digits", "sF8888_0140");
			}

			// rbFBANK is true only for a choice starting with 1 or 2 together with rbFESERVICES.
			if((getString("chF1040_1465").StartsWith("1")) || (getString("chF1040_1465").StartsWith("2")))
			{
				if(B("rbFESERVICES"))
				{
					setBoolean("rbFBANK", true);
				}
				else
				{
					setBoolean("rbFBANK", false);
				}
			}
			else
			{
				setBoolean("rbFBANK", false);
			}
	
			// Second and third accounts are allowed only when the first has a positive amount.
			if(getLong("mF8888_0070") > 0 && getLong("mF8888_0010") <= 0)
			{
				addError("Must use First Account", "mF8888_0070");
			}
			if(getLong("mF8888_0130") > 0 && getLong("mF8888_0010") <= 0)
			{
				addError("Must use First Account", "mF8888_0130");
			}
	
			// When an account's detail field is filled and no type is chosen, the first type is
			// picked. An empty detail field clears both choices below.
			if( !B("rbF8888_0030") && !B("rbF8888_0040") && !isEmpty("sF8888_0060"))
			{
				setBoolean("rbF8888_0030", true);
			}
			if( !B("rbF8888_0090") && !B("rbF8888_0100") && !isEmpty("sF8888_0080"))
			{
				setBoolean("rbF8888_0090", true);
			}
			if( !B("rbF8888_0150") && !B("rbF8888_0160") && !isEmpty("sF8888_0140"))
			{
				setBoolean("rbF8888_0150", true);
			}
	
			if(isEmpty("sF8888_0060"))
			{
				setBoolean("rbF8888_0030", false);
				setBoolean("rbF8888_0040", false);
			}
			if(isEmpty("sF8888_0080"))
			{
				setBoolean("rbF8888_0090", false);
				setBoolean("rbF8888_0100", false);
			}
			if(isEmpty("sF8888_0140"))
			{
				setBoolean("rbF8888_0150", false);
				setBoolean("rbF8888_0160", false);
			}
	
	
			// A single funded first account is copied onto the 1040 deposit fields, and Form 8888
			// is not flagged.
			if(getLong("mF8888_0070") <= 0 && getLong("mF8888_0130") <= 0 && getLong("mF8888_0010") > 0)
			{
				setBoolean("rbF1040_1271", false);
				setBoolean("P8888", false);
				setString("sF1040_1272", getString("sF8888_0020"));
				setBoolean("rbF1040_1274", B("rbF8888_0030"));
				setBoolean("rbF1040_1276", B("rbF8888_0040"));
				setString("sF1040_1278", getString("sF8888_0060"));
			}
			else
			{
				setString("sF1040_1272", "");
				setString("rbF1040_1274", "");
				setString("rbF1040_1276", "");
				setString("sF1040_1278", "");
	
				// The 1040 deposit fields were just cleared, and Form 8888 is flagged only when
				// the total is positive.
				if(getLong("mF8888_0190") <= 0)
				{
					setBoolean("rbF1040_1271", false);
					setBoolean("P8888", false);
				}
				else
				{
					setBoolean("rbF1040_1271", true);
					setBoolean("P8888", true);
	
					// Counts accounts with any detail filled in: rbF8888_0200 marks exactly two
					// and rbF8888_0300 exactly three.
					int nCnt = 0;
					if(!isEmpty("sF8888_0020") || !isEmpty("sF8888_0060"))
					{
						nCnt = nCnt + 1;
					}
					if(!isEmpty("sF8888_0080") || !isEmpty("sF8888_0120"))
					{
						nCnt = nCnt + 1;
					}
					if(!isEmpty("sF8888_0140") || !isEmpty("sF8888_0180"))
					{
						nCnt = nCnt + 1;
					}
					setBoolean("rbF8888_0200", nCnt == 2);
					setBoolean("rbF8888_0300", nCnt == 3);
				}
			}
		}
	
	}
}
