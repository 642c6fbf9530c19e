/*
 * Fills derived fields of a Form 851 worksheet in a field store keyed by strings: it raises
 * display flags, totals two amount columns over the rows of part 1, and copies row descriptions
 * into later entries chosen by a stored row number. Row-indexed keys end in a zero-based suffix,
 * and the loops stop at the first row that fails their test, so rows after a gap are never seen.
 * It then blanks out a fixed set of numeric fields whose value is zero. All reads and writes go
 * through the get/set/isNull helpers inherited from TaxCalculation, so the method has no state of
 * its own.
 */
using Dalraren.@base;

namespace Dalraren.Form851 {
/// <summary>
/// Worksheet calculation for Form 851; its docalc override works only on fields in the inherited
/// field store.
/// </summary>
public class Form851Worksheet : Dalraren.@base.TaxCalculation {
        public override void docalc() {
                setBoolean("rbF851",true);
                // See if there are any entries w/regard to part 1
                setBoolean("P851",!isNull("rF851S_1000_0"));
                // See if we need to complete part III
                setBoolean("P851III",!isNull("sF851S_1240_0"));
                // See if we need to complete part IV
                setBoolean("P851IV",!isNull("rF851S_1000_0"));
                // Row index shared by the two loops below; it is reset to 0 before the second one.
                int i = 0;
                // Do part 1, column1, and column f totals
                long l_1020_total = 0;
                long l_1030_total = 0;
                // Walks part 1 rows from suffix 0 while isNull reports rF851S_1000_i as present,
                // adding each row's 1020 and 1030 amounts. For example, with rows 0 and 1 present
                // holding 1020 values 100 and 250, mF851S_1040 becomes 350; with no rows both
                // totals are 0.
                while(!isNull("rF851S_1000_" + i)) {
                        l_1020_total += getLong("mF851S_1020_" + i);
                        l_1030_total += getLong("mF851S_1030_" + i);
                        i++;
                }
                setLong("mF851S_1040",l_1020_total);
                setLong("mF851S_1050",l_1030_total);
                // if f amount != 0 then synchronize description
                i = 0;
                // Each nonzero mF851S_1230_i holds a one-based row number: a value of 3 copies the
                // description from rF851S_1000_2 into sF851S_1240_i. The loop stops at the first
                // row whose value is zero.
                while(getLong("mF851S_1230_" + i) != 0) {
                        setString("sF851S_1240_" + i,getString("rF851S_1000_" + (getLong("mF851S_1230_" + i) - 1)));
                        i++;
                }
                // Index i now points at the first row whose 1230 value is zero; its six fields are
                // set to empty strings so that row holds no entries.
                setString("mF851S_1230_" + i,"");
                setString("mF851S_1250_" + i,"");
                setString("mF851S_1270_" + i,"");
                setString("mF851S_1280_" + i,"");
                setString("fF851S_1290_" + i,"");
                setString("fF851S_1300_" + i,"");
                // Each of these single fields works like the loop above: the number in the m field
                // is one-based, so a stored 1 copies the description from rF851S_1000_0.
                setString("sF851S_1480",getString("rF851S_1000_" + (getLong("mF851S_1470") - 1)));
                setString("sF851S_1510",getString("rF851S_1000_" + (getLong("mF851S_1500") - 1)));
                setString("sF851S_1540",getString("rF851S_1000_" + (getLong("mF851S_1530") - 1)));
                setString("sF851S_1570",getString("rF851S_1000_" + (getLong("mF851S_1560") - 1)));
                setString("sF851S_1620",getString("rF851S_1000_" + (getLong("mF851S_1610") - 1)));
                setString("sF851S_1650",getString("rF851S_1000_" + (getLong("mF851S_1640") - 1)));
                setString("sF851S_1680",getString("rF851S_1000_" + (getLong("mF851S_1670") - 1)));
                setString("sF851S_1710",getString("rF851S_1000_" + (getLong("mF851S_1700") - 1)));
                setString("sF851S_1760",getString("rF851S_1000_" + (getLong("mF851S_1750") - 1)));
                setString("sF851S_1810",getString("rF851S_1000_" + (getLong("mF851S_1800") - 1)));
                setString("sF851S_1860",getString("rF851S_1000_" + (getLong("mF851S_1850") - 1)));
                setString("sF851S_1910",getString("rF851S_1000_" + (getLong("mF851S_1900") - 1)));
                // Each zero-valued numeric field below is replaced with an empty string, so the
                // store holds no value for it instead of 0; nonzero values are left unchanged.
                if(getLong("mF851S_1470") == 0) {
                        setString("mF851S_1470","");
                }
                if(getLong("mF851S_1500") == 0) {
                        setString("mF851S_1500","");
                }
                if(getLong("mF851S_1530") == 0) {
                        setString("mF851S_1530","");
                }
                if(getLong("mF851S_1460") == 0) {
                        setString("mF851S_1460","");
                }
                if(getLong("mF851S_1610") == 0) {
                        setString("mF851S_1610","");
                }
                if(getLong("mF851S_1640") == 0) {
                        setString("mF851S_1640","");
                }
                if(getLong("mF851S_1670") == 0) {
                        setString("mF851S_1670","");
                }
                if(getLong("mF851S_1700") == 0) {
                        setString("mF851S_1700","");
                }
                if(getLong("mF851S_1750") == 0) {
                        setString("mF851S_1750","");
                }
                if(getLong("mF851S_1800") == 0) {
                        setString("mF851S_1800","");
                }
                if(getLong("mF851S_1850") == 0) {
                        setString("mF851S_1850","");
                }
                if(getLong("mF851S_1900") == 0) {
                        setString("mF851S_1900","");
                }
                // These f fields are read with getFloat, so the zero test is a floating-point
                // comparison rather than a long one.
                if(getFloat("fF851S_1770") == 0) {
                        setString("fF851S_1770","");
                }
                if(getFloat("fF851S_1780") == 0) {
                        setString("fF851S_1780","");
                }
                if(getFloat("fF851S_1790") == 0) {
                        setString("fF851S_1790","");
                }
                if(getFloat("fF851S_1820") == 0) {
                        setString("fF851S_1820","");
                }
                if(getFloat("fF851S_1830") == 0) {
                        setString("fF851S_1830","");
                }
                if(getFloat("fF851S_1840") == 0) {
                        setString("fF851S_1840","");
                }
                if(getFloat("fF851S_1870") == 0) {
                        setString("fF851S_1870","");
                }
                if(getFloat("fF851S_1880") == 0) {
                        setString("fF851S_1880","");
                }
                if(getFloat("fF851S_1890") == 0) {
                        setString("fF851S_1890","");
                }
                if(getFloat("fF851S_1920") == 0) {
                        setString("fF851S_1920","");
                }
                if(getFloat("fF851S_1930") == 0) {
                        setString("fF851S_1930","");
                }
                if(getFloat("fF851S_1940") == 0) {
                        setString("fF851S_1940","");
                }
                // The last four checks again use getLong on m fields.
                if(getLong("mF851S_1950") == 0) {
                        setString("mF851S_1950","");
                }
                if(getLong("mF851S_1970") == 0) {
                        setString("mF851S_1970","");
                }
                if(getLong("mF851S_1990") == 0) {
                        setString("mF851S_1990","");
                }
                if(getLong("mF851S_2010") == 0) {
                        setString("mF851S_2010","");
                }
        }
}
}
