using System;
using _calc = Dalraren.@base.TaxCalculation;

/// <summary>
/// Form8863Kentucky-Kentucky Education Credits
/// 
/// </summary>
namespace Dalraren.Kentucky
{
    public class Form8863Kentucky : _calc
    {
        public override void docalc()
        {
            addTitle("Kentucky Form 8863");
            
            setBoolean("rbFKY8863K", true);

            //Part I ---
            long tmpF73Ln3 = setLong("mFKY73_0130", getLongTotal("mFKY73_", "0065,0095,0125"));

            // Part II ---
            long tmpF73Ln4 = setLong("mFKY73_0225", getLongTotal("mFKY73_", "0155,0185,0215"));

            long tmpF73Ln5 = setLong("mFKY73_0230", Math.Min(10000L, tmpF73Ln4));

            long tmpF73Ln6 = setLong("mFKY73_0235", tmpF73Ln5 * 0.2);

            long tmpF73Ln7 = setLong("mFKY73_0280", tmpF73Ln3 + tmpF73Ln6);

            long tmpF73Ln9280 = setLong("mFKY73_9280", tmpF73Ln7);

            // Part III ----
            long tmpF74Ln21 = setLong("mFKY73_0281", !B("") && !B("") ? 60000L : 120000L);
            long tmpF1040Ln38 = setLong("mFKY73_0282", getLong("mF1040_0750"));
            long tmpF73Ln19 = nsetLong("mFKY73_0283", tmpF74Ln21 - tmpF1040Ln38);
            long tmpF73Ln20 = setLong("mFKY73_0284", !B("") && !B("") ? 10000L : 20000L);

            long tmpF73Ln22 = 0;
			double perc;
			if( tmpF73Ln19 >= tmpF73Ln20 )
			{
				perc = setLong("mFKY73_0285", 0);
				tmpF73Ln22 = setLong("mFKY73_0290", tmpF73Ln7);
			}
			else
			{
				// The multiplication by 1.0 forces floating-point division, so a fraction such as
				// 0.25 is not lost to integer division.
				perc = setDouble("mFKY73_0285", tmpF73Ln19 * 1.0 / tmpF73Ln20);
				tmpF73Ln22 = setLong("mFKY73_0290", tmpF73Ln7 * perc);
			}

			// Line 21 x .25
			long tmpF73Ln23 = setLong("mFKY73_0295", tmpF73Ln22 * 0.25);

            long tmpF74Ln26 = nsetLong("mFKY73_0300", getLong("mFKY74_0500"));

            long tmpF73Ln8 = setLong("mFKY73_0330", getLong("mFKY74_0500"));

            // Qualified tuition and related exprenses
            long tuition = getLong("mFKY73_0335");

            long t_line1 = getLong("mFKY73_0340");
            long line4b = getLong("mFKY73_0345");
            long line4c = getLong("mFKY73_0347");

            long tmpF73Ln10 = setLong("mFKY73_0350", tuition + t_line1 + line4b + line4c);

            // Each pair carries what remains of Ln8 through the expense amounts in turn. Example:
            // with Ln8 500 and tuition 300, diffm is 200, which is then set against t_line1.
            long diff1 = nsetLong("mFKY73_0355", tuition - tmpF73Ln8);
            long diffm = nsetLong("mFKY73_0360", tmpF73Ln8 - tuition);
            long diff2 = nsetLong("mFKY73_0365", t_line1 - diffm);
            long diffm2 = nsetLong("mFKY73_0370", diffm - t_line1);
            long diff3 = nsetLong("mFKY73_0375", line4b - diffm2);
            long diffm3 = nsetLong("mFKY73_0377", diffm2 - line4b);
            long diff4 = nsetLong("mFKY73_0378", line4c - diffm3);

            // Ln11 is the smaller of the mFKY74_0500 amount and the four summed expenses.
            long tmpF73Ln11 = nsetLong("mFKY73_0380", Math.Min(tmpF73Ln8, tmpF73Ln10));

            long tmpF73Ln12 = setLong("mFKY73_0305", tmpF73Ln11);
            
            // Line 13 Taxpayer
            long tmpF73Ln13 = setLong("mFKY73_0310", tmpF74Ln26 - tmpF73Ln12);  // = 13

            long line14 = setLong("mFKY73_0315", Math.Min(tmpF73Ln13, tmpF73Ln23));

            long tmpF73Ln16 = setLong("mFKY73_0320", tmpF73Ln12 + line14);

            long tmpF73Ln17 = nsetLong("mFKY73_0325", tmpF73Ln23 - tmpF73Ln13);

            // The combined amount is posted back to the 740 field mFKY74_0510.
            setLong("mFKY74_0510", tmpF73Ln16);

            // KentuckyStateTaxes adds the 8863 page when this flag is set.
            setBoolean("PKY73", (tmpF73Ln17 > 0 || tmpF73Ln16 > 0) ? true : false);
        }
    }
}
