/*
 * Computes a Connecticut nonresident income tax return from federal return fields held in a shared
 * store keyed by field name. ConnecticutNonresident1040.docalc drives the run: it copies federal
 * amounts, runs the optional worksheet and schedules through CallSub, and then reads back the keys
 * those subs fill, zeroing those keys itself when a sub is skipped.
 * ConnecticutNonresidentSchedule1 needs mFCT40_0350 already written and hands its two totals back
 * through mFCT40_0355 and mFCT40_0365. Withholding from W-2 and 1099 records is packed into seven
 * numbered slots plus an overflow total before payments and the refund or balance due are derived.
 */
using Dalraren.fcty9;
using Dalraren.@base;
using System;
using System.Text;

public class ConnecticutWorksheet1040AW : TaxCalculation
{
  public override void docalc ()
  {
    setString("sFCTAW_0010", "CTAW   ");
    //Title
    addTitle("Connecticut State Taxes - CT 1040AW");
    //Add flag to indicate return processed
    setBoolean("rbFCT1040AW", true);
    //Calculate and set totals
    long lmFCTAW_0015 = setLong("mFCTAW_0015", getLong("mF1040_0375"));
    // Each row in the first part follows one pattern: mFCTAW_0015 copies a federal amount, 0310
    // and 0455 are taken as entered, and 0165 = 0015 - 0310 - 0455. For example, 40000 copied with
    // 5000 and 1000 entered gives 34000. Every first-part row uses the same offsets from its
    // copied key: +150 for the result, and +295 and +440 for the two entered amounts.
    long lmFCTAW_0310 = getLong("mFCTAW_0310");
    long lmFCTAW_0455 = getLong("mFCTAW_0455");
    long lmFCTAW_0165 = setLong("mFCTAW_0165", lmFCTAW_0015 - lmFCTAW_0310 - lmFCTAW_0455);
    long lmFCTAW_0020 = setLong("mFCTAW_0020", getLong("mF1040_0380"));
    long lmFCTAW_0315 = getLong("mFCTAW_0315");
    long lmFCTAW_0460 = getLong("mFCTAW_0460");
    long lmFCTAW_0170 = setLong("mFCTAW_0170", lmFCTAW_0020 - lmFCTAW_0315 - lmFCTAW_0460);
    long lmFCTAW_0025 = setLong("mFCTAW_0025", getLong("mF1040_0394"));
    long lmFCTAW_0320 = getLong("mFCTAW_0320");
    long lmFCTAW_0465 = getLong("mFCTAW_0465");
    long lmFCTAW_0175 = setLong("mFCTAW_0175", lmFCTAW_0025 - lmFCTAW_0320 - lmFCTAW_0465);
    long lmFCTAW_0030 = setLong("mFCTAW_0030", getLong("mF1040_0430"));
    long lmFCTAW_0325 = getLong("mFCTAW_0325");
    long lmFCTAW_0470 = getLong("mFCTAW_0470");
    long lmFCTAW_0180 = setLong("mFCTAW_0180", lmFCTAW_0030 - lmFCTAW_0325 - lmFCTAW_0470);
    long lmFCTAW_0035 = setLong("mFCTAW_0035", getLong("mF1040_0440"));
    long lmFCTAW_0330 = getLong("mFCTAW_0330");
    long lmFCTAW_0475 = getLong("mFCTAW_0475");
    long lmFCTAW_0185 = setLong("mFCTAW_0185", lmFCTAW_0035 - lmFCTAW_0330 - lmFCTAW_0475);
    long lmFCTAW_0040 = setLong("mFCTAW_0040", getLong("mF1040_0450"));
    long lmFCTAW_0335 = getLong("mFCTAW_0335");
    long lmFCTAW_0480 = getLong("mFCTAW_0480");
    long lmFCTAW_0190 = setLong("mFCTAW_0190", lmFCTAW_0040 - lmFCTAW_0335 - lmFCTAW_0480);
    long lmFCTAW_0045 = setLong("mFCTAW_0045", getLong("mF1040_0470"));
    long lmFCTAW_0340 = getLong("mFCTAW_0340");
    long lmFCTAW_0485 = getLong("mFCTAW_0485");
    long lmFCTAW_0195 = setLong("mFCTAW_0195", lmFCTAW_0045 - lmFCTAW_0340 - lmFCTAW_0485);
    long lmFCTAW_0050 = setLong("mFCTAW_0050", getLong("mF1040_0480"));
    long lmFCTAW_0345 = getLong("mFCTAW_0345");
    long lmFCTAW_0490 = getLong("mFCTAW_0490");
    long lmFCTAW_0200 = setLong("mFCTAW_0200", lmFCTAW_0050 - lmFCTAW_0345 - lmFCTAW_0490);
    long lmFCTAW_0055 = setLong("mFCTAW_0055", getLong("mF1040_0495"));
    long lmFCTAW_0350 = getLong("mFCTAW_0350");
    long lmFCTAW_0495 = getLong("mFCTAW_0495");
    long lmFCTAW_0205 = setLong("mFCTAW_0205", lmFCTAW_0055 - lmFCTAW_0350 - lmFCTAW_0495);
    long lmFCTAW_0060 = setLong("mFCTAW_0060", getLong("mF1040_0510"));
    long lmFCTAW_0355 = getLong("mFCTAW_0355");
    long lmFCTAW_0500 = getLong("mFCTAW_0500");
    long lmFCTAW_0210 = setLong("mFCTAW_0210", lmFCTAW_0060 - lmFCTAW_0355 - lmFCTAW_0500);
    long lmFCTAW_0065 = setLong("mFCTAW_0065", getLong("mF1040_0520"));
    long lmFCTAW_0360 = getLong("mFCTAW_0360");
    long lmFCTAW_0505 = getLong("mFCTAW_0505");
    long lmFCTAW_0215 = setLong("mFCTAW_0215", lmFCTAW_0065 - lmFCTAW_0360 - lmFCTAW_0505);
    long lmFCTAW_0070 = setLong("mFCTAW_0070", getLong("mF1040_0552"));
    long lmFCTAW_0365 = getLong("mFCTAW_0365");
    long lmFCTAW_0510 = getLong("mFCTAW_0510");
    long lmFCTAW_0220 = setLong("mFCTAW_0220", lmFCTAW_0070 - lmFCTAW_0365 - lmFCTAW_0510);
    long lmFCTAW_0075 = setLong("mFCTAW_0075", getLong("mF1040_0557"));
    long lmFCTAW_0370 = getLong("mFCTAW_0370");
    long lmFCTAW_0515 = getLong("mFCTAW_0515");
    long lmFCTAW_0225 = setLong("mFCTAW_0225", lmFCTAW_0075 - lmFCTAW_0370 - lmFCTAW_0515);
    // Row 0080 balances the block: it is mF1040_0600 minus the thirteen rows copied above, so the
    // fourteen-row sum stored in 0085 equals mF1040_0600. For example, a total of 100000 with
    // 90000 in the named rows leaves 10000 here, and the row goes negative if the named rows
    // exceed the total.
    long lmFCTAW_0080 = setLong("mFCTAW_0080", getLong("mF1040_0600") - lmFCTAW_0015 - lmFCTAW_0020 - lmFCTAW_0025 - lmFCTAW_0030 - lmFCTAW_0035 - lmFCTAW_0040 - lmFCTAW_0045 - lmFCTAW_0050 - lmFCTAW_0055 - lmFCTAW_0060 - lmFCTAW_0065 - lmFCTAW_0070 - lmFCTAW_0075);
    long lmFCTAW_0375 = getLong("mFCTAW_0375");
    long lmFCTAW_0520 = getLong("mFCTAW_0520");
    long lmFCTAW_0230 = setLong("mFCTAW_0230", lmFCTAW_0080 - lmFCTAW_0375 - lmFCTAW_0520);
    long lmFCTAW_0085 = setLong("mFCTAW_0085", lmFCTAW_0015 + lmFCTAW_0020 + lmFCTAW_0025 + lmFCTAW_0030 + lmFCTAW_0035 + lmFCTAW_0040 + lmFCTAW_0045 + lmFCTAW_0050 + lmFCTAW_0055 + lmFCTAW_0060 + lmFCTAW_0065 + lmFCTAW_0070 + lmFCTAW_0075 + lmFCTAW_0080);
    // 0235 totals the fourteen result rows, and 0380 and 0525 total the two entered columns, so
    // 0235 works out to 0085 - 0380 - 0525.
    long lmFCTAW_0235 = setLong("mFCTAW_0235", lmFCTAW_0165 + lmFCTAW_0170 + lmFCTAW_0175 + lmFCTAW_0180 + lmFCTAW_0185 + lmFCTAW_0190 + lmFCTAW_0195 + lmFCTAW_0200 + lmFCTAW_0205 + lmFCTAW_0210 + lmFCTAW_0215 + lmFCTAW_0220 + lmFCTAW_0225 + lmFCTAW_0230);
    long lmFCTAW_0380 = setLong("mFCTAW_0380", lmFCTAW_0310 + lmFCTAW_0315 + lmFCTAW_0320 + lmFCTAW_0325 + lmFCTAW_0330 + lmFCTAW_0335 + lmFCTAW_0340 + lmFCTAW_0345 + lmFCTAW_0350 + lmFCTAW_0355 + lmFCTAW_0360 + lmFCTAW_0365 + lmFCTAW_0370 + lmFCTAW_0375);
    long lmFCTAW_0525 = setLong("mFCTAW_0525", lmFCTAW_0455 + lmFCTAW_0460 + lmFCTAW_0465 + lmFCTAW_0470 + lmFCTAW_0475 + lmFCTAW_0480 + lmFCTAW_0485 + lmFCTAW_0490 + lmFCTAW_0495 + lmFCTAW_0500 + lmFCTAW_0505 + lmFCTAW_0510 + lmFCTAW_0515 + lmFCTAW_0520);
    // The second part applies the same row pattern to other federal keys, but its key spacing is
    // not uniform (0105 is followed by 0115, and 0152 pairs with 0297, 0442 and 0587). Rows here
    // have to be edited by name rather than by offset.
    long lmFCTAW_0090 = setLong("mFCTAW_0090", getLong("mF1040_0623"));
    long lmFCTAW_0385 = getLong("mFCTAW_0385");
    long lmFCTAW_0530 = getLong("mFCTAW_0530");
    long lmFCTAW_0240 = setLong("mFCTAW_0240", lmFCTAW_0090 - lmFCTAW_0385 - lmFCTAW_0530);
    long lmFCTAW_0095 = setLong("mFCTAW_0095", getLong("mF1040_0624"));
    long lmFCTAW_0390 = getLong("mFCTAW_0390");
    long lmFCTAW_0535 = getLong("mFCTAW_0535");
    long lmFCTAW_0245 = setLong("mFCTAW_0245", lmFCTAW_0095 - lmFCTAW_0390 - lmFCTAW_0535);
    long lmFCTAW_0100 = setLong("mFCTAW_0100", getLong("mF1040_0700"));
    long lmFCTAW_0395 = getLong("mFCTAW_0395");
    long lmFCTAW_0540 = getLong("mFCTAW_0540");
    long lmFCTAW_0250 = setLong("mFCTAW_0250", lmFCTAW_0100 - lmFCTAW_0395 - lmFCTAW_0540);
    long lmFCTAW_0105 = setLong("mFCTAW_0105", getLong("mF1040_0702"));
    long lmFCTAW_0400 = getLong("mFCTAW_0400");
    long lmFCTAW_0545 = getLong("mFCTAW_0545");
    long lmFCTAW_0255 = setLong("mFCTAW_0255", lmFCTAW_0105 - lmFCTAW_0400 - lmFCTAW_0545);
    long lmFCTAW_0115 = setLong("mFCTAW_0115", getLong("mF1040_0705"));
    long lmFCTAW_0405 = getLong("mFCTAW_0405");
    long lmFCTAW_0550 = getLong("mFCTAW_0550");
    long lmFCTAW_0260 = setLong("mFCTAW_0260", lmFCTAW_0115 - lmFCTAW_0405 - lmFCTAW_0550);
    long lmFCTAW_0120 = setLong("mFCTAW_0120", getLong("mF1040_0635"));
    long lmFCTAW_0410 = getLong("mFCTAW_0410");
    long lmFCTAW_0555 = getLong("mFCTAW_0555");
    long lmFCTAW_0265 = setLong("mFCTAW_0265", lmFCTAW_0120 - lmFCTAW_0410 - lmFCTAW_0555);
    long lmFCTAW_0125 = setLong("mFCTAW_0125", getLong("mF1040_0637"));
    long lmFCTAW_0415 = getLong("mFCTAW_0415");
    long lmFCTAW_0560 = getLong("mFCTAW_0560");
    long lmFCTAW_0270 = setLong("mFCTAW_0270", lmFCTAW_0125 - lmFCTAW_0415 - lmFCTAW_0560);
    long lmFCTAW_0130 = setLong("mFCTAW_0130", getLong("mF1040_0640"));
    long lmFCTAW_0420 = getLong("mFCTAW_0420");
    long lmFCTAW_0565 = getLong("mFCTAW_0565");
    long lmFCTAW_0275 = setLong("mFCTAW_0275", lmFCTAW_0130 - lmFCTAW_0420 - lmFCTAW_0565);
    long lmFCTAW_0135 = setLong("mFCTAW_0135", getLong("mF1040_0645"));
    long lmFCTAW_0425 = getLong("mFCTAW_0425");
    long lmFCTAW_0570 = getLong("mFCTAW_0570");
    long lmFCTAW_0280 = setLong("mFCTAW_0280", lmFCTAW_0135 - lmFCTAW_0425 - lmFCTAW_0570);
    long lmFCTAW_0140 = setLong("mFCTAW_0140", getLong("mF1040_0650"));
    long lmFCTAW_0430 = getLong("mFCTAW_0430");
    long lmFCTAW_0575 = getLong("mFCTAW_0575");
    long lmFCTAW_0285 = setLong("mFCTAW_0285", lmFCTAW_0140 - lmFCTAW_0430 - lmFCTAW_0575);
    long lmFCTAW_0145 = setLong("mFCTAW_0145", getLong("mF1040_0680"));
    long lmFCTAW_0435 = getLong("mFCTAW_0435");
    long lmFCTAW_0580 = getLong("mFCTAW_0580");
    long lmFCTAW_0290 = setLong("mFCTAW_0290", lmFCTAW_0145 - lmFCTAW_0435 - lmFCTAW_0580);
    long lmFCTAW_0150 = setLong("mFCTAW_0150", getLong("mF1040_0697"));
    long lmFCTAW_0440 = getLong("mFCTAW_0440");
    long lmFCTAW_0585 = getLong("mFCTAW_0585");
    long lmFCTAW_0295 = setLong("mFCTAW_0295", lmFCTAW_0150 - lmFCTAW_0440 - lmFCTAW_0585);
    long lmFCTAW_0152 = setLong("mFCTAW_0152", getLong("mF1040_0710"));
    long lmFCTAW_0442 = getLong("mFCTAW_0442");
    long lmFCTAW_0587 = getLong("mFCTAW_0587");
    long lmFCTAW_0297 = setLong("mFCTAW_0297", lmFCTAW_0152 - lmFCTAW_0442 - lmFCTAW_0587);
    // 0155 totals the thirteen copied rows of the second part.
    long lmFCTAW_0155 = setLong("mFCTAW_0155", lmFCTAW_0090 + lmFCTAW_0095 + lmFCTAW_0100 + lmFCTAW_0105 + lmFCTAW_0115 + lmFCTAW_0120 + lmFCTAW_0125 + lmFCTAW_0130 + lmFCTAW_0135 + lmFCTAW_0140 + lmFCTAW_0145 + lmFCTAW_0150 + lmFCTAW_0152);
    long lmFCTAW_0445 = getLong("mFCTAW_0445");
    long lmFCTAW_0590 = getLong("mFCTAW_0590");
    // 0300 comes from the 0155 total less the entered keys 0445 and 0590, not from adding the
    // result rows 0240 to 0297. It matches their sum when 0445 and 0590 equal the sums of the
    // entered second-part columns.
    long lmFCTAW_0300 = setLong("mFCTAW_0300", lmFCTAW_0155 - lmFCTAW_0445 - lmFCTAW_0590);
    // Each bottom-line figure is the first-part total minus the second-part total for its column.
    // 0160 uses 0085 and 0155, 0305 uses 0235 and 0300, 0450 uses 0380 and 0445, and 0595 uses
    // 0525 and 0590.
    long lmFCTAW_0160 = setLong("mFCTAW_0160", lmFCTAW_0085 - lmFCTAW_0155);
    long lmFCTAW_0305 = setLong("mFCTAW_0305", lmFCTAW_0235 - lmFCTAW_0300);
    long lmFCTAW_0450 = setLong("mFCTAW_0450", lmFCTAW_0380 - lmFCTAW_0445);
    long lmFCTAW_0595 = setLong("mFCTAW_0595", lmFCTAW_0525 - lmFCTAW_0590);
    // The worksheet is flagged as applying when any of the four bottom-line figures is strictly
    // positive; if all four are zero or negative, PCTAW is false.
    setBoolean("PCTAW", lmFCTAW_0160 > 0L || lmFCTAW_0305 > 0L || lmFCTAW_0450 > 0L || lmFCTAW_0595 > 0L);
  }
}

