/*
 * Fills the I-333 header from two federal 1040 text fields and sets PSC33 when mFSC33_0025 is
 * positive, which gates that amount into Sc1040Return's 0445.
 */
namespace Dalraren.fscy9 {
  using Dalraren.@base;

  public class csci333 : TaxCalculation {
    public override void docalc() {
      addTitle("South Carolina State Form I-333 STATE OF SOUTH CAROLINA DEPARTMENT OF REVENUE 2009");
      setBoolean("rbFSCI333", true);

      setString("sFSC33_0015L10", getString("rF1040_9000"));
      setString("sFSC33_0020L14", getString("rF1040_9020"));

      long m025 = getLong("mFSC33_0025");
      setBoolean("PSC33", (m025 > 0));
    }

    public csci333() {
    }
  }
}
