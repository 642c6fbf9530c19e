using System;
using Dalraren;
using Dalraren.@base;
using com.ms.vjsharp;
namespace Dalraren.fary9
{

    public class TuitionDeductionSchedule : Dalraren.@base.TaxCalculation
    {


        // 
        // '   AR-1075 Instructions
        // '   Computing the deduction for tuition paid 2009
        // '
        // '   Enter the amount of tuition paid for each child in grade
        // '   and elementary school.  Do not include amounts paid for
        // '   non-tuition expenses (such as books, fees, equipment, or
        // '   transportation).
        // '
        // '   Multiply the amount on line 3 by 50 percent (.50).  Enter this amount on line 5.
        // '
        // '   Multiply the applicable amount per child by .50,
        // '   and list the result on line 6.
        // '
        // '   Enter the smaller of lines 5 or 6 on line 7.
        // '
        // Function Description:
        // In:  user data is clean
        // Out: Line 7 is placed in mFAR03_0260
        // 

        public override void docalc()
        {
            // Setting "rbFAR1075" to "true" allows access to this form.
            setBoolean("rbFAR1075", true);
            // The following function creates a title for the form that is upper case, highlighted, and all dashed lines.
            addTitle("Arkansas State Taxes Form AR1075 Deduction for Tuition Paid");


            long mFAR75_0135 = getLong("mFAR75_0135");


            long mFAR75_0140 = setLong("mFAR75_0140", mFAR75_0135 * .50);


            long mFAR75_0145 = setLong("mFAR75_0145", ((!(B("rbFAR75_0120"))) 
                                ? (!(B("rbFAR75_0125"))) 
                                    ? (!(B("rbFAR75_0130"))) ? 0 : 1153 
                                    : 4949 
                                : 1919)
                     * .50);

            long lesser_of_0140_and_0145 = Math.Min(mFAR75_0140, mFAR75_0145);


            long mFAR75_0150 = setLong("mFAR75_0150", lesser_of_0140_and_0145);


            setBoolean("PAR75", (mFAR75_0150 > 0));


            setLong("mFAR03_0260", mFAR75_0150);

            // 1040 Page1 values are placed into appropriate places
            setString("ssnFAR75_0055", getString("ssnF1040_0030"));
            setString("sFAR75_0060", RPad(getString("rF1040_9020"), 32) + RPad(getString("sF1040_9021"), 3));
            setString("sFAR75_0065", RPad(getString("sF1040_9060"), 32) + RPad(getString("sF1040_9061"), 3));
            setString("sFAR75_0070", RPad(getString("rF1040_9000"), 16) + RPad(getString("sF1040_9010"), 1) + RPad(getString("sF1040_9040"), 16) + RPad(getString("sF1040_9050"), 1) + " ");
        }
    }
}
