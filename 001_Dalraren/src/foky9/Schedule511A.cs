/*
 * Sums thirteen fields, one of them federal mF1040_0557 copied into mFOK51_0770 first, into
 * mFOK51_0370, which Form511Return reads back as ta1 and subtracts from tx, and sets POK511A only
 * when the total is positive.
 */
namespace Dalraren.foky9
{
public class Schedule511A : @base.TaxCalculation
{
public override void  docalc()
{
addTitle(@"Oklahoma Schedule 511-A");
setBoolean("rbFOK511A", true);


long sca1 = getLong("mFOK51_0355");
long sca2 = setLong("mFOK51_0770", getLong("mF1040_0557"));
long sca3 = getLong("mFOK51_0475");
long sca4 = getLong("mFOK51_0880");
long sca5 = getLong("mFOK51_0765");
long sca6 = getLong("mFOK51_0785");
long sca7 = getLong("mFOK51_0360");
long sca8 = getLong("mFOK51_0385");
long sca9 = getLong("mFOK51_0505");
long sca10 = getLong("mFOK51_0515");
long sca11 = getLong("mFOK51_0590");
long sca12 = getLong("mFOK51_0865");
long sca13 = getLong("mFOK51_0365");
 
long sca14 = nsetLong("mFOK51_0370", sca1 + sca2 + sca3 +
                            sca4 + sca5 + sca6 + 
                            sca7 + sca8 + sca9 +
                            sca10 + sca11 + sca12 +
                            sca13);
setBoolean("POK511A", (sca14 > 0 ? true : false));
}
}
}
