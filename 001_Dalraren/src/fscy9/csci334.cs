/*
 * Computes mFSC34_9040 from mFSC34_0025 and sets PSC34 when the result is positive, which gates it
 * into Sc1040Return's 0445.
 */
namespace Dalraren.fscy9 {
  using Dalraren.@base;

  public class csci334 : TaxCalculation {
    public override void docalc() {
      addTitle("South Carolina State Form I-334 STATE OF SOUTH CAROLINA DEPARTMENT OF REVENUE 2009");
      setBoolean("rbFSCI334", true);

      setString("sFSC34_0015L10", getString("rF1040_9000"));
      setString("sFSC34_0020L14", getString("rF1040_9020"));

      long m025 = getLong("mFSC34_0025");
      // Above 500000 the amount is a flat 2500 plus 1250 per further 500000, times 9035:
      // 0025=1500000 gives 2500+2×1250=5000, and 9035=2 gives 10000.
      long m900 = setLong("mFSC34_9000", m025 <= 500000 ? 0 : 2500);
      long m010 = nsetLong("mFSC34_9010", m025 - 500000);
      long m015 = setLong("mFSC34_9015", m010 / 500000.0f);
      long m020 = setLong("mFSC34_9020", m015 * 1250);
      long m9025 = setLong("mFSC34_9025", m900 + m020);

      long m035 = getLong("mFSC34_9035");
      long m040 = setLong("mFSC34_9040", m9025 * m035);
      setBoolean("PSC34", (m040 > 0));
    }

    public csci334() {
    }
  }
}