/// <summary>
/// Sets the module flag before handing off, so the flag is already stored while
/// ConnecticutStateTaxes runs.
/// </summary>
public class Connecticut1040Main : TaxCalculation
{
  public override void docalc ()
  {
	//Set flags to indicate that calculations has been performed for this module
    setBoolean("rbFCT1040", true);
	CallSub(new ConnecticutStateTaxes());
  }
}

public class ConnecticutNonresident1040 : TaxCalculation
{
  /// <summary>
  /// Works in a fixed order: header fields, filing-status box, worksheet and Schedule 1, tax scaled
  /// by the income ratio, Schedules 2 and 3 and the 6251 calculation, then withholding slots and
  /// the refund or balance-due branch. Every optional sub is followed by a read of the key it
  /// fills, so each else branch zeroes that key to keep the later arithmetic on current values.
  /// </summary>
  public override void docalc ()
  {
    //Form Numbering
    setDate("dFCT40_0305F57L8", new java.util.Date());
    setString("sFCT40_0300F1L10", "VENDOR.EXA");
    setString("sFCT40_0300F11L31", getString("rFPREP_1340"));
    setString("telFCT40_0300F42L10", getString("telFPREP_1420"));
    setString("sFCT40_0300F52L13", getString("chFPREP_1338"));
    setString("sFCT40_0305F46L8", "CT1040NR");
    setString("sFCT40_0305F54L3", "019");
    setString("sFCT40_0310F1L30", "VENDOR.EXAMPLE");
    setString("sFCT40_0310F31L15", "VENDOR.EXAMPLE");
    setString("sFCT40_0310F46L4", "2009");
    setString("sFCT40_0310F50L5", "2009");
    //Period Beginning/Ending
    setString("sFCT40_0305F29L8", "20090101");
    setString("sFCT40_0305F37L8", "20091231");
    //Multipliers
    setLong("mFCT40_FSIZE", 11);
    setLong("mFCT40_FMULT", 1000000000);
    //Title
    addTitle("Connecticut State Taxes - CT 1040");
    //Add flag to indicate return processed
    setBoolean("rbFCT1040NRPY", true);
    setBoolean("PCT1040NRPY", true);
    //Form Numbering

    if (!B("rF1040_FS1") &&
        !B("rF1040_FS2") &&
        !B("rF1040_FS3") &&
        !B("rF1040_L4c"))
    {
      // This block is reached only when none of the four conditions above hold. The rbF1040_FS
      // tests are tried in order and the first match checks one box; FS5 checks the same C2 box as
      // FS2.
      if (B("rbF1040_FS1"))
      {
        setBoolean("rbFCT40_0305F45C1", true);
      }
      else if (B("rbF1040_FS2"))
      {
        setBoolean("rbFCT40_0305F45C2", true);
      }
      else if (B("rbF1040_FS3"))
      {
        setBoolean("rbFCT40_0305F45C3", true);
      } else if (B("rbF1040_FS4"))
      {
        setBoolean("rbFCT40_0305F45C4", true);
      }
      else if (B("rbF1040_FS5"))
      {
        setBoolean("rbFCT40_0305F45C2", true);
      }
    }
      

    // The worksheet runs only under rbFCT1040AW, which the worksheet also sets itself; when it is
    // skipped, its display flag PCTAW is cleared.
    if (B("rbFCT1040AW"))
    {
      CallSub(new ConnecticutWorksheet1040AW());
    }
    else
    {
      setBoolean("PCTAW", false);
    }

    // 0350 has to be written before Schedule 1 runs, because that schedule compares mFCT40_0350
    // against its income limit.
    long lmFCT40_0350 = setLong("mFCT40_0350", getLong("mF1040_0750"));
    if (B("rbFCT1040NRPYSCH1"))
    {
      CallSub(new ConnecticutNonresidentSchedule1());
    }
    else
    {
      // When Schedule 1 is skipped, its two totals are zeroed so the lines below add and subtract
      // nothing.
      setBoolean("PCT1040NRPYSCH1", false);
      setLong("mFCT40_0355", 0);
      setLong("mFCT40_0365", 0);
    }
    long lmFCT40_0355 = getLong("mFCT40_0355");
    // Example: 0350 = 70000 with 0355 = 2000 and 0365 = 5000 gives 0360 = 72000 and 0370 = 67000.
    long lmFCT40_0360 = setLong("mFCT40_0360", lmFCT40_0350 + lmFCT40_0355);
    long lmFCT40_0365 = getLong("mFCT40_0365");
    long lmFCT40_0370 = nsetLong("mFCT40_0370", lmFCT40_0360 - lmFCT40_0365);
    if (B("F03"))
    {
      CallSub(new CtScheduleSiCalc());
    }
    else
    {
      // Without Schedule SI, 0375 is zeroed, so 0380 below becomes 0370, or 0 when 0370 is
      // negative.
      setBoolean("PCTSI", false);
      setLong("mFCT40_0375", 0);
    }
    long lmFCT40_0375 = getLong("mFCT40_0375");
    // 0380 is the larger of 0370 and 0375; for example, 67000 and 60000 give 67000.
    long lmFCT40_0380 = nsetLong("mFCT40_0380", Math.Max(lmFCT40_0370, lmFCT40_0375));
    long lmFCT40_0385;
    double dfFCT40_0390;
    long lmFCT40_0395;
    long lmFCT40_0400;
    // With nothing positive to tax, all tax lines and the ratio are zeroed, and Schedule 2 is
    // switched off and hidden without being run.
    if (lmFCT40_0380 <= 0)
    {
      lmFCT40_0385 = setLong("mFCT40_0385", 0);
      dfFCT40_0390 = setDouble("fFCT40_0390", 0.0);
      lmFCT40_0395 = setLong("mFCT40_0395", 0);
      lmFCT40_0400 = setLong("mFCT40_0400", 0);
      setBoolean("rbFCT1040SCH2", false);
      setBoolean("PCT1040SCH2", false);
    }
    else
    {
      // CalcTax receives 0380 and a code picked in order: 1 when rFPREP_1170 holds, otherwise 2, 3
      // or 4 for rF1040_FS1, FS2 or FS3, otherwise 0.
      lmFCT40_0385 = setLong("mFCT40_0385", Connecticut1040Calc.CalcTax(lmFCT40_0380, !B("rFPREP_1170") ? ( !B("rF1040_FS1") ? ( !B("rF1040_FS2") ? ( !B("rF1040_FS3") ? 0 : 4) : 3) : 2) : 1));
      // The ratio is 0375 / 0370 when 0375 is the smaller value, 0 if 0370 is zero in that case,
      // and 1.0 otherwise. It stays within 0 to 1 for non-negative inputs, and the division is
      // done in float. For example, 60000 over 67000 gives about 0.8955.
      dfFCT40_0390 = setDouble("fFCT40_0390", lmFCT40_0375 < lmFCT40_0370 ? lmFCT40_0370 != 0 ? lmFCT40_0375 * 1.0f / lmFCT40_0370 : 0.0f : 1.0f);
      // 0395 scales the full tax by the ratio; for example, 3000 times 0.8955 gives a product of
      // about 2686.6, which is stored in 0395.
      lmFCT40_0395 = setLong("mFCT40_0395", lmFCT40_0385 * dfFCT40_0390 / 1.0);
      if (B("rbFCT1040NRPYSCH2"))
      {
        CallSub(new NonresidentSchedule2Calc());
      }
      else
      {
        // Skipping Schedule 2 zeroes its amount 0400, so 0405 equals 0395.
        setBoolean("PCT1040NRPYSCH2", false);
        setLong("mFCT40_0400", 0);
      }
      lmFCT40_0400 = getLong("mFCT40_0400");
    }

    // The ratio is also stored as text under mFCT40_0390 through lfix4. This runs after both
    // branches, so a zero ratio is written when there was no tax.
    string sfFCT40_0390 = setString("mFCT40_0390", Connecticut1040Calc.lfix4(dfFCT40_0390));
    
    long lmFCT40_0405 = nsetLong("mFCT40_0405", lmFCT40_0395 - lmFCT40_0400);
    if (B("rbFCT6251"))
    {
      CallSub(new AlternativeMinimumTaxCalc());
    }
    else
    {
      // Without the 6251 calculation, 0410 is zeroed and 0415 equals 0405.
      setBoolean("PCT6251", false);
      setLong("mFCT40_0410", 0);
    }
    long lmFCT40_0410 = getLong("mFCT40_0410");
    long lmFCT40_0415 = setLong("mFCT40_0415", lmFCT40_0405 + lmFCT40_0410);
    // 0420 and 0425 are forced to zero on every run, while 0430 is used as entered.
    long lmFCT40_0420 = setLong("mFCT40_0420", 0);
    long lmFCT40_0425 = setLong("mFCT40_0425", 0);
    long lmFCT40_0430 = getLong("mFCT40_0430");
    // 0435 is 0415 less the entered 0430; for example, 2700 less 200 gives 2500.
    long lmFCT40_0435 = nsetLong("mFCT40_0435", lmFCT40_0415 - lmFCT40_0430);
    // Each call stores a digits-only copy of one of the seven slot EIN fields, 0455 to 0515, under
    // the matching mFCT40 key.
    setEinNum("mFCT40_0455", "einFCT40_0455");
    setEinNum("mFCT40_0465", "einFCT40_0465");
    setEinNum("mFCT40_0475", "einFCT40_0475");
    setEinNum("mFCT40_0485", "einFCT40_0485");
    setEinNum("mFCT40_0495", "einFCT40_0495");
    setEinNum("mFCT40_0505", "einFCT40_0505");
    setEinNum("mFCT40_0515", "einFCT40_0515");
    if (B("rbFCT1040NRPYSCH3"))
    {
      CallSub(new NonresidentSchedule3Calc());
    }
    else
    {
      // When Schedule 3 is skipped, 0440 is zeroed, so 0445 and 0450 both equal 0435.
      setBoolean("PCT1040NRPYSCH3", false);
      setLong("mFCT40_0440", 0);
    }
    long lmFCT40_0440 = getLong("mFCT40_0440");
    // 0450 repeats 0445 and is the tax figure the payment comparison at the end uses.
    long lmFCT40_0445 = setLong("mFCT40_0445", lmFCT40_0435 + lmFCT40_0440);
    long lmFCT40_0450 = setLong("mFCT40_0450", lmFCT40_0445);
    //Add all sources of CT withholding from W-2's and 1099's
	//(limit to seven, total the rest)
    int lusW2 = 0;
    // lusS4 counts filled withholding slots (0 to 7) and is shared by the W-2 and 1099 loops, so
    // 1099s only get the slots the W-2s left. lUndistributedWithholding collects amounts that
    // arrive after all seven slots are taken.
    int lusS4 = 0;
    long lUndistributedWithholding = 0;

    // W-2 records are indexed from 0, and the scan stops at the first index whose rFW2_0050 key is
    // null, so records after a gap are not seen.
    while (!isNull("rFW2_0050_" + lusW2))
    {
      if (B("rbFW2_0265_" + lusW2)) //non-qualified deferred comp
      {
      }
      else if (lusS4 < 7)
      {
        //CT Section
        if ((getString("stateFW2_0370_" + lusW2).Trim()).StartsWith("CT"))
        {
          // Slot keys are computed from lusS4. The amount sits at 460 + 10*s (slot 0 is
          // mFCT40_0460, slot 6 is mFCT40_0520), the EIN at 455 + 10*s, and a third amount at 9845
          // + 5*s (9845 to 9875). The stored amount is the sum of the section's two withholding
          // fields.
          setLong("mFCT40_0" + (lusS4 * 10 + 460), getLong("mFW2_0400_" + lusW2)+getLong("mFW2_0407_" + lusW2));
          // An EIN the user has overridden is left as it is; only slots without an override take
          // the W-2 EIN.
          if (!isOverride("einFCT40_0" + (455 + lusS4 * 10)))
          {
            setString("einFCT40_0" + (455 + lusS4 * 10), getString("einFW2_0040_" + lusW2));
          }
          setLong("mFCT40_" + (lusS4 * 5 + 9845), getLong("mFW2_0390_" + lusW2));
          lusS4++;
        }
        else if ((getString("stateFW2_0440_" + lusW2).Trim()).StartsWith("CT"))
        {
          // The four state sections are tried in order with else-if, so a W-2 fills at most one
          // slot, using the first section whose state begins with CT.
          setLong("mFCT40_0" + (lusS4 * 10 + 460), getLong("mFW2_0470_" + lusW2)+getLong("mFW2_0477_" + lusW2));
          if (!isOverride("einFCT40_0" + (455 + lusS4 * 10)))
          {
            setString("einFCT40_0" + (455 + lusS4 * 10), getString("einFW2_0040_" + lusW2));
          }
          setLong("mFCT40_" + (lusS4 * 5 + 9845), getLong("mFW2_0460_" + lusW2));
          lusS4++;
        }
        else if ((getString("stateFW2_0490_" + lusW2).Trim()).StartsWith("CT"))
        {
          setLong("mFCT40_0" + (lusS4 * 10 + 460), getLong("mFW2_0520_" + lusW2)+getLong("mFW2_0527_" + lusW2));
          if (!isOverride("einFCT40_0" + (455 + lusS4 * 10)))
          {
            setString("einFCT40_0" + (455 + lusS4 * 10), getString("einFW2_0040_" + lusW2));
          }
          setLong("mFCT40_" + (lusS4 * 5 + 9845), getLong("mFW2_0515_" + lusW2));
          lusS4++;
        }
        else if ((getString("stateFW2_0540_" + lusW2).Trim()).StartsWith("CT"))
        {
          setLong("mFCT40_0" + (lusS4 * 10 + 460), getLong("mFW2_0570_" + lusW2)+getLong("mFW2_0577_" + lusW2));
          if (!isOverride("einFCT40_0" + (455 + lusS4 * 10)))
          {
            setString("einFCT40_0" + (455 + lusS4 * 10), getString("einFW2_0040_" + lusW2));
          }
          setLong("mFCT40_" + (lusS4 * 5 + 9845), getLong("mFW2_0560_" + lusW2));
          lusS4++;
        }

      }
      else
      {
        // Once seven slots are full, each of the four sections is checked on its own, so every CT
        // section of the W-2 adds to the overflow total. Records flagged rbFW2_0265 are still
        // skipped here, because the first branch catches them before this one.
        if ((getString("stateFW2_0370_" + lusW2).Trim()).StartsWith("CT")) lUndistributedWithholding = lUndistributedWithholding + getLong("mFW2_0400_" + lusW2) + getLong("mFW2_0407_" + lusW2);
        if ((getString("stateFW2_0440_" + lusW2).Trim()).StartsWith("CT")) lUndistributedWithholding = lUndistributedWithholding + getLong("mFW2_0470_" + lusW2) + getLong("mFW2_0477_" + lusW2);
        if ((getString("stateFW2_0490_" + lusW2).Trim()).StartsWith("CT")) lUndistributedWithholding = lUndistributedWithholding + getLong("mFW2_0520_" + lusW2) + getLong("mFW2_0527_" + lusW2);
        if ((getString("stateFW2_0540_" + lusW2).Trim()).StartsWith("CT")) lUndistributedWithholding = lUndistributedWithholding + getLong("mFW2_0570_" + lusW2) + getLong("mFW2_0577_" + lusW2);
      }
      lusW2++;
    }
    int lus99 = 0;
    // 1099 records are scanned the same way and keep filling slots from where the W-2 loop
    // stopped.
    while (!isNull("rF1099RI_0020_" + lus99))
    {
      if (lusS4 < 7)
      {
        //CT Section
        if ((getString("stateF1099RI_0246_" + lus99).Trim()).StartsWith("CT"))
        {

          // Only the first of the two state sections that begins with CT is used, both when
          // filling a slot and in the overflow branch below.
          setLong("mFCT40_0" + (lusS4 * 10 + 460), getLong("mF1099RI_0240_" + lus99) + getLong("mF1099RI_0260_" + lus99));
          if (!isOverride("einFCT40_0" + (455 + lusS4 * 10)))
          {
            setString("einFCT40_0" + (455 + lusS4 * 10), getString("mF1099RI_0310_" + lus99));
          }
          setLong("mFCT40_" + (lusS4 * 5 + 9845), getLong("mF1099RI_0255_" + lus99));
          lusS4++;
        }
        else if ((getString("stateF1099RI_0286_" + lus99).Trim()).StartsWith("CT"))
        {
          setLong("mFCT40_0" + (lusS4 * 10 + 460), getLong("mF1099RI_0280_" + lus99) + getLong("mF1099RI_0310_" + lus99));
          if (!isOverride("einFCT40_0" + (455 + lusS4 * 10)))
          {
            setString("einFCT40_0" + (455 + lusS4 * 10), getString("mF1099RI_0310_" + lus99));
          }
          setLong("mFCT40_" + (lusS4 * 5 + 9845), getLong("mF1099RI_0300_" + lus99));
          lusS4++;
        }

      }
      else
      {
        if ((getString("stateF1099RI_0246_" + lus99).Trim()).StartsWith("CT")) lUndistributedWithholding = lUndistributedWithholding + getLong("mF1099RI_0240_" + lus99) + getLong("mF1099RI_0260_" + lus99);
        else if ((getString("stateF1099RI_0286_" + lus99).Trim()).StartsWith("CT")) lUndistributedWithholding = lUndistributedWithholding + getLong("mF1099RI_0280_" + lus99) + getLong("mF1099RI_0310_" + lus99);
      }
      lus99++;
    }
    // Unfilled slots are reset to zero amounts and, unless overridden, an empty EIN, so nothing
    // stored in an unused slot reaches the total below.
    while (lusS4 < 7)
    {
      setLong("mFCT40_" + (lusS4 * 5 + 9845), 0);
      if (!isOverride("einFCT40_0" + (455 + lusS4 * 10)))
      {
        setString("einFCT40_0" + (455 + lusS4 * 10), "");
      }
      setLong("mFCT40_0" + (lusS4 * 10 + 460), 0);
      lusS4++;
    }
    // The overflow total is stored in 0525 and added to the seven slot amounts in 0530.
    long lmFCT40_0525 = setLong("mFCT40_0525", lUndistributedWithholding);
    long lmFCT40_0530 = setLong("mFCT40_0530", getLongTotal("mFCT40_", "0460,0470,0480,0490,0500,0510,0520,0525"));
    long lmFCT40_0535 = getLong("mFCT40_0535");
    long lmFCT40_0540 = getLong("mFCT40_0540");
    // 0545 adds the two entered payment lines, 0535 and 0540, to the withholding total.
    long lmFCT40_0545 = setLong("mFCT40_0545", lmFCT40_0530 + lmFCT40_0535 + lmFCT40_0540);

    // 0550 is payments less tax; it is computed before the branch but feeds only the branch where
    // payments cover the tax.
    long lmFCT40_0550 = nsetLong("mFCT40_0550", lmFCT40_0545 - lmFCT40_0450);
    long lmFCT40_0555 = getLong("mFCT40_0555");
    if (B("rbFCT1040NRPYSCH4"))
    {
      CallSub(new NonresidentSchedule4Calc());
    }
    else
    {
      setBoolean("PCT1040NRPYSCH4", false);
      setLong("mFCT40_0560", 0);
    }
    long lmFCT40_0560 = getLong("mFCT40_0560");
    long lmFCT40_0600 = getLong("mFCT40_0600");
    long lmFCT40_0605 = getLong("mFCT40_0605");
    long lmFCT40_0610 = getLong("mFCT40_0610");
    long lmFCT40_0590, lmFCT40_0595, lmFCT40_0615;
    // When tax exceeds payments, the shortfall goes to 0595 and 0615 adds 0600, 0605 and 0610 to
    // it; for example, tax 5000 against payments 3000 gives 0595 = 2000. Otherwise 0590 is the
    // excess less 0555 and the Schedule 4 amount 0560, and 0595 and 0615 are zero. Equal amounts
    // take the second branch with 0550 = 0.
    if (lmFCT40_0450 > lmFCT40_0545)
    {
      lmFCT40_0590 = nsetLong("mFCT40_0590", 0);
      lmFCT40_0595 = nsetLong("mFCT40_0595", lmFCT40_0450 - lmFCT40_0545);
      lmFCT40_0615 = setLong("mFCT40_0615", lmFCT40_0595 + lmFCT40_0600 + lmFCT40_0605 + lmFCT40_0610);
    }
    else
    {
      lmFCT40_0590 = nsetLong("mFCT40_0590", lmFCT40_0550 - lmFCT40_0555 - lmFCT40_0560);
      lmFCT40_0595 = nsetLong("mFCT40_0595", 0);
      lmFCT40_0615 = setLong("mFCT40_0615", 0);
    }
  }

