/*
 * Adds seven entry fields into mFOK51_0455, which Form511Return reads back as ta7 and subtracts
 * from ta6, and sets POK511C only when the total is positive.
 */
namespace Dalraren.foky9
{
public class Schedule511C : @base.TaxCalculation
{
public override void  docalc()
{
addTitle(@"Oklahoma Schedule 511-C");

setBoolean("rbFOK511C", true);
long sc1 = getLong("mFOK51_0435");
long sc2 = getLong("mFOK51_0440");
long sc3 = getLong("mFOK51_0445");
long sc4 = getLong("mFOK51_0450");
long sc5 = getLong("mFOK51_0780");
long sc6 = getLong("mFOK51_0720");
long sc7 = getLong("mFOK51_0660");
long sc8 =
setLong("mFOK51_0455", sc1 + sc2 + sc3 + 
                        sc4 + sc5 + sc6 + 
                        sc7);
setBoolean("POK511C", (sc8 > 0 ? true : false));
}
}
}
