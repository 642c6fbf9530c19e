/*
 * Adds seven entry fields into mFOK51_0400, copies that total to mFOK51_0645 where Form511Return
 * reads it as ta5 and adds it to ta4, and sets POK511B only when the total is positive.
 */
namespace Dalraren.foky9
{
public class Schedule511B : @base.TaxCalculation
{
public override void  docalc()
{
addTitle(@"Oklahoma Schedule 511-B");
setBoolean("rbFOK511B", true);
long sb1 = getLong("mFOK51_0390");
long sb2 = getLong("mFOK51_0395");
long sb3 = getLong("mFOK51_0625");
long sb4 = getLong("mFOK51_0630");
long sb5 = getLong("mFOK51_0635");
long sb6 = getLong("mFOK51_0715");
long sb7 = getLong("mFOK51_0640");
long sb8 = setLong("mFOK51_0400", sb1 + sb2 + sb3 +
                        sb4 + sb5 + sb6 + sb7);
setLong("mFOK51_0645", sb8);
setBoolean("POK511B", (sb8 > 0? true: false));
}
}
}
