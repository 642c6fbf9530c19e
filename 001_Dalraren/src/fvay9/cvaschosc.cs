using System;
using Dalraren.@base;
namespace Dalraren.fvay9
{
    /// <summary>
    /// State attachment calculations.
    /// </summary>
    public class cvaschosc : TaxCalculation
    {
        public override void  docalc()
        {
            setBoolean("rbFVASCHOSC", true);
            setBoolean("PVAOC", true);
            // A zero 0053 zeroes 0054 and 0057. The ratio step guards its own division by checking
            // 0054.
            Int64 i1 = getLong("mFVAOC_0053");
            // 54
            Int64 i54 = setLong("mFVAOC_0054", i1 == 0 ? 0 :
                getLong("mFVA60_0405"));
            // Example: 0053 = 20000 and 0405 = 80000 give a ratio of 250 per thousand. Then 0425 =
            // 4000 gives 0059 = 1000, and with 0055 = 1500, 0060 is 1000.
            Int64 i2 = getLong("mFVAOC_0055");
            // 57
            Int64 i57 = setLong("mFVAOC_0057", i1 == 0 ? 0 :
                getLong("mFVA60_0425"));
            // 58
            Int64 i58 = setLong("mFVAOC_0058L4", i54 == 0 ? 0 :
                i1 * 1000.0 / i54);
            // 59
            Int64 i59 = setLong("mFVAOC_0059", i57 * i58 / 1000.0);
            // 60
            Int64 i60 = setLong("mFVAOC_0060", Math.Min(i2, i59));
            // These are the same steps as above, for 0063 through 0070.
            Int64 i4 = getLong("mFVAOC_0063");
            // 64
            Int64 i64 = setLong("mFVAOC_0064", i4 == 0 ? 0 :
                getLong("mFVA60_0405"));
            Int64 i5 = getLong("mFVAOC_0065");
            // 67
            Int64 i67 = setLong("mFVAOC_0067", i4 == 0 ? 0 :
                getLong("mFVA60_0425"));
            // 68
            Int64 i68 = setLong("mFVAOC_0068L4", i64 == 0 ? 0 :
                i4 * 1000.0 / i64);
            // 69
            Int64 i69 = setLong("mFVAOC_0069", i67 * i68 / 1000.0);
            // 70
            Int64 i70 = setLong("mFVAOC_0070", Math.Min(i5, i69));
            // These are the same steps again, for 0073 through 0080.
            Int64 i7 = getLong("mFVAOC_0073");
            // 74
            Int64 i74 = setLong("mFVAOC_0074", i7 == 0 ? 0 :
                getLong("mFVA60_0405"));
            Int64 i8 = getLong("mFVAOC_0075");
            // 77
            Int64 i77 = setLong("mFVAOC_0077", i7 == 0 ? 0 :
                getLong("mFVA60_0425"));
            // 78
            Int64 i78 = setLong("mFVAOC_0078L4", i74 == 0 ? 0 :
                i7 * 1000.0 / i74);
            // 79
            Int64 i79 = setLong("mFVAOC_0079", i77 * i78 / 1000.0);
            // 80
            Int64 i80 = setLong("mFVAOC_0080", Math.Min(i8, i79));
            Int64 i91 = setLong("mFVAOC_0091", i60 + i70 + i80);
            // This overwrites the true value set at the start with whether the total is nonzero.
            setBoolean("PVAOC", i91 != 0);
            setLong("mFVA60_0480", i91);
        }

    }

}
