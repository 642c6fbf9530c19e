using _calc = Dalraren.@base.TaxCalculation;

/// <summary>
/// ScheduleJCalc--Kentucky Schedule J
/// 
/// </summary>

namespace Dalraren.Kentucky
{
    public class ScheduleJCalc : _calc
    {
        /// <summary>
        /// Do the calculation.
        /// </summary>
        public override void docalc()
        {
            addTitle("Kentucky Pension Income Exclusion");

            setBoolean("rbFKY740J", true);

            //LINE 6 KENTUCKY ADJUSTED GROSS INCOME
            long tmpC6 = setLong("mFKYSJ_0010", getLong("mFKY74_0415"));

            //LINE 8
            long tmpC8 = getLong("mFKYSJ_0020");

            //-  9: Subtract line 8 from line 6
            long tmpRv9 = nsetLong("mFKYSJ_0030", tmpC6 - tmpC8);

            //CALULATE TAX FROM TAX TABLE BY FILING STATUS
            long tmpC10 = setLong("mFKYSJ_0040", KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), tmpRv9));	

            long tmpC12 = getLong("mFKYSJ_0050");

            //-  1/3 of line 8
            long tmpRv13 = setLong("mFKYSJ_0060", tmpC8 / 3f);

            long tmpRv14 = setLong("mFKYSJ_0070", tmpC12 + tmpRv13);

            //-  14: Calculate tax using filing status
            long tmpRv15 = setLong("mFKYSJ_0080", KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), tmpRv13));

            long tmpC16 = getLong("mFKYSJ_0090");

            //-  17: Enter 1/3 of line 8
            long tmpC18 = setLong("mFKYSJ_0100", tmpRv13);

            //-  18: Add lines 16 and 17
            long tmpRv19 = setLong("mFKYSJ_0110", tmpC16 + tmpC18);

            //-  19: Calculate tax using filing status
            long tmpRv21 = setLong("mFKYSJ_0120", KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), tmpRv19));

            long tmpC22 = getLong("mFKYSJ_0130");
            
            //-  22: Enter 1/3 of line 8
            long tmpC23 = setLong("mFKYSJ_0140", tmpRv13);

            //-  23: Add lines 21 and 22
            long tmpRv24 = setLong("mFKYSJ_0150", tmpC22 + tmpC23);
        
            //-  24: Calculate tax using filing status
            long tmpRv25 = setLong("mFKYSJ_0160", KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), tmpRv24));

            //-  Add the four computed taxes
            long tmpRv27 = setLong("mFKYSJ_0170", tmpC10 + tmpRv15 + tmpRv21 + tmpRv25);

            //-  27: Tax on each of the three prior year amounts
            long tmpC28 = setLong("mFKYSJ_0180", KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), tmpC12));

            long tmpRv29 = setLong("mFKYSJ_0190", KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), tmpC16));

            long tmpRv30 = setLong("mFKYSJ_0200", KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), tmpC22));

            //------ Sum of them
            long tmpRv31 = setLong("mFKYSJ_0210", tmpC28 + tmpRv29 + tmpRv30);

            //-  28: Subtract line 27 from line 26
            long tmpRv32 = nsetLong("mFKYSJ_0220", tmpRv27 - tmpRv31);

            //FINALLY SEND THE # OF ALLOWABLE EXCLUSIONS BACK TO SCHEDULE J
            setBoolean("PKYSJ", (tmpRv32 < KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), tmpC6)) ? true : false);
        }

    }
}
