/*
 * Fills the I-319 form and computes mFSC31_0300, which Sc1040Return reads into 0440 only when the
 * PSC31 flag set here is true. Two group totals are stored first. The 0265 total is then capped by
 * 0270, reduced by 0280, taken at 25% and limited to 350. The date6 helper formats each entered
 * date.
 */
namespace Dalraren.fscy9 {
  using System;
  using Dalraren.@base;

  public class csci319 : TaxCalculation {
    public override void docalc() {
      addTitle("South Carolina State Form I-319 State Of South Carolina Tuition Tax Credit 2009");
      setBoolean("rbFSCI319", true);

      setString("sFSC31_0120L10", getString("rF1040_9000"));
      setString("sFSC31_0125L14", getString("rF1040_9020"));

      setString("sFSC31_0037", date6(getDate("dFSC31_9037")));
      setString("sFSC31_0047", date6(getDate("dFSC31_9047")));
      setString("sFSC31_0180", date6(getDate("dFSC31_9180")));
      setString("sFSC31_0190", date6(getDate("dFSC31_9190")));
      setString("sFSC31_0200", date6(getDate("dFSC31_9200")));
      setString("sFSC31_0205", date6(getDate("dFSC31_9205")));
      setString("sFSC31_0215", date6(getDate("dFSC31_9215")));
      setString("sFSC31_0220", date6(getDate("dFSC31_9220")));
      setString("sFSC31_0230", date6(getDate("dFSC31_9230")));
      setString("sFSC31_0235", date6(getDate("dFSC31_9235")));

      setLong("mFSC31_0260L3", getLongTotal("mFSC31_", "0240L3,0245L3,0250L3,0255L3"));
      setLong("mFSC31_0265", getLongTotal("mFSC31_", "0261,0262,0263,0264"));

      long m265 = getLong("mFSC31_0265");
      long m270 = getLong("mFSC31_0270");
      // A zero 0270 means no cap: 0265=3000 stays 3000, while 0270=2000 makes it 2000.
      long m275 = setLong("mFSC31_0275", m270 != 0 ? Math.Min(m265, m270) : m265);
      long m280 = getLong("mFSC31_0280");
      long m285 = setLong("mFSC31_0285", m275 - m280);

      // Takes 25%, capped at 350: 0285=1000 gives 250, and 0285=2000 gives 500, which is limited
      // to 350.
      long m290 = setLong("mFSC31_0290", m285 * 0.25);
      long m295 = setLong("mFSC31_0295", 350);
      long m300 = setLong("mFSC31_0300", Math.Min(m290, m295));

      setBoolean("PSC31", (m300 > 0));
    }

    /// <summary>
    /// Returns the year followed by a two-digit month from a java.util.Date, whose getMonth is
    /// zero-based and whose getYear counts from 1900: March 2009 gives "200903", and null gives an
    /// empty string.
    /// </summary>
    public virtual String date6(java.util.Date d1) {
      String ret = "";
      if (d1 != null) {
        ret = "" + (d1.getMonth() + 1);
        if (d1.getMonth() + 1 < 10) {
          ret = "0" + ret;
        }
        ret = "" + (d1.getYear() + 1900) + ret;
      }
      return ret;
    }

    public csci319() {
    }
  }
}