  /// <summary>
  /// Copies only the characters 0 to 9 from the string field in_ein into in_num, keeping their
  /// order; for example, 12-3456789 becomes 123456789.
  /// </summary>
  public virtual void setEinNum(string in_num, string in_ein)
  {
    string strAll = getString(in_ein);
    // A null source is treated as an empty string, so in_num is cleared instead of the loop
    // failing.
    if (strAll == null)
    {
      strAll = "";
    }
    StringBuilder numbersOnly = new StringBuilder (strAll.Length);
    string numbers ="0123456789";
    numbersOnly.Length = 0;
    for (int i=0; i < strAll.Length; i++)
    {
      char c = strAll[i];
      if (numbers.IndexOf(c) != -1)
      {
        numbersOnly.Append(c);
      }
    }
    setString(in_num,numbersOnly.ToString());
  }
}

/// <summary>
/// Totals the Schedule 1 additions into 0655 and its subtractions into 0710, then passes both back
/// to the nonresident calculation through mFCT40_0355 and mFCT40_0365.
/// </summary>
public class ConnecticutNonresidentSchedule1 : TaxCalculation
{
  public override void docalc ()
  {
    //Title
    addTitle("Connecticut State Taxes - CT 1040 Schedule 1");

    //Add flag to indicate return processed
    setBoolean("rbFCT1040NRPYSCH1", true);

    long lmFCT40_0620 = nErrGetLong("mFCT40_0620");
    long lmFCT40_0625 = nErrGetLong("mFCT40_0625");
    long lmFCT40_0630 = nErrGetLong("mFCT40_0630");
    long lmFCT40_0635 = nErrGetLong("mFCT40_0635");
    long lmFCT40_0640 = nErrGetLong("mFCT40_0640");
    long lmFCT40_0645 = nErrGetLong("mFCT40_0645");
    long lmFCT40_0880 = nErrGetLong("mFCT40_0880");
    long lmFCT40_0650 = nErrGetLong("mFCT40_0650");
    long lmFCT40_0655 = nsetLong("mFCT40_0655", lmFCT40_0620 + lmFCT40_0625 + lmFCT40_0630 + lmFCT40_0635 + lmFCT40_0640 + lmFCT40_0645 + lmFCT40_0880 + lmFCT40_0650);

    long lmFCT40_0660 = nErrGetLong("mFCT40_0660");

    long lmFCT40_0670 = nErrGetLong("mFCT40_0670");

    long lmFCT40_0675 = 0;
    // 0675 stays 0 unless the rbFWL20 condition holds. In that case mFWL20_0180 is used in full
    // below the income limit and reduced above it.
    if (B("rbFWL20"))
    {
      long lmFCT40_0350 = getLong("mFCT40_0350");
      // The limit compares the 0350 amount, written by the caller before this schedule runs,
      // against 60000 or 50000 depending on the conditions in the test.
      if (lmFCT40_0350 < (!B("rFPREP_1170") && !B("") ? 60000 : 50000))
      {
        lmFCT40_0675 = getLong("mFWL20_0180");
      }
      else
      {
        long lmFWL20_0010 = getLong("mFWL20_0010");
        long lmFWL20_0090 = getLong("mFWL20_0090");
        // The reduction is a quarter of the smaller of mFWL20_0010 and 0090, floored at 0 and
        // rounded half up by adding 0.5 before the cast. For example, a minimum of 10002 gives
        // 2500.5 + 0.5, which becomes 2501.
        long lmTmp = Math.Min(lmFWL20_0010, lmFWL20_0090);
        if (lmTmp < 0)
        {
          lmTmp = 0;
        }
        long lmLess = (long)(0.5+lmTmp * 0.25);
        long lmFWL20_0180 = getLong("mFWL20_0180");
        lmFCT40_0675 = lmFWL20_0180 - lmLess;
        // The result is floored at zero, so an amount of 2000 against a reduction of 2501 yields
        // 0.
        if (lmFCT40_0675 < 0)
        {
          lmFCT40_0675 = 0;
        }
      }
    }
    lmFCT40_0675 = nsetLong("mFCT40_0675", lmFCT40_0675);
    long lmFCT40_0680 = nErrGetLong("mFCT40_0680");
    long lmFCT40_0685 = nErrGetLong("mFCT40_0685");
    long lmFCT40_0690 = nErrGetLong("mFCT40_0690");
    long lmFCT40_0695 = nErrGetLong("mFCT40_0695");
    long lmFCT40_0700 = nErrGetLong("mFCT40_0700");
    long lmFCT40_0875 = nErrGetLong("mFCT40_0875");
    long lmFCT40_0705 = nErrGetLong("mFCT40_0705");
    long lmFCT40_0710 = nsetLong("mFCT40_0710", lmFCT40_0660 + lmFCT40_0670 +
                                 lmFCT40_0675 + lmFCT40_0680 + lmFCT40_0685 +
                                 lmFCT40_0690 + lmFCT40_0695 + lmFCT40_0700 +
                                 lmFCT40_0875 + lmFCT40_0705);
    // The schedule is marked valid when either total is positive; if both are zero or negative, it
    // is not.
    setBoolean("PCT1040NRPYSCH1", !(lmFCT40_0710 <= 0 && lmFCT40_0655 <= 0)); //set valid flag
    // These two keys are what the caller reads back after this schedule returns.
    setLong("mFCT40_0355", lmFCT40_0655);
    setLong("mFCT40_0365", lmFCT40_0710);
  }

}
