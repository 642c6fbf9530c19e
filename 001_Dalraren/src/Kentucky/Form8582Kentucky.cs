using System;
using _calc = Dalraren.@base.TaxCalculation;

/// <summary>
/// Form8582Kentucky-Kentucky Passive Activity Loss Limitation
/// 
/// </summary>

namespace Dalraren.Kentucky
{
    public class Form8582Kentucky : _calc
    {
        public override void docalc()
        {
            addTitle("Kentucky Form 8863");

            setBoolean("rbFKY8582K", true);

            long tmpRv1 = getLong("mFKY82_0010");

            long tmpRv2 = getLong("mFKY82_0020");

            long tmpRv3 = getLong("mFKY82_0030");

            //-  4: Subtract lines 2 and 3 from line 1
            long tmpRv4 = setLong("mFKY82_0035", tmpRv1 - tmpRv2 - tmpRv3);

            long tmpRv6a = getLong("mFKY82_0040");

            long tmpRv7 = getLong("mFKY82_0045");

            //-  8: Add lines 6a and 7
            long tmpC9a = setLong("mFKY82_0050", tmpRv6a + tmpRv7);

            long tmpRv9b1 = getLong("mFKY82_0055");
            long tmpRv9b2 = getLong("mFKY82_0060");
            long tmpRv9b3 = getLong("mFKY82_0065");

            //-  9f: SUM b, d, and e
            long tmpRv9f = setLong("mFKY82_0070", tmpRv9b1 + tmpRv9b2 + tmpRv9b3);

            //-  10: Subtract 8 and 9f from 1
            long tmpRv10 = setLong("mFKY82_0080", tmpRv1 - tmpC9a - tmpRv9f);

            //- 11: Smaller of the losses on 4 and 10
            long tmpRv11 = setLong("mFKY82_0090", Math.Min(tmpRv4 >= 0 ? 0 : -tmpRv4, tmpRv10 >= 0 ? 0 : -tmpRv10));

            //- 12: Modified 25K passive activity loss
            bool is25k = !B("mF1040_FS3");
            
            long tmpRv12 = setLong("mFKY82_0100", is25k ? 150000 : 75000 );

            //- 13:
            long tmpC13 = setLong("mFKY82_0110", getLong("mF8582_0105"));

            //- 14: Subtract 13 from 12
            long tmpRv14 = nsetLong("mFKY82_0115", tmpRv12 - tmpC13);

            //- 15: 1/2 of 14, limited to 25000 (12500 MFS)
            long tmpRv15 = setLong("mFKY82_0125", Math.Min(is25k?25000 : 12500, tmpRv14 * 0.5));

            //- 16: Min(11,15)
            long tmpRv3a = setLong("mFKY82_0135", Math.Min(tmpRv11, tmpRv15));

            //-  17: 25000-16
            long tmpRv17 = nsetLong("mFKY82_0140", 25000L - tmpRv3a);
            
            //- 18: -10
            long tmpRv18 = nsetLong("mFKY82_0150", -tmpRv10);

            //- 19: 18-16
            long tmpRv19 = nsetLong("mFKY82_0160", tmpRv18 - tmpRv3a);

            //- 20: Min(17,19,8)
            long tmpRv20 = setLong("mFKY82_0170", Math.Min(Math.Min(tmpRv17, tmpRv19), tmpC9a));

            //- Add lines 1 and 9b
            long tmpRv23 = setLong("mFKY82_0230", tmpRv1 + tmpRv9b1);

            //- SUM 16,20 and the line above
            long tmpRv24 = setLong("mFKY82_0235", tmpRv3a + tmpRv20 + tmpRv23);

            setBoolean("PKY82", true);							// KY F8582 Always print

            setLong("mFKY82_0240", getLongTotal("mFKY82_", "0236,0237,0238,0239"));
        }
    }

}
