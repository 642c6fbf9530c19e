/*
 * Runs the Form 2106 EZ steps against the root held in m_root, building each field name from a
 * prefix, the root and a suffix. The root decides which 1040 fields supply the answer and the SSN;
 * missing values raise errors. Two derived amounts are stored, and the listed lines are totaled
 * into _0031, which also drives the P flag. The spouse subclass changes only the root, so the same
 * steps fill a separate set of fields.
 */
using System;
using Dalraren.@base;

namespace Dalraren
{
    namespace Form2106EzCalcs
    {
        public class Form2106EzCalc : TaxCalculation
{
	/// <summary>
	/// The root text sits in the middle of each field name: "mF" + "2106Z" + "_0013" gives
	/// mF2106Z_0013.
	/// </summary>
	public string m_root;

	public Form2106EzCalc(){
		m_root="2106Z";
		this.m_root="2106Z";
	}
	
	public Form2106EzCalc(string in_root){
		m_root="2106Z";
		this.m_root=in_root;
	}
		
	public override void docalc(){
		addTitle("Form 2106 EZ- Employee Business Expenses");
		setBoolean(new java.lang.StringBuffer().append("rbF").append(m_root).ToString(),true);
		// A root equal to 2106Z in any letter case takes this branch. Every other root, including
		// 2106ZS, copies from sF1040_0070 and ssnF1040_0030 instead.
		if(string.Equals(m_root,"2106Z",StringComparison.OrdinalIgnoreCase)){
			setString(new java.lang.StringBuffer().append("rF").append(m_root).append("_0007").ToString(),getString("rF1040_0060A"));
			
			setString(new java.lang.StringBuffer().append("ssnF").append(m_root).append("_0009").ToString(),getString("einCOID"));
			if(!string.Equals(getString(new java.lang.StringBuffer().append("ssnF").append(m_root).append("_0009").ToString()),getString("einCOID"),StringComparison.OrdinalIgnoreCase)){
				addError("Must equal primary SSN",new java.lang.StringBuffer().append("ssnF").append(m_root).append("_0009").ToString());
			}
		}
		else{
			setString(new java.lang.StringBuffer().append("rF").append(m_root).append("_0007").ToString(),getString("sF1040_0070"));
	
			setString(new java.lang.StringBuffer().append("ssnF").append(m_root).append("_0009").ToString(),getString("ssnF1040_0030"));
			if(!string.Equals(getString(new java.lang.StringBuffer().append("ssnF").append(m_root).append("_0009").ToString()),getString("ssnF1040_0030"),StringComparison.OrdinalIgnoreCase))
			{
				addError("Must equal secondary SSN",new java.lang.StringBuffer().append("ssnF").append(m_root).append("_0009").ToString());
			}
		}
		if(isNull(new java.lang.StringBuffer().append("rF").append(m_root).append("_0007").ToString())){
			addError("You must answer this question",new java.lang.StringBuffer().append("rF").append(m_root).append("_0007").ToString());
		}
		if(isNull(new java.lang.StringBuffer().append("ssnF").append(m_root).append("_0009").ToString())){
			addError("You must answer this question",new java.lang.StringBuffer().append("ssnF").append(m_root).append("_0009").ToString());
		}	
		// Integer division runs before the multiply, so 1001 in _0145 becomes 500 and then 275.0.
		// Both _0013 and _0027 must be written before the total below reads them.
		long vehicleExpense=setLong(new java.lang.StringBuffer().append("mF").append(m_root).append("_0013").ToString(),(getLong(new java.lang.StringBuffer().append("mF").append(m_root).append("_0145").ToString())/2L)*0.55D);
		setLong(new java.lang.StringBuffer().append("mF").append(m_root).append("_0027").ToString(),getLong(new java.lang.StringBuffer().append("mF").append(m_root).append("_0025").ToString())*0.5D);
		// getLongTotal receives the root prefix and the suffixes 0013, 0015, 0017, 0023 and 0027.
		long totalExpenses=setLong(new java.lang.StringBuffer().append("mF").append(m_root).append("_0031").ToString(),getLongTotal(new java.lang.StringBuffer().append("mF").append(m_root).append("_").ToString(),"0013,0015,0017,0023,0027"));
		// pFlag is given true only when the total is above zero.
		pFlag(new java.lang.StringBuffer().append("P").append(m_root).ToString(),totalExpenses>0);
		addMsg("6.",totalExpenses);
	}

}

/// <summary>
/// The base default constructor runs first and sets 2106Z; this body then overwrites the root with
/// 2106ZS.
/// </summary>
public class Form2106EzSpouseCalc:Form2106EzCalc{

	public Form2106EzSpouseCalc(){
		m_root="2106ZS";
	}
}
    }

}
