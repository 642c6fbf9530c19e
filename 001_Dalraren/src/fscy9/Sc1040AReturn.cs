/*
 * Fills the SC1040A fields from federal 1040 and preparer data, then works one chain of line
 * amounts down to a final split between an amount left over and an amount still due. Every value
 * moves through keyed fields of the shared TaxCalculation store, and Sc1040Return writes many of
 * the same mFSC40_ keys, so this method first blanks the keys it does not compute.
 * StateIncomeWorksheet and csci330 run through CallSub only when their selector flags are set.
 * Their totals are read only when their P flag is true, so each CallSub must come before the read
 * that depends on it.
 */
namespace Dalraren.fscy9 {
  using Dalraren.@base;

  public class Sc1040AReturn : TaxCalculation {
    public override void docalc() {
      addTitle("South Carolina State Taxes SC1040A");
      setBoolean("rbFSC1040A", true);
      setBoolean("rbFSC1040", false);
      setBoolean("PSC1040A", true);
      setBoolean("PSC1040", false);

      setString("sFSC40_0300F1L10", "TAXSOFTWAR");
      setString("sFSC40_0300F42L10", nstrip(getString("telFPREP_1420")));
      setString("sFSC40_0300F11L31", getString("rFPREP_1340"));
      setString("sFSC40_0300F52L13", getString("chFPREP_1338"));

      setString("sFSC40_0305F1", "B");
      setBoolean("rbFSC40_0305F2", getDate("dF1040_0020") != null);
      setBoolean("rbFSC40_0305F3", getDate("dF1040_0040") != null);
      setString("sFSC40_0305F62L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9305F62L6")));
      setString("sFSC40_0310F1L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9310F1L6")));
      setString("sFSC40_0310F16L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9310F16L6")));
      setString("sFSC40_0310F31L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9310F31L6")));
      setString("sFSC40_0310F46L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9310F46L6")));
      setString("sFSC40_0310F61L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9310F61L6")));
      setString("sFSC40_0315F1L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9315F1L6")));
      setString("sFSC40_0315F16L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9315F16L6")));
      setString("sFSC40_0315F31L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9315F31L6")));
      // Counts the nine formatted date fields that isNull reports as filled, giving 0 to 9; the
      // count is stored in 0305F8 and later sets the 3200-per-entry amount in 0355.
      long fsc40_0305F8 = 0;
      if (!isNull("sFSC40_0305F62L6")) {
        fsc40_0305F8++;
      }
      if (!isNull("sFSC40_0310F1L6")) {
        fsc40_0305F8++;
      }
      if (!isNull("sFSC40_0310F16L6")) {
        fsc40_0305F8++;
      }
      if (!isNull("sFSC40_0310F31L6")) {
        fsc40_0305F8++;
      }
      if (!isNull("sFSC40_0310F46L6")) {
        fsc40_0305F8++;
      }
      if (!isNull("sFSC40_0310F61L6")) {
        fsc40_0305F8++;
      }
      if (!isNull("sFSC40_0315F1L6")) {
        fsc40_0305F8++;
      }
      if (!isNull("sFSC40_0315F16L6")) {
        fsc40_0305F8++;
      }
      if (!isNull("sFSC40_0315F31L6")) {
        fsc40_0305F8++;
      }

      setLong("mFSC40_0305F8", fsc40_0305F8);

      // Blanks keys in steps of five, building names such as mFSC40_0405 from the number; the gaps
      // at 0435–0445, 0505–0520 and 0845–0905 leave alone the keys that this method or csci330
      // computes or reads.
      for (int i = 405; i<= 430; i += 5) {
        setString("mFSC40_0" + i, "");
      }
      for (int i = 450; i<= 500; i += 5) {
        setString("mFSC40_0" + i, "");
      }
      for (int i = 525; i<= 840; i += 5) {
        setString("mFSC40_0" + i, "");
      }
      for (int i = 910; i<= 920; i += 5) {
        setString("mFSC40_0" + i, "");
      }
      if (!B("") && !B("") && !B("") && !B("") && !B("")) {
        setBoolean("rbFSC40_0150C1", B("rbF1040_FS1"));
        setBoolean("rbFSC40_0150C2", B("rbF1040_FS2"));
        setBoolean("rbFSC40_0150C3", B("rbF1040_FS3"));
        setBoolean("rbFSC40_0150C4", B("rbF1040_FS4"));
        setBoolean("rbFSC40_0150C5", B("rbF1040_FS5"));
      }
      setString("ssnFSC40_0305F10L9", !B("") ? "" : getString("ssnF1040_0030"));
      setBoolean("rbFSC40_0305F21", B("rbF1040_1303"));
      setBoolean("rbFSC40_0305F22", B("rbF1040_1305"));
      setLong("mFSC40_0155", getLong("mF1040_0155"));

      var mFSC40_0350 = setLong("mFSC40_0350", getLong("mF1040_0820"));
      // Each counted date adds 3200, so two dates give 6400, which is then subtracted from 0350 to
      // give 0360.
      var mFSC40_0355 = setLong("mFSC40_0355", getLong("mFSC40_0305F8") * 3200 );

      var mFSC40_0360 = nsetLong("mFSC40_0360", mFSC40_0350 - mFSC40_0355);

      var mFSC40_0365 = setLong("mFSC40_0365", SouthCarolinaCalc.CalcTax( mFSC40_0360 ));

      // Copies federal mF1040_0925 into mFSC40_0320F42L12 and takes 7% of the value setLong
      // returns, so a federal 1000 yields 70.
      var mFSC40_0370 = setLong("mFSC40_0370",  setLong("mFSC40_0320F42L12", getLong("mF1040_0925")) * 0.07f);

      if (B("")) {
        setBoolean("rbFSCSW", true);
      }
      if (B("rbFSCSW")) {
        CallSub(new StateIncomeWorksheet());
      } else {
        setBoolean("PSCSW", false);
      }
      // When the worksheet is not run, PSCSW is false, so 0385 is 0 and mFSCSW_0080 is ignored.
      var mFSC40_0385 = setLong("mFSC40_0385", !B("PSCSW") ? 0 : getLong("mFSCSW_0080"));

      var mFSC40_0390 = setLong("mFSC40_0390", mFSC40_0370 + mFSC40_0385);

      var mFSC40_0395 = nsetLong("mFSC40_0395", mFSC40_0365 - mFSC40_0390);

      var mFSC40_0400 = setLong("mFSC40_0400", getStateWithholding("SC"));

      // Stores the difference in both directions: 0435 is withholding minus the tax in 0395, and
      // 0440 is the tax minus withholding.
      var mFSC40_0435 = nsetLong("mFSC40_0435", mFSC40_0400 - mFSC40_0395);
      var mFSC40_0440 = nsetLong("mFSC40_0440", mFSC40_0395 - mFSC40_0400);

      var mFSC40_0445 = getLong("mFSC40_0445");

      if (B("rbFSCI330")) {
        CallSub(new csci330());
      } else {
        setBoolean("PSCI330", false);
      }
      // csci330 sets PSCI330 only when its total is positive, so only then does its total 0925
      // enter 0505.
      var mFSC40_0505 = setLong("mFSC40_0505", !B("PSCI330") ? 0 : getLong("mFSC40_0925"));

      var mFSC40_0510 = setLong("mFSC40_0510", mFSC40_0445 + mFSC40_0505);

      // If 0510 exceeds 0435, 0515 is 0 and 0520 takes the excess: 0435=100, 0510=150 and 0440=0
      // give 0520=50; when 0440 is positive, 0510 is added to 0440 instead.
      if (mFSC40_0510 > mFSC40_0435) {
        var mFSC40_0515 = setLong("mFSC40_0515", 0);
        var mFSC40_0520 = setLong("mFSC40_0520", (mFSC40_0440 > 0) ? mFSC40_0440 + mFSC40_0510 : mFSC40_0510 - mFSC40_0435);
      } else {
        // Otherwise 0515 keeps the remainder, so 0435=300 and 0510=100 give 0515=200 and 0520=0.
        var mFSC40_0515 = setLong("mFSC40_0515", mFSC40_0435 - mFSC40_0510);
        var mFSC40_0520 = setLong("mFSC40_0520", 0);
      }
    }

    public Sc1040AReturn() {
    }
  }
}
