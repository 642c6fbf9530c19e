using System;
using _calc = Dalraren.@base.TaxCalculation;

/// <summary>
/// PensionExclusion--Kentucky Pension Exclusion
/// 
/// </summary>

namespace Dalraren.Kentucky
{
    public class PensionExclusion : _calc
    {
        /// <summary>
        /// Do the calculation.
        /// </summary>
        public override void docalc()
        {
            addTitle("Kentucky Pension Income Exclusion");

            setBoolean("rbFKY740P", true);

            //-  8: Add lines 1, 3, and 5
            long unknownline = setLong("mFKYSP_0110", getLongTotal("mFKYSP_", "0060,0080,0100"));
           
            long onlySpouse = setLong("mFKYSP_0115", getLongTotal("mFKYSP_", "0065,0085,0105"));

            //-  8: Add lines 7, 13, 18, 23, and 24
            long tmpC42 = setLong("mFKYSP_0250", getLongTotal("mFKYSP_", "0140,0170,0200,0230,0240"));
            
            
            long onlySpousetmpC42 = setLong("mFKYSP_0255", getLongTotal("mFKYSP_", "0145,0175,0205,0235,0245"));

            //-  9: Add lines 8 and 16 TOTAL PENSIONS (Col A, Primary Taxpayer)
            
            long tmpRv17 = setLong("mFKYSP_0250", unknownline + tmpC42);
            
            long tmpRv17_onlySpouse = setLong("mFKYSP_0255", onlySpouse + onlySpousetmpC42);
           
            //-  10: Populated by Line 27 of 740 Schedule P worksheet. P exclusion amout is $41,110
            long tmpRv19 = setLong("mFKYSP_0270", Math.Min(41110, getLong("mFKYSP_0260")));
            
            long tmpRv19_onlySpouse = setLong("mFKYSP_0275", Math.Min(41110, getLong("mFKYSP_0265")));
            //-  11: Take lesser of line 9 (total pensions) or line 10 (exclusion amount)
            long tmpownSpouse = setLong("mFKYSP_0280", Math.Min(tmpRv17, tmpRv19));
            long onlySpouse_ownSpouse = setLong("mFKYSP_0285", Math.Min(tmpRv17_onlySpouse, tmpRv19_onlySpouse));

            setLong("mFKYSM_0120", tmpownSpouse);
            setLong("mFKYSM_0240", onlySpouse_ownSpouse);
            

            setBoolean("PKYSP", tmpownSpouse !=0 || onlySpouse_ownSpouse != 0);
        }
    }
}
