/*
 * Fills the form's fields in one fixed order on shared state: header values copied from other
 * fields, counts and income amounts, a date-based amount, deduction amounts drawn from mFSCHA_
 * fields or fixed values, a taxable amount passed to VirginiaReturn.CalcTax, a split-based
 * reduction, payments and a final two-way balance. Six optional parts run through CallSub only
 * when their rb flags are set. Each writes a field the form reads right after the call, so every
 * CallSub must stay ahead of its read. Later parts also read fields set here, such as mFVA60_0445
 * and mFVA60_0490.
 */
using Dalraren.fvay9;
using Dalraren.@base;
using System;

public class Va760Form: TaxCalculation
{
  public override void docalc()
  {
    setLong("mFVA60_0350", getLong("mF1040_1180"));
    setString("sFVA60_0300F1L10", "ZEPHYRAPPS");
    setString("sFVA60_0300F11L31", getString("rFPREP_1340"));
    setString("telFVA60_0300F42L10", getString("telFPREP_1420"));
    setString("sFVA60_0300F52L13", getString("chFPREP_1338"));
    setLong("mFVA60_FSIZE", 5);
    setLong("mFVA60_FMULT", 100);
    setString("sFVA60_0305F1", "V");
    setString("sFVA60_0305F2", "L");
    setString("telFVA60_0305F24L10", getString("telCOTEL"));
    // PVADJ is read here before Va760Adjustment4 to 6 and the end of docalc recompute it, so these
    // two flags use the value stored before this pass.
    setBoolean("rbFVA60_0305F61", B("rbFVADJ_0060") && B("PVADJ"));
    setBoolean("rbFVA60_0305F62", B("rbFVADJ_0061") && B("PVADJ"));
    setBoolean("rbFVA60_0305F63", B("rbFPREP"));
    setString("sFVA60_0305F76L5", "09007");
    setBoolean("rbFVA60_0305F71C0", !B(""));
    setBoolean("rbFVA60_0305F54", getBoolean("rbF1040_1303"));
    setBoolean("rbFVA760", true);
    setBoolean("PVA760", true);
    setBoolean("rbFVA60_DATEGF", true);
    setBoolean("rbFVA60_DATER", true);
    setBoolean("rbFVA60_PACKEDFORMS", true);
    setBoolean("rbFVA60_0315F76", getLong("mF1040_1180") > 0);
    setBoolean("rbFVA60_0305F72", getLong("mFVAP2_0105") != 0);
    setBoolean("rbFVA60_0305F73", getLong("mFVAP2_0106") != 0);
    if(!B("") && !B("") && !B(""))
    {
      setBoolean("rbFVA60_0305F3C1", B("rbF1040_FS1") || B("rbF1040_FS4") || B("rbF1040_FS5"));
      setBoolean("rbFVA60_0305F4", B("rbF1040_FS4"));
      setBoolean("rbFVA60_0305F3C2", B("rbF1040_FS2"));
      setBoolean("rbFVA60_0305F3C3", B("rbF1040_FS3"));
    }
    // mFVA60_0315F25L5 and mFVA60_0315F30L5 are read here before they are recomputed further down,
    // so the dates depend on values stored earlier.
    if(getLong("mFVA60_0315F25L5") > 0 || (getLong("mFVA60_0315F30L5") > 0 && (B("") || B(""))))
    {
      setString("sFVAP2_0093", DATE6("dF8879_0010"));
      setString("sFVAP2_0095", DATE6("dF8879_0040"));
    }
    else
    {
      setString("sFVAP2_0093", "");
      setString("sFVAP2_0095", "");
    }
    setLong("mFVA60_0305F6C1", B("rbF1040_0772") ? 1 : 0);
    setLong("mFVA60_0305F7C1", B("rbF1040_0774") ? 1 : 0);
    setBoolean("rbFVA60_0305F12C1", B(""));
    setLong("mFVA60_0305F8L2", getLong("mF1040_0240")+getLong("mF1040_0247")+getLong("mF1040_0350"));
    setBoolean("rbFVA60_0305F13C1", B("rbF1040_0776"));
    setBoolean("rbFVA60_0305F14C1", B("rbF1040_0778"));
    setLong("mFVA60_0305F5", 1);
    setBoolean("PVA7P", false);
    // mFVA60_0320F73L2 and mFVA60_9362 feed mFVA60_0375 below and Va760Adjustment4 later.
    setLong("mFVA60_0320F73L2", getLong("mFVA60_0305F5")+getLong("mFVA60_0305F8L2")+(B("") ? 1 : 0));
    setLong("mFVA60_0320F75", getLong("mFVA60_0305F6C1")+getLong("mFVA60_0305F7L1")+(B("") ? 1 : 0)+(B("") ? 1 : 0));
    setLong("mFVA60_0305F10L2", getLong("mFVA60_0320F73L2")+getLong("mFVA60_0320F75"));
    setLong("mFVA60_9362", (B("") ? 1 : 0)+(B("") ? 1 : 0)+(B("") ? 1 : 0)+(B("") ? 1 : 0));
    setString("mFVA60_0320F76L2", "");
    setString("mFVA60_0320F78", "");
    long FVA60_0310F33L12 = setLong("mFVA60_0310F33L12", getLong("mF1040_0750"));
    // Every optional part follows this pattern: run the subroutine when its rb flag is set,
    // otherwise clear its P flag; in that case the field read just after is not written in this
    // pass.
    if(B("rbFVA760ADJP1"))
      CallSub(new Va760Adjustment1());
    else
      setBoolean("PVA760ADJP1",false);
    long FVA60_0310F57L12 = getLong("mFVA60_0310F57L12");
    // Adds the part 1 total to the mF1040_0750 copy.
    long FVA60_0315F1L12 = setLong("mFVA60_0315F1L12", FVA60_0310F33L12+FVA60_0310F57L12);

    java.util.Date l1941 = new java.util.Date((new java.util.Date("01/01/1941")).getTime());
    java.util.Date l1943 = new java.util.Date((new java.util.Date("01/02/1943")).getTime());
    long count = 0;
    long FVA60_0315F25L5 = 0;
    long FVA60_0315F30L5 = 0;
    java.util.Date ftobereg = getDate("dF8879_0010");
    java.util.Date fb = getDate("dF8879_0030");
    // Each of the two dates counts once when it is non-null and lies strictly between l1941 and
    // l1943, so count is 0, 1 or 2.
    if(ftobereg != null && ftobereg.after(l1941) && ftobereg.before(l1943))
    {
      count = count+1;
    }
    if(fb != null && fb.after(l1941)&& fb.before(l1943))
    {
      count = count+1;
    }
    if (count > 0)
    {
      long f1040_0750 = getLong("mF1040_0750");
      long FVAP2_0054 = getLong("mFVAP2_0054");
      long tot = f1040_0750+FVAP2_0054;
      long FVAP2_0062 = getLong("mFVAP2_0062");
      long tot1 = tot-FVAP2_0062;
      long f1040_0557 = getLong("mF1040_0557");
      long tot2 = tot1-f1040_0557;
      long lim;
      // lim is 75000 only when all three fields equal "V"; any other combination gives 50000.
      if( getString("rbF1040_FS1").Equals("V")
        && getString("rbF1040_FS4").Equals("V")
        && getString("rbF1040_FS5").Equals("V"))
          lim = 75000;
      else
          lim = 50000;

      long exc = tot2-lim;
      if (exc < 0)
        exc = 0;
      // Each counted date allows 12000, reduced by the excess over lim; e.g. count 2, tot2 80000
      // and lim 75000 give exc 5000, exc1 24000, exc2 19000, split as 9500 each.
      long exc1 = count*12000;
      if (exc1 > exc)
      {
        long exc2 = exc1-exc;
        if (count == 2)
        {
          long exc3 = (long)(exc2/2.0f+0.5);
          FVA60_0315F25L5 = exc3;
          FVA60_0315F30L5 = exc3;
        }
        else if(ftobereg != null && ftobereg.after(l1941) && ftobereg.before(l1943))
        {
          FVA60_0315F25L5 = exc2;
        }
        else
        {
          FVA60_0315F30L5 = exc2;
        }
      }
    }
    setLong("mFVA60_0315F25L5", FVA60_0315F25L5);
    setLong("mFVA60_0315F30L5", FVA60_0315F30L5);
    long FVA60_9050 = setLong("mFVA60_9050", FVA60_0315F25L5+FVA60_0315F30L5);
    long mf1040_0557 = setLong("mFVA60_0315F40L12", getLong("mF1040_0557"));
    long f1040_0420 = setLong("mFVA60_0315F52L12", getLong("mF1040_0420"));
    if(B("rbFVA760ADJP2"))
      CallSub(new Va760Adjustment2());
    else
      setBoolean("PVA760ADJP2",false);
    long mFVA60_0315F64L12 = getLong("mFVA60_0315F64L12");
    // The subtractions are the date amount, the two mF1040 copies and the part 2 total;
    // mFVA60_0320F13L12 is the part 1 result less these.
    long mFVA60_0320F1L12 = setLong("mFVA60_0320F1L12", FVA60_9050+mf1040_0557+f1040_0420+mFVA60_0315F64L12);
    long mFVA60_0320F13L12 = setLong("mFVA60_0320F13L12", FVA60_0315F1L12-mFVA60_0320F1L12);
    if(B("rbFSCHA"))
    {
      long f10400750 = getLong("mF1040_0750");
      long fvap20054 = getLong("mFVAP2_0054");
      long tot0 = f10400750+fvap20054;
      long fvap20062 = getLong("mFVAP2_0062");
      long tot1 = tot0-fvap20062;
      long num15 = getLong("mFSCHA_0015");
      // c7 is 7.5% of tot1 rounded to nearest for non-negative tot1, e.g. 40000 gives 3000, so
      // expsh8 is mFSCHA_0015 less 3000, floored at 0.
      long c7 = (long)(tot1*0.075+0.5);
      long expsh8 = num15-c7;
      if (expsh8 < 0)
      {
        expsh8 = 0;
      }
      long num150 = getLong("mFSCHA_0150");
      long num290 = getLong("mFSCHA_0290");
      long num380 = getLong("mFSCHA_0380");
      long num390 = getLong("mFSCHA_0390");
      long num410 = getLong("mFSCHA_0410");
      long num415 = getLong("mFSCHA_0415");
      long num435 = getLong("mFSCHA_0435");
      long tot4 = num410+num415+num435;
      // Same pattern at 2%: the three summed mFSCHA_ amounts count only beyond 2% of tot1.
      long c13 = (long)(tot1*0.02+0.5);
      long exp14 = tot4-c13;
      if (exp14 < 0)
        exp14 = 0;
      long num495 = getLong("mFSCHA_0495");
      long exptot1 = expsh8+num150+num290+num380+num390+exp14+num495;
      if (tot1 > (!B("") ? 156400 : 78200))
      {
        long exptot2 = exptot1;
        long exptot2mix = expsh8+getLong("mFSCHA_0207")+getLong("mFSCHA_0390");
        long exptot2frac = exptot2-exptot2mix;
        if (tot0 < 0)
        {
          // mFVA60_0320F49L12 takes mFSCHA_0520 as is when mFVAP2_0054 and mFVAP2_0062 are both
          // zero, otherwise the recomputed exptot1; this pair of assignments recurs in three
          // branches.
          setLong("mFVA60_0320F49L12", fvap20054 == 0 && fvap20062 == 0 ? (B("rbFSCHA") ? getLong("mFSCHA_0520") : 0) : exptot1);
          setLong("mFVA60_0320F61L12", B("rbFSCHA") && B("rbFSCHA_0093") ? getLong("mFSCHA_0090") : 0);
        }
        else
        {
          long exptot4 = tot1-(!B("") ? 156400 : 78200);
          if (exptot4 <= 0)
          {
            setLong("mFVA60_0320F49L12", fvap20054 == 0 && fvap20062 == 0 ? (B("rbFSCHA") ? getLong("mFSCHA_0520") : 0) : exptot1);
            setLong("mFVA60_0320F61L12", B("rbFSCHA") && B("rbFSCHA_0093") ? getLong("mFSCHA_0090") : 0);
          }
          else
          {
            // Above the threshold the total drops by the smaller of mFVA60_9050 and
            // mFVA60_0320F1L12, and mFSCHA_0090 shrinks by that amount's share of exptot2frac;
            // e.g. 2000 of 8000 with mtOld 1000 gives lrg 0.25, expdiff1 250, expdiff2 750.
            long exptot6 = java.lang.Math.min(FVA60_9050,mFVA60_0320F1L12);
            long exptot7 = exptot2-exptot6;
            long mtOld = B("rbFSCHA_0093") ? getLong("mFSCHA_0090") : 0;
            long f1 = exptot6;
            long f2 = exptot2frac;
            double lrg;
            // A zero exptot2frac gives lrg 0, so expdiff2 keeps all of mtOld instead of dividing
            // by zero.
            if(f2 != 0)
              lrg = f1*1f/f2;
            else
              lrg = 0f;
            long expdiff1 = (long)(lrg*mtOld+0.5);
            long expdiff2 = mtOld-expdiff1;
            setLong("mFVA60_0320F49L12", exptot7);
            setLong("mFVA60_0320F61L12", expdiff2);
          }
        }
      }
      else
      {
        setLong("mFVA60_0320F49L12", fvap20054 == 0 && fvap20062 == 0 ? (B("rbFSCHA") ? getLong("mFSCHA_0520") : 0) : exptot1);
        setLong("mFVA60_0320F61L12", B("rbFSCHA") && B("rbFSCHA_0093") ? getLong("mFSCHA_0090") : 0);
      }
    }
    else
    {
      setLong("mFVA60_0320F49L12", 0);
      setLong("mFVA60_0320F61L12", 0);
    }
    // The fixed amount is added only when mFVA60_0320F49L12 is zero: 3000 unless FS1 is "V"; with
    // FS1 "V", 6000 unless FS4 is "V", then 3000 unless FS5 is "V", then 0.
    long FVA60_0370 = getLong("mFVA60_0320F49L12")-getLong("mFVA60_0320F61L12")+(getLong("mFVA60_0320F49L12") != 0 ? 0 :
                (getString("rbF1040_FS1").Equals("V") ? (getString("rbF1040_FS4").Equals("V") ? (getString("rbF1040_FS5").Equals("V") ? 0 : 3000) : 6000) : 3000));
    if(getString("rbF1040_FS1").Equals("V"))
      FVA60_0370 = java.lang.Math.min(FVA60_0370,getLong("mF1040_EI"));
    FVA60_0370 = setLong("mFVA60_0370", FVA60_0370);
    // 930 per mFVA60_0320F73L2 plus 800 per mFVA60_9362, e.g. 3 and 1 give 2790+800=3590.
    long FVA60_0375 = setLong("mFVA60_0375", setLong("mFVA60_9355", 930*getLong("mFVA60_0320F73L2")) +
      setLong("mFVA60_9365", 800*getLong("mFVA60_9362")));
    if(B("rbFVA760ADJP3"))
      CallSub(new Va760Adjustment3());
    else
      setBoolean("PVA760ADJP3",false);
    long FVA60_0385 = getLong("mFVA60_0385");
    long FVA60_0395 = setLong("mFVA60_0395",FVA60_0370+FVA60_0375+FVA60_0385);
    long FVA60_0405;
    long FVA60_0425;
    // With FS1 "V" and mFVA60_0320F13L12 below 7000 (FS4 "V") or 14000, both results are zero;
    // otherwise mFVA60_0405 goes to CalcTax.
    if(getString("rbF1040_FS1").Equals("V")
      && mFVA60_0320F13L12 < (getString("rbF1040_FS4").Equals("V") ? 7000 : 14000))
    {
      FVA60_0405 = setLong("mFVA60_0405",0);
      FVA60_0425 = setLong("mFVA60_0425",(long)0);
    }
    else
    {
      FVA60_0405 = setLong("mFVA60_0405",mFVA60_0320F13L12-FVA60_0395);
      FVA60_0425 = setLong("mFVA60_0425",VirginiaReturn.CalcTax(FVA60_0405));
    }
    // mFVA60_0430 and mFVA60_0435 are read as stored; this method does not set them.
    long FVA60_0430 = getLong("mFVA60_0430");
    long FVA60_0435 = getLong("mFVA60_0435");
    long FVA60_0440;
    if(getString("rbF1040_FS1").Equals("V"))
    {
      long exptota = FVA60_0430;
      long exptotc = FVA60_0435;
      // 900 plus 800 for each of FS2 and FS3 that is not "V", e.g. neither gives 2500.
      long tmpl2= ((getString("rbF1040_FS2").Equals("V") ? 0 : 1) +
                   (getString("rbF1040_FS3").Equals("V") ? 0 : 1))*800 + 900;
      long tmpr2= ((getString("rbF1040_FS2").Equals("V") ? 0 : 1) +
                   (getString("rbF1040_FS3").Equals("V") ? 0 : 1))*800 + 900;
      long exptotbl2 = exptota - tmpl2;
      if (exptotbl2 < 0)
      {
        exptotbl2 = 0;
      }
      long exptotbr2 = exptotc - tmpr2;
      if (exptotbr2 < 0)
      {
        exptotbr2 = 0;
      }
      long txbl = FVA60_0405;
      long exptotz = java.lang.Math.min(exptotbl2, exptotbr2);
      long exptots;
      // Beyond both bounds the result is the fixed 259; otherwise it is mFVA60_0425 less the tax
      // on two parts of txbl.
      if (exptotz > 17000 && txbl > 34000)
      {
        exptots = 259;
      }
      else
      {
        long txshld = txbl-exptotz;
        if (txshld < 0)
          txshld = 0;
        // halftax truncates, e.g. txbl 30001 gives 15000; the two CalcTax calls take min(exptotz,
        // half) and max(txshld, half).
        long halftax = (long)(txbl/2.0f);
        long txcalc = VirginiaReturn.CalcTax(java.lang.Math.min(exptotz,halftax));
        long txcalc2 = VirginiaReturn.CalcTax(java.lang.Math.max(txshld,halftax));
        long txtot = txcalc+txcalc2;
        long FVA60_0425mt = FVA60_0425;
        exptots = FVA60_0425mt-txtot;
      }
      FVA60_0440 = nsetLong("mFVA60_0440",exptots);
    }
    else
    {
      FVA60_0440 = nsetLong("mFVA60_0440", 0);
    }
    // mFVA60_0445 is read later by Va760Adjustment4, Va760Adjustment6 and the payment comparison,
    // so it must be set before them.
    long FVA60_0445 = setLong("mFVA60_0445",FVA60_0425-FVA60_0440);
    long FVA60_w2_VA_T = setLong("mFVA60_0450",getW2StateWithholdingT("VA"));
    long FVA60_w2_VA_S = setLong("mFVA60_0455",getW2StateWithholdingS("VA"));
    long FVA60_0465 = getLong("mFVA60_0465");
    long FVA60_0470 = getLong("mFVA60_0470");
    if(B("rbFVA760ADJP4"))
      CallSub(new Va760Adjustment4());
    else
      setBoolean("PVA760ADJP4",false);
    long FVA60_0475 = getLong("mFVA60_0475");
    long FVA60_0480 = getLong("mFVA60_0480");
    if(getString("rbF1040_FS1").Equals("V"))
      CallSub(new CreditSchedule());
    else
      setBoolean("PVACR", false);
    // The error is recorded but the calculation continues with the same values.
    if(FVA60_0475+FVA60_0480 > FVA60_0445)
    {
      addError("Line 21+Line 22 must be < line 17","mFVA60_0445");
    }
    long FVA60_0485 = getLong("mFVA60_0485");
    // Seven amounts, including the part 4 result and the CreditSchedule field; Va760Adjustment6
    // reads this total, so the sum must come before that call.
    long FVA60_0490 = setLong("mFVA60_0490",FVA60_w2_VA_T+FVA60_w2_VA_S+FVA60_0465+FVA60_0470+FVA60_0475+FVA60_0480+FVA60_0485);
    long FVA60_0495;
    long FVA60_0500;
    long FVA60_0510;
    // Only one side is nonzero: a shortfall goes to mFVA60_0495, a surplus to mFVA60_0500, and
    // equal values leave both at zero.
    if(FVA60_0490 < FVA60_0445)
    {
      FVA60_0495 = nsetLong("mFVA60_0495",FVA60_0445-FVA60_0490);
      FVA60_0500 = setLong("mFVA60_0500",(long)0);
      FVA60_0510 = setLong("mFVA60_0510",(long)0);
    }
    else
    {
      FVA60_0495 = setLong("mFVA60_0495",(long)0);
      FVA60_0500 = nsetLong("mFVA60_0500",FVA60_0490-FVA60_0445);
      FVA60_0510 = setLong("mFVA60_0510",(long)0);
    }
    if(B("rbFVA760ADJP5"))
      CallSub(new Va760Adjustment5());
    else
      setBoolean("PVA760ADJP5",false);
    if(B("rbFVA760ADJP6"))
      CallSub(new Va760Adjustment6());
    else
    {
      setBoolean("PVA760ADJP6",false);
      setLong("mFVADJ_0082", 0);
      setLong("mFVADJ_0083", 0);
      setLong("mFVADJ_0084", 0);
      setLong("mFVADJ_0085", 0);
      setLong("mFVADJ_0086", 0);
      setLong("mFVADJ_0087", 0);
    }
    long FVA60_0515 = getLong("mFVA60_0515");
    // mFVA60_0510 is zero on both branches above, so this equals the part 5 total.
    long FVA60_9335 = setLong("mFVA60_9335",FVA60_0510+FVA60_0515);
    // A positive mFVA60_0495 adds mFVA60_9335; otherwise mFVA60_9335 is netted against
    // mFVA60_0500, e.g. 400 against 150 gives mFVA60_0530 of 250.
    if(FVA60_0495 > 0)
    {
       long FVA60_0525 = setLong("mFVA60_0525",FVA60_0495+FVA60_9335);
       long FVA60_0530 = setLong("mFVA60_0530",(long)0);
    }
    else if(FVA60_0500 < FVA60_9335)
    {
      long FVA60_0525 = setLong("mFVA60_0525",FVA60_9335-FVA60_0500);
      long FVA60_0530 = setLong("mFVA60_0530",(long)0);
    }
    else
    {
      long FVA60_0525 = setLong("mFVA60_0525",(long)0);
      long FVA60_0530 = setLong("mFVA60_0530",FVA60_0500-FVA60_9335);
    }
    // Blanks the 391 fields mFVA60_0535 to mFVA60_0925 by building each name from the counter.
    for(int FVA60_0535 = 535; FVA60_0535 <= 925; FVA60_0535++)
    {
      setString("mFVA60_0"+FVA60_0535, "");
    }
    // PVADJ is recomputed last, after parts 4 to 6 have set their own flags.
    setBoolean("PVADJ",B("PVA760ADJP5") || B("PVA760ADJP6") || B("PVA760ADJP4"));
  }
}
