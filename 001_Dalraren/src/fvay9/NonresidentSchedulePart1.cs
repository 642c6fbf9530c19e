/*
 * Computes two percentage shares: mFVAPY_0053 times fFVAPY_0055 percent, and mFVAPY_0052 times
 * fFVAPY_0054 percent. It routes them into two mFVA60_0315 fields depending on which sFVAPY_0051
 * option is set. PVANPYP1 turns on when either share is positive, and PVAPY is recomputed as the
 * OR of all six part flags.
 */
using Dalraren.@base;

namespace Dalraren.fvay9
{
    public class NonresidentSchedulePart1 : TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("rbFVANPYP1",true);
            // For example, 0053 = 5000 with 0055 = 40 gives 0057 = 2000.
            long wFVAPY_0057  = setLong("mFVAPY_0057",getLong("mFVAPY_0053")*getDouble("fFVAPY_0055")/100);
            long wFVAPY_0056  = setLong("mFVAPY_0056",getLong("mFVAPY_0052")*getDouble("fFVAPY_0054")/100);
            setBoolean("PVANPYP1",((wFVAPY_0057>0 || wFVAPY_0056>0)));
            // If none of these options is set, both mFVA60_0315 fields are left as they were.
            if( B("sFVAPY_0051C1T4G1")
              || B("sFVAPY_0051C1T4G2")){ 
              setLong("mFVA60_0315F30L5",0);
              setLong("mFVA60_0315F25L5",wFVAPY_0056);
            }else if( B("sFVAPY_0051C1T4G4")){
              setLong("mFVA60_0315F30L5",0);
              setLong("mFVA60_0315F25L5",wFVAPY_0057+wFVAPY_0056);
            }else if( B("sFVAPY_0051C1T4G5")){
              setLong("mFVA60_0315F30L5",wFVAPY_0057);
              setLong("mFVA60_0315F25L5",wFVAPY_0056);
            }

            setBoolean("PVAPY",(B("PVANPYP1")||B("PVANPYP2")||B("PVANPYP3")||B("PVANPYP4")||B("PVANPYP5")||B("PVANPYP6")));
        }
    }
}
