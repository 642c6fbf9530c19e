/*
 * Prorates two pairs of amounts by ratios whose direction depends on whether rbFVA760PY or
 * rbFVA763 is set. It posts the sum to mFVA60_0480, which CreditSchedule subtracts from its limit.
 * Each side, 0082 with 0084_m and 0081 with 0084_a, forms a ratio, scales one amount by it, and
 * caps the result with another.
 */
using System;

using Dalraren.@base;

namespace Dalraren.fvay9
{
    public class NonresidentSchedulePart4 : TaxCalculation
    {
       public override void docalc()
        {
            setBoolean("rbFVANPYP4",true);

            long wFVAPY_0082 = getLong("mFVAPY_0082"); 
            long wFVAPY_0081 = getLong("mFVAPY_0081"); 
            long wFVAPY_0084_m = setLong("mFVAPY_0084",getLong("mFVA60_0410")); 
            long wFVAPY_0084_a = setLong("mFVAPY_0084",getLong("mFVA60_0405")); 
            long wFVAPY_0086 = getLong("mFVAPY_0086"); 
            long wFVAPY_0085 = getLong("mFVAPY_0085"); 
            long wFVAPY_0089 = setLong("mFVAPY_0089",getLong("mFVA60_0585")); 
            long wFVAPY_0088 = setLong("mFVAPY_0088",getLong("mFVA60_0425")); 

            long wFVAPY_0095 = 0,
                 wFVAPY_0094 = 0,
                 wFVAPY_0093 = 0,
                 wFVAPY_0092 = 0;
            double wFVAPY_0091 = 0,
                 wFVAPY_0090 = 0;

             // If both flags are set, rbFVA760PY is checked first and wins. Here the ratio is 0082
             // over 0084_m, which scales 0089 and is capped by 0086. For example, 0082 = 300 and
             // 0084_m = 1200 give 0.25, so 0089 = 800 becomes 200.
             if( B("rbFVA760PY") ){
               // Each ratio falls back to zero when its divisor is zero, which zeroes that side's
               // result.
               wFVAPY_0091 = setDouble("fFVAPY_0091",(0!=wFVAPY_0084_m)?wFVAPY_0082*1.0/wFVAPY_0084_m:0);
               wFVAPY_0090 = setDouble("fFVAPY_0090",(0!=wFVAPY_0084_a)?wFVAPY_0081*1.0/wFVAPY_0084_a:0);
               wFVAPY_0093 = setLong("mFVAPY_0093",wFVAPY_0089 * wFVAPY_0091);
               wFVAPY_0092 = setLong("mFVAPY_0092",wFVAPY_0088 * wFVAPY_0090);
               wFVAPY_0095 = setLong("mFVAPY_0095",Math.Min(wFVAPY_0086, wFVAPY_0093));
               wFVAPY_0094 = setLong("mFVAPY_0094",Math.Min(wFVAPY_0085, wFVAPY_0092));
             }else if( B("rbFVA763") ){
               wFVAPY_0091 = setDouble("fFVAPY_0091",wFVAPY_0082!=0.0?wFVAPY_0084_m*1.0/wFVAPY_0082:0);
               wFVAPY_0090 = setDouble("fFVAPY_0090",wFVAPY_0081!=0.0?wFVAPY_0084_a*1.0/wFVAPY_0081:0);
               wFVAPY_0093 = setLong("mFVAPY_0093",wFVAPY_0086 * wFVAPY_0091);
               wFVAPY_0092 = setLong("mFVAPY_0092",wFVAPY_0085 * wFVAPY_0090);
               wFVAPY_0095 = setLong("mFVAPY_0095",Math.Min(wFVAPY_0089, wFVAPY_0093));
               wFVAPY_0094 = setLong("mFVAPY_0094",Math.Min(wFVAPY_0088, wFVAPY_0092));
             }else{
               wFVAPY_0091 = setDouble("fFVAPY_0091",0);
               wFVAPY_0090 = setDouble("fFVAPY_0090",0);
               wFVAPY_0093 = setLong("mFVAPY_0093",0);
               wFVAPY_0092 = setLong("mFVAPY_0092",0);
               wFVAPY_0095 = setLong("mFVAPY_0095",0);
               wFVAPY_0094 = setLong("mFVAPY_0094",0);
			 }


            long wFVAPY_0096 = setLong("mFVAPY_0096",wFVAPY_0095 + wFVAPY_0094);
            setLong("mFVA60_0480",wFVAPY_0096);

            setBoolean("PVANPYP4",(wFVAPY_0096>0));

            setBoolean("PVAPY",(B("PVANPYP1")||B("PVANPYP2")||B("PVANPYP3")||B("PVANPYP4")||B("PVANPYP5")||B("PVANPYP6")));

        }	
    }
}
