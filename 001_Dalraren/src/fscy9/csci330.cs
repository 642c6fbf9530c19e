/*
 * Sums fourteen lines, 0850 through 0915, into mFSC40_0925 and sets PSCI330 true only when that
 * total is positive. Both return classes call this through CallSub and read 0925 only when PSCI330
 * is set, so the flag is written here after the total.
 */
namespace Dalraren.fscy9 {
  using Dalraren.@base;

  public class csci330 : TaxCalculation {
    public override void docalc() {
      addTitle("South Carolina State Form I-330 STATE OF SOUTH CAROLINA DEPARTMENT OF REVENUE 2009");
      setBoolean("rbFSCI330", true);

      var mFSC40_0850 = getLong("mFSC40_0850");

      var mFSC40_0855 = getLong("mFSC40_0855");

      var mFSC40_0860 = getLong("mFSC40_0860");

      var mFSC40_0865 = getLong("mFSC40_0865");

      var mFSC40_0870 = getLong("mFSC40_0870");

      var mFSC40_0875 = getLong("mFSC40_0875");

      var mFSC40_0880 = getLong("mFSC40_0880");

      var mFSC40_0885 = getLong("mFSC40_0885");

      var mFSC40_0890 = getLong("mFSC40_0890");

      var mFSC40_0895 = getLong("mFSC40_0895");

      var mFSC40_0900 = getLong("mFSC40_0900");

      var mFSC40_0905 = getLong("mFSC40_0905");

      var mFSC40_0915 = getLong("mFSC40_0915");

      var mFSC40_0910 = getLong("mFSC40_0910");

      // 0920 is not part of this sum.
      var mFSC40_0925 = setLong("mFSC40_0925", mFSC40_0850 + mFSC40_0855 + mFSC40_0860 + mFSC40_0865 + mFSC40_0870 + mFSC40_0875 + mFSC40_0880 + mFSC40_0885 + mFSC40_0890 + mFSC40_0895 + mFSC40_0900 + mFSC40_0905 + mFSC40_0915 + mFSC40_0910);

      setBoolean("PSCI330", (mFSC40_0925 > 0));
    }

    public csci330() {
    }
  }
}
