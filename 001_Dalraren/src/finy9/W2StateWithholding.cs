/*
 * Sums state amounts from W-2 rows for one state. Both methods scan rows from index 0 until the
 * first null row key and check each row's four state slots. For each slot that matches,
 * getW2StateWithholdingST adds the paired amount from one set of fields and getW2StateWithholdingC
 * from another.
 */
using System;
using Dalraren.@base;

namespace Dalraren.finy9
{
	public class W2StateWithholding:Dalraren.@base.TaxCalculation
	{
	    public virtual long getW2StateWithholdingST(string in_statename)
	    {
	        long lpTotST = 0;
	        
	        for (int i = 0; !isNull("rFW2_0050_" + i); i++)
	        {
	            // Matching is a prefix test on the trimmed code, so "IL" matches " IL " and an
	            // empty in_statename matches every slot. With two matching slots at 300 and 200,
	            // the total is 500.
	            if (getString("stateFW2_0370_" + i).Trim().StartsWith(in_statename))
	                lpTotST += getLong("mFW2_0400_" + i);
	            
	            if (getString("stateFW2_0440_" + i).Trim().StartsWith(in_statename))
	                lpTotST += getLong("mFW2_0470_" + i);
	            
	            if (getString("stateFW2_0490_" + i).Trim().StartsWith(in_statename))
	                lpTotST += getLong("mFW2_0520_" + i);
	            
	            if (getString("stateFW2_0540_" + i).Trim().StartsWith(in_statename))
	                lpTotST += getLong("mFW2_0570_" + i);
	        }
	        
	        return lpTotST;
	    }
	    
	    public virtual long getW2StateWithholdingC(string in_statename)
	    {
	        long lpTotST = 0;
	        
	        for (int i = 0; !isNull("rFW2_0050_" + i); i++)
	        {
	            if (getString("stateFW2_0370_" + i).Trim().StartsWith(in_statename))
	                lpTotST += getLong("mFW2_0407_" + i);
	            
	            if (getString("stateFW2_0440_" + i).Trim().StartsWith(in_statename))
	                lpTotST += getLong("mFW2_0477_" + i);
	            
	            if (getString("stateFW2_0490_" + i).Trim().StartsWith(in_statename))
	                lpTotST += getLong("mFW2_0527_" + i);
	            
	            if (getString("stateFW2_0540_" + i).Trim().StartsWith(in_statename))
	                lpTotST += getLong("mFW2_0577_" + i);
	        }
	        
	        return lpTotST;
	    }
	}
}
