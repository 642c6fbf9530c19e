using System;
using Dalraren.@base;


namespace Dalraren.f1099qy9
{
    public class cform_1099q : TaxCalculation
    {
        public cform_1099q()
        {

        }

        public override void docalc()
        {
            bool a, b;
            int c;
            int d;
            int e;

            int i;
            a = true;
            b = getString("rF1099Q_0020_0").Trim().Equals("");
            setBoolean("P1099Q", b ^ a);
            setAcctNo("F1099Q", "0020", "0090");
            for (i = 0; !(getString("rF1099Q_0020_" + i).Trim().Equals("")); i++)
            {
                c =  getInt("mF1099Q_0100_" + i);
                d =  getInt("mF1099Q_0110_" + i);
                e =  getInt("mF1099Q_0120_" + i);
                // For example, 1000 = 600 + 400 passes, while 1000 against 600 + 300 raises the
                // error.
                if (c != d + e)
                    addError("Line 1 must equal Line 2 plus Line 3", "mF1099Q_0100_" + i);
            }


            addTitle("Form 1099-Q, Qualified Tuition Program Payments Under Section 529");
            setBoolean("rbF1099Q", true);


        }
    }
}
