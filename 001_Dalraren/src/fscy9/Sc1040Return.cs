namespace Dalraren.fscy9 {
  using System;
  using Dalraren.@base;

  public class Sc1040Return : TaxCalculation {
    public override void docalc() {
      addTitle("South Carolina State Taxes SC1040");
      setBoolean("rbFSC1040", true);
      setBoolean("rbFSC1040A", false);
      setBoolean("PSC1040", true);
      setBoolean("PSC1040A", false);

      setString("sFSC40_0300F1L10", "TAXSOFTWAR");
      setString("sFSC40_0300F11L31", getString("rFPREP_1340"));
      setString("telFSC40_0300F42L10", getString("telFPREP_1420"));
      setString("sFSC40_0300F52L13", getString("chFPREP_1338"));

      setString("sFSC40_0305F1", "A");
      setBoolean("rbFSC40_0305F2", getDate("dF1040_0020") != null);
      setBoolean("rbFSC40_0305F3", getDate("dF1040_0040") != null);
      setString("ssnFSC40_0305F10L9", !B("") ? "" : getString("ssnF1040_0030"));
      setBoolean("rbFSC40_0305F20", B("rbF1040_1303"));
      setBoolean("rbFSC40_0305F21", B("rbF1040_1305"));
      setString("sFSC40_0305F61L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9305F61L6")));
      setString("sFSC40_0310F1L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9310F1L6")));
      setString("sFSC40_0310F16L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9310F16L6")));
      setString("sFSC40_0310F31L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9310F31L6")));
      setString("sFSC40_0310F46L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9310F46L6")));
      setString("sFSC40_0310F61L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9310F61L6")));
      setString("sFSC40_0315F1L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9315F1L6")));
      setString("sFSC40_0315F16L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9315F16L6")));
      setString("sFSC40_0315F31L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9315F31L6")));

      // Blanks the 42 keys mFSC40_0640 through mFSC40_0845 in steps of five, plus 0920, in the
      // store shared with Sc1040AReturn.
      for (int i = 640; i<= 845; i += 5) {
        setString("mFSC40_0" + i, "");
      }
      setString("mFSC40_0920", "");
      if (!B("") && !B("") && !B("") && !B("") && !B("")) {
        setBoolean("rbFSC40_0150C1", B("rbF1040_FS1"));
        setBoolean("rbFSC40_0150C2", B("rbF1040_FS2"));
        setBoolean("rbFSC40_0150C3", B("rbF1040_FS3"));
        setBoolean("rbFSC40_0150C4", B("rbF1040_FS4"));
        setBoolean("rbFSC40_0150C5", B("rbF1040_FS5"));
      }
      setString("ssnFSC40_0305F10L9", !B("") ? "" : getString("ssnF1040_0030"));
      setBoolean("rbFSC40_0305F20", B("rbF1040_1303"));
      setBoolean("rbFSC40_0305F21", B("rbF1040_1305"));
      setLong("mFSC40_0155", getLong("mF1040_0155"));

      var m350 = setLong("mFSC40_0350", getLong("mF1040_0820"));

      if (B("")) {
        CallSub(new NonresidentSchedule());
      } else {
        setBoolean("PSCRR", false);
      }

      long m360, m365, m370;
      // Under PSCRR the adjustment lines are forced to zero, their date strings are blanked and
      // 0370 comes straight from mFSCRR_0530; 0355 is not written on this path.
      if (B("PSCRR")) {
        long c540 = setLong("mFSC40_0540", 0);
        long d545 = getLong("mFSC40_0545");
        long e550 = getLong("mFSC40_0550");
        long f555 = getLong("mFSC40_0555");
        long g560 = getLong("mFSC40_0560");
        long h565 = setLong("mFSC40_0565", 0);
        long i570 = setLong("mFSC40_0570", 0);
        long j575 = getLong("mFSC40_0575");
        long k580 = getLong("mFSC40_0580");
        long l585 = nsetLong("mFSC40_0585", 0);
        long m590 = getLong("mFSC40_0590");
        long n595 = getLong("mFSC40_0595");
        long o600 = getLong("mFSC40_0600");
        long p605 = getLong("mFSC40_0605");
        long q610 = setLong("mFSC40_0610", 0);
        long r615 = getLong("mFSC40_0615");
        setString("dFSC40_9305F22L6", "");
        long s620 = getLong("mFSC40_0620");
        setString("dFSC40_9305F28L6", "");
        long t625 = getLong("mFSC40_0625");
        long u630 = getLong("mFSC40_0630");
        setString("dFSC40_9305F46L6", "");
        long v635 = getLong("mFSC40_0635");
        setString("dFSC40_9305F52L6", "");
        setString("sFSC40_0305F22L6", "");
        setString("sFSC40_0305F28L6", "");
        setString("sFSC40_0305F34L6", "");
        setString("sFSC40_0305F40L6", "");
        setString("sFSC40_0305F46L6", "");
        setString("sFSC40_0305F52L6", "");
        long w640 = getLong("mFSC40_0640");
        long x645 = setLong("mFSC40_0645", 0);
        long y650 = setLong("mFSC40_0650", 0);
        long z655 = getLong("mFSC40_0655");
        long aa660 = setLong("mFSC40_0660", 0);
        m360 = nsetLong("mFSC40_0360", 0);
        m365 = setLong("mFSC40_0365", 0);

        m370 = setLong("mFSC40_0370", getLong("mFSCRR_0530"));
      } else {
        // e360 becomes the 0540 amount; it stays 0 unless rbFSCHA is set and rbFSCHA_0510 is not.
        long e360 = 0;
        long f365 = getLong("mFSCHA_0090");
        if (B("rbFSCHA")) {
          if (B("rbFSCHA_0510")) {
            long mFSCHA_0090 = getLong("mFSCHA_0090");
            long mFWL28_0030 = getLong("mFWL28_0030");
            double mPct = mFSCHA_0090 * 100f / mFWL28_0030;
            long mFWL28_0090 = getLong("mFWL28_0090");
            long mCredit = (long)(mPct * mFWL28_0090 / 100.0 + 0.5);
            long mLimit = mFSCHA_0090 - mCredit;
            f365 = mLimit;
          } else {
            // On this branch the amount is mF1040_0789 minus mF1040_0789A, floored at zero and
            // capped by mFSCHA_0090: 3000, 500 and 2000 give min(2500, 2000) = 2000.
            long mF1040_0789 = getLong("mF1040_0789");
            long mF1040_0789A = getLong("mF1040_0789A");
            long mam789 = mF1040_0789 - mF1040_0789A;
            if (mam789 < 0) {
              mam789 = 0;
            }
            long mCredit = Math.Min(mam789, f365);
            e360 = mCredit;
          }
        }
        long c540 = setLong("mFSC40_0540", e360);
        long d545 = getLong("mFSC40_0545");
        long e550 = getLong("mFSC40_0550");
        long f555 = getLong("mFSC40_0555");
        long g560 = getLong("mFSC40_0560");
        long h565 = setLong("mFSC40_0565", e360 + d545 + e550 + f555 + g560);
        long m355 = setLong("mFSC40_0355", h565);
        long i570 = setLong("mFSC40_0570", getLong("mF1040_0420"));
        long j575 = getLong("mFSC40_0575");
        long k580 = getLong("mFSC40_0580");
        // Takes 44% of mFSCHD_1835, so 1000 gives 440.
        long l585 = nsetLong("mFSC40_0585", 0.44f * getLong("mFSCHD_1835"));
        long m590 = getLong("mFSC40_0590");
        long n595 = getLong("mFSC40_0595");
        long o600 = getLong("mFSC40_0600");
        long p605 = getLong("mFSC40_0605");
        long q610 = setLong("mFSC40_0610", getLong("mF1040_0557"));
        long r615 = getLong("mFSC40_0615");
        // A date from the mF8879 fields is copied only when its amount is nonzero; 0620, 0630 and
        // 0635 below follow the same rule.
        if (r615 != 0) {
          setDate("dFSC40_9305F22L6", getDate("dF8879_0010"));
        }
        long s620 = getLong("mFSC40_0620");
        if (s620 != 0) {
          setDate("dFSC40_9305F28L6", getDate("dF8879_0040"));
        }
        long t625 = getLong("mFSC40_0625");
        // Only when rbF1040_0772 is true is 0630 set, to 15000 minus 0615, so 0615=4000 gives
        // 11000; 0635 follows the same rule with rbF1040_0776 and 0620.
        long u630 = setLong("mFSC40_0630", !B("rbF1040_0772") ? 0 : 15000 - r615);
        if (u630 != 0) {
          setDate("dFSC40_9305F46L6", getDate("dF8879_0010"));
        }
        long v635 = setLong("mFSC40_0635", !B("rbF1040_0776") ? 0 : 15000 - s620);
        if (v635 != 0) {
          setDate("dFSC40_9305F52L6", getDate("dF8879_0040"));
        }
        // The dates are formatted only after the conditional copies above, so the strings include
        // them.
        setString("sFSC40_0305F22L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9305F22L6")));
        setString("sFSC40_0305F28L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9305F28L6")));
        setString("sFSC40_0305F34L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9305F34L6")));
        setString("sFSC40_0305F40L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9305F40L6")));
        setString("sFSC40_0305F46L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9305F46L6")));
        setString("sFSC40_0305F52L6", SouthCarolinaCalc.DATE6(getDate("dFSC40_9305F52L6")));
        long w640 = getLong("mFSC40_0640");
        // 0645 is 6.67 times mFSC40_0305F58L6, and 0650 is 3200 per entry counted in
        // mFSC40_0305F8, the same rate that Sc1040AReturn uses.
        long x645 = setLong("mFSC40_0645", 6.67f * getLong("mFSC40_0305F58L6"));
        long y650 = setLong("mFSC40_0650", getLong("mFSC40_0305F8") * 3200);
        long z655 = getLong("mFSC40_0655");
        long aa660 = setLong("mFSC40_0660", i570 + j575 + k580 + l585 + m590 + n595 + o600 + p605 + q610 + r615 + s620 + t625 + u630 + v635 + w640 + x645 + y650 + z655);

        // For example, 0350=50000 and 0355=2000 give 0360=48000; with 0660=8000, 0370 is 40000.
        m360 = nsetLong("mFSC40_0360", m350 - m355);

        m365 = setLong("mFSC40_0365", aa660);

        m370 = setLong("mFSC40_0370", m360 - m365);
      }

      // The tax on 0370 plus the amount already in 0380 gives 0385.
      long m375 = setLong("mFSC40_0375", SouthCarolinaCalc.CalcTax(m370));
      long m380 = getLong("mFSC40_0380");
      long m385 = setLong("mFSC40_0385", m375 + m380);

      // Uses the same 7% rule as Sc1040AReturn: federal mF1040_0925 is copied to 0320F42L12 and 7%
      // of it is stored.
      long m390 = setLong("mFSC40_0390", setLong("mFSC40_0320F42L12", getLong("mF1040_0925")) * 0.07f);
      
      if (B("")) {
        setBoolean("rbFSCSW", true);
      }
      if (B("rbFSCSW")) {
        CallSub(new StateIncomeWorksheet());
      } else {
        setBoolean("PSCSW", false);
      }
      long m395 = setLong("mFSC40_0395", !B("PSCSW") ? 0 : getLong("mFSCSW_0080"));

      if (B("rbFSC1040TC")) {
        CallSub(new Sc1040TcCredits());
      } else {
        setBoolean("PSC1040TC", false);
      }
      // 0400 takes mFSC40_0820 only when PSC1040TC is true.
      long m400 = setLong("mFSC40_0400", !B("PSC1040TC") ? 0 : getLong("mFSC40_0820"));

      // 0410 is 0385 minus 0405, the sum of 0390, 0395 and 0400.
      long m405 = setLong("mFSC40_0405", m390 + m395 + m400);
      long m410 = nsetLong("mFSC40_0410", m385 - m405);

      long m415 = setLong("mFSC40_0415", getStateWithholding("SC"));
      long m420 = getLong("mFSC40_0420");
      long m425 = getLong("mFSC40_0425");
      long m430 = getLong("mFSC40_0430");
      long m435 = getLong("mFSC40_0435");

      if (B("rbFSCI319")) {
        CallSub(new csci319());
      } else {
        setBoolean("PSC31", false);
      }
      // When csci319 runs, it sets PSC31 only for a positive 0300, which it caps at 350, so 0440
      // holds at most 350.
      long m440 = setLong("mFSC40_0440", !B("PSC31") ? 0 : getLong("mFSC31_0300"));

      if (B("rbFSCI333")) {
        CallSub(new csci333());
      } else {
        setBoolean("PSC33", false);
      }
      if (B("rbFSCI334")) {
        CallSub(new csci334());
      } else {
        setBoolean("PSC34", false);
      }
      // 0445 adds csci333's mFSC33_0025 and csci334's mFSC34_9040, each only when that form's P
      // flag is set.
      long m445 = setLong("mFSC40_0445", (!B("PSC33") ? 0 : getLong("mFSC33_0025")) + (!B("PSC34") ? 0 : getLong("mFSC34_9040")));

      // 0450 totals 0415 through 0445.
      long m450 = setLong("mFSC40_0450", m415 + m420 + m425 + m430 + m435 + m440 + m445);

      // Keeps both differences, as Sc1040AReturn does: 0455 when 0450 exceeds 0410, and 0505 when
      // 0410 exceeds 0450.
      long m455 = nsetLong("mFSC40_0455", m450 - m410);
      long m505 = nsetLong("mFSC40_0505", m410 - m450);
      long m510 = getLong("mFSC40_0510");
      long m515 = getLong("mFSC40_0515");

      if (B("rbFSCI330")) {
        CallSub(new csci330());
      } else {
        setBoolean("PSCI330", false);
      }
      long m520 = setLong("mFSC40_0520", !B("PSCI330") ? 0 : getLong("mFSC40_0925"));

      long m525 = setLong("mFSC40_0525", m510 + m515 + m520);

      // If 0525 exceeds 0455, 0530 is 0 and 0535 adds 0505, 0525 and mFSC40_0320F54L12; otherwise
      // 0530 is the remainder, so 0455=500 and 0525=200 give 0530=300 and 0535=0.
      if (m525 > m455) {
        long m530 = setLong("mFSC40_0530", 0);
        long m535 = setLong("mFSC40_0535", m505 + m525 + getLong("mFSC40_0320F54L12"));
      } else {
        long m530 = nsetLong("mFSC40_0530", m455 - m525);
        long m535 = setLong("mFSC40_0535", 0);
      }
    }

    public Sc1040Return() {
    }
  }
}
