/*
 * Sets rbF1122, and makes P1122 true exactly when rF1122_5000_0 is not null, since XOR with true
 * negates isNull.
 */
using Dalraren.@base;

namespace Dalraren
{
    namespace Form1122Calcs
    {
        public class Form1122Calc : TaxCalculation
        {
            public override void docalc()
        {
            var flag1 = true;
            setBoolean("rbF1122", true);
            setBoolean("P1122", isNull("rF1122_5000_0") ^ flag1);
        }

            public Form1122Calc(){}
        }
    }

}
