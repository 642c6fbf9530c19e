/*
 * Builds an ordered list of page paths by appending strings to the inherited vector, choosing each
 * one from whether a named field has a value. setTr does all the work: it stores the given
 * properties, then runs a fixed sequence of checks. Each check calls HasFieldValue, which treats a
 * field as set when getField returns anything other than the empty string, and appends one or more
 * paths when it is set. For many optional items the else branch passes false to setBoolean
 * instead. The order of the checks is the order of the resulting list, which starts and ends with
 * the same entry. The constructor copies static flags into per-instance fields, and iformnames
 * returns the shared static name array.
 */
using System;

namespace Dalraren.@base {

public partial class f1040NavMove2007 : java.util.Vector, NavMove {

  /// <summary>
  /// Assigned by setTr before any check runs, so it already holds the new properties when the first
  /// getField call happens; nothing else in this class reads it.
  /// </summary>
  public Properties Settings;
  /// <summary>
  /// Static, so every instance shares one array; it starts empty, and iformnames returns this same
  /// reference rather than a copy.
  /// </summary>
  public static string[] formnames = {};

  /// <summary>
  /// Static switches that default to false; in this class the constructor is the only code that
  /// reads them.
  /// </summary>
  public static bool Group2,Group3,Group4,Group5,Group6,Group7,Group8,Group9,Group10;
  /// <summary>
  /// Per-instance copies of the static switches, fixed at construction time.
  /// </summary>
  public bool iGroup2,iGroup3,iGroup4,iGroup5,iGroup6,iGroup7,iGroup8,iGroup9,iGroup10;

  /// <summary>
  /// Takes a snapshot: changing a static GroupN after an instance exists leaves that instance's
  /// iGroupN unchanged, so the statics must be set before construction to take effect.
  /// </summary>
  public f1040NavMove2007() {

    iGroup2 = Group2;
    iGroup3 = Group3;
    iGroup4 = Group4;
    iGroup5 = Group5;
    iGroup6 = Group6;
    iGroup7 = Group7;
    iGroup8 = Group8;
    iGroup9 = Group9;
    iGroup10 = Group10;

  }

  /// <summary>
  /// Appends to the list without clearing it, so a second call adds a second full sequence after
  /// the first. The vector allows duplicates: one call puts "default.html" both at index 0 and at
  /// the last index.
  /// </summary>
  public virtual void setTr(Properties p1) {
    Settings=p1;
  
           // These first four pages are appended unconditionally, so every list starts with the
           // same four entries in this order.
           addElement("default.html");
       addElement("dnameaddress.html");
       addElement("d1040/f1040.html");
       addElement("d1040/f1040_formsel.html");
       // rbF1040_ADV picks one of two variants here and again for the income, adjust, tax,
       // credits, other-tax, payments and info2 pages. Each of these eight pairs appends exactly
       // one path, so the flag changes which pages appear but not how many.
       if (HasFieldValue("rbF1040_ADV"))
        addElement("d1040/f1040_info.html");
       else addElement("d1040/f1040s_info.html");

       // Both fields must be non-empty. If either is empty, "PPREP" is passed false instead. The
       // same two-field test is repeated near the end for the billing page, so the two pages come
       // and go together.
       if (HasFieldValue("rbFPREP") && HasFieldValue("rbFESERVICES"))
                addElement("d1040prep/f1040_prep.html");
        else setBoolean("PPREP",false);


       // Checks without an else, like this one, only append; when the field is empty nothing is
       // appended and setBoolean is not called.
       if (HasFieldValue("rbF1040_DEP"))
         addElement("d1040/f1040_dep.html");
       if (HasFieldValue("rbF8901"))
         addElement("d8901/f8901.html");

       // Appended whatever the field values are, so the exemptions page always follows the
       // dependent-related pages and precedes the income pages.
       addElement("d1040/f1040_exemp.html");
       // Pattern used for most optional forms: append when the field has a value, otherwise pass
       // false to setBoolean under a name made of "P" plus the form suffix.
       if (HasFieldValue("rbF2120"))
         addElement("d2120/f2120.html");
       else setBoolean("P2120",false);
       if (HasFieldValue("rbFEIC"))
              addElement("d1040_schedule_eic/f1040_schedule_eic.html");
      else setBoolean("PEIC",false);
       // Second of the eight rbF1040_ADV pairs; it sits after the credit-related checks above, so
       // those pages come before either income page.
       if (HasFieldValue("rbF1040_ADV"))
        addElement("d1040/f1040_income.html");
       else
         addElement("d1040/f1040s_income.html");
       // Worksheet pages are appended only on a non-empty field and have no matching setBoolean
       // call.
       if (HasFieldValue("rbFWL10"))
         addElement("d1040/f1040_wl10.html");
       if (HasFieldValue("rbFWL16"))
         addElement("d1040/f1040_wl16.html");
       if (HasFieldValue("rbFWL20"))
         addElement("d1040/f1040_wl20.html");
       // W-2, W-2GU, FEC, W-2G and the 1099 pages are independent checks, so any combination can
       // appear, always in this fixed relative order.
       if (HasFieldValue("rbFW2"))
         addElement("dw-2/fw_2.html");
        if (HasFieldValue("rbFW2GU"))
         addElement("dw-2gu/fw_2gu.html");
        if (HasFieldValue("rbF1040FEC"))
         addElement("d1040fec/f1040_fec.html");

         if (HasFieldValue("rbFW2G"))
         addElement("dw-2g/fw_2gi.html");

         if (HasFieldValue("rbF1040_1099INT"))
         addElement("d1099-int/f1099_inti.html");
        if (HasFieldValue("rbF1040_1099DIV"))
         addElement("d1099-div/f1099_divi.html");

        if (HasFieldValue(""))
          addElement("d1040/f1040_1065k1.html");
        if (HasFieldValue(""))
         addElement("d1040/f1040_1120sk1.html");
        if (HasFieldValue(""))
         addElement("d1040/f1040_1041k1.html");
        // The primary and "S"-suffixed copies of a form are separate checks, so both can be
        // appended, with the primary copy first.
        if (HasFieldValue("rbF4563"))
         addElement("d4563/f4563.html");
       else setBoolean("P4563",false);
        if (HasFieldValue("rbF4563S"))
         addElement("d4563/f4563s.html");
       else setBoolean("P4563S",false);
        // One flag brings in three pages at once, in page order; when it is empty, a single
        // setBoolean call covers all three.
        if (HasFieldValue("rbF5074")) {
         addElement("d5074/f5074.html");
         addElement("d5074/f5074p2.html");
         addElement("d5074/f5074p3.html");
       }
       else setBoolean("P5074",false);
        // Same grouped pattern: three Schedule B pages, or none plus one false flag.
        if (HasFieldValue("rbFSCHB")){
         addElement("d1040_schedule_b/f1040_schedule_b.html");
         addElement("d1040_schedule_b/f1040_schedule_bd.html");
         addElement("d1040_schedule_b/f1040_schedule_bt.html");
       }
       else setBoolean("PSCHB",false);
        if (HasFieldValue("rbF8815"))
         addElement("d8815/f8815.html");
       else setBoolean("P8815",false);
       if (HasFieldValue("rbF8814"))
         addElement("d8814/f8814.html");
       else setBoolean("P8814",false);
       if (HasFieldValue(""))
         addElement("d1040_schedule_c-ez/f1040_schedule_c_ez.html");
      else setBoolean("PSCHCEZ",false);
       if (HasFieldValue(""))
         addElement("d1040_schedule_c-ez/f1040_schedule_c_ezs.html");
      else setBoolean("PSCHCEZS",false);
       // Only the "i" page of Schedule C is appended under this flag.
       if (HasFieldValue("rbFSCHC"))
         addElement("d1040_schedule_c/f1040_schedule_ci.html");
       else setBoolean("PSCHC",false);
        // Three pages for one flag; the else applies only when rbF4684 is empty.
        if (HasFieldValue("rbF4684")){
         addElement("d4684/f4684.html");
         addElement("d4684/f4684pb1.html");
         addElement("d4684/f4684pb2.html");
       }
       else setBoolean("P4684",false);
       if (HasFieldValue("rbF6252"))
         addElement("d6252/f6252.html");
       else setBoolean("P6252",false);
        // Two pages for Form 8824, in order.
        if (HasFieldValue("rbF8824")) {
         addElement("d8824/f8824.html");
         addElement("d8824/f8824p2.html");
       }
       else setBoolean("P8824",false);
       // Five Form 4797 pages are appended together in a fixed order; none is optional once the
       // flag is set.
       if (HasFieldValue("rbF4797")) {
         addElement("d4797/f4797.html");
         addElement("d4797/f4797ii.html");
         addElement("d4797/f4797t.html");
         addElement("d4797/f4797p2.html");
         addElement("d4797/f4797p2t.html");
       }
       else setBoolean("P4797",false);
        // Part pages are nested inside the parent's block, so a part flag alone appends nothing.
        // Example: rbF6781 and rbF6781_III set gives f6781.html then f6781p3.html.
        if (HasFieldValue("rbF6781")) {
         addElement("d6781/f6781.html");
         if (HasFieldValue("rbF6781_I"))
          addElement("d6781/f6781p1.html");
         if (HasFieldValue("rbF6781_II"))
          addElement("d6781/f6781p2.html");
         if (HasFieldValue("rbF6781_III"))
          addElement("d6781/f6781p3.html");
       }
       else setBoolean("P6781",false);
        // Four base Schedule D pages always come together; the three worksheet pages that follow
        // each need their own flag as well.
        if (HasFieldValue("rbFSCHD")) {
         addElement("d1040_schedule_d/f1040_schedule_d.html");
         addElement("d1040_schedule_d/f1040_schedule_d1.html");
         addElement("d1040_schedule_d/f1040_schedule_d2.html");
         addElement("d1040_schedule_d/f1040_schedule_d3.html");
         if (HasFieldValue("rbFSDSC"))
          addElement("d1040_schedule_d/fschdsdwc.html");
         if (HasFieldValue("rbFWL19"))
          addElement("d1040_schedule_d/fschdwl19.html");
         if (HasFieldValue("rbFSDWT"))
          addElement("d1040_schedule_d/fschdsdwt.html");
       }
       else setBoolean("PSCHD",false);
        if (HasFieldValue("rbFSCHE")) {
         addElement("d1040_schedule_e/f1040_schedule_e.html");
         if (HasFieldValue("rbFSCHE_I")) {
          addElement("d1040_schedule_e/f1040_schedule_ei.html");
          addElement("d1040_schedule_e/f1040_schedule_eit.html");
        }
        if (HasFieldValue("rbFSCHE_II")) {
         addElement("d1040_schedule_e/f1040_schedule_eii.html");
         addElement("d1040_schedule_e/f1040_schedule_eiit.html");
       }
       if (HasFieldValue("rbFSCHE_III"))
         addElement("d1040_schedule_e/f1040_schedule_eiii.html");
       if (HasFieldValue("rbFSCHE_IV"))
         addElement("d1040_schedule_e/f1040_schedule_eiv.html");
       if (HasFieldValue("rbFSCHE_V"))
         addElement("d1040_schedule_e/f1040_schedule_ev.html");
      }
      else setBoolean("PSCHE",false);
       // Schedule F and Form 4835 are separate checks with separate false flags.
       if (HasFieldValue("rbFSCHF"))
         addElement("d1040_schedule_f/f1040_schedule_f.html");
       else setBoolean("PSCHF",false);
       if (HasFieldValue("rbF4835"))
         addElement("d4835/f4835.html");
       else setBoolean("P4835",false);
        // Inside the 8582 block, the main page comes first and the worksheet pages follow. How
        // many follow depends on rbF8582_AUTO.
        if (HasFieldValue("rbF8582")) {
         addElement("d8582/f8582.html");
         // With rbF8582_AUTO set, each of W1 to W7 adds its own worksheet pages: W4 adds three,
         // the others two. Example: only W4 set gives f8582.html, w4m, w4cm, w4t.
         if (HasFieldValue("rbF8582_AUTO")) {
          if (HasFieldValue("rbF8582W1")) {
            addElement("d8582/f8582w1m.html");
            addElement("d8582/f8582w1t.html");
          }
          if (HasFieldValue("rbF8582W2")) {
            addElement("d8582/f8582w2m.html");
            addElement("d8582/f8582w2t.html");
          }
          if (HasFieldValue("rbF8582W3")) {
            addElement("d8582/f8582w3m.html");
            addElement("d8582/f8582w3t.html");
          }
          if (HasFieldValue("rbF8582W4")) {
            addElement("d8582/f8582w4m.html");
            addElement("d8582/f8582w4cm.html");
            addElement("d8582/f8582w4t.html");
          }

          if (HasFieldValue("rbF8582W5")) {
            addElement("d8582/f8582w5m.html");
            addElement("d8582/f8582w5t.html");
          }

          if (HasFieldValue("rbF8582W6")) {
            addElement("d8582/f8582w6m.html");
            addElement("d8582/f8582w6t.html");
          }

          if (HasFieldValue("rbF8582W7")) {
            addElement("d8582/f8582w7m.html");
            addElement("d8582/f8582w7t.html");
          }
        }
        else {

            // Without rbF8582_AUTO, all fifteen worksheet pages are appended in the same order the
            // flagged branch would use, whatever the W1 to W7 fields hold.
            addElement("d8582/f8582w1m.html");
            addElement("d8582/f8582w1t.html");
            addElement("d8582/f8582w2m.html");
            addElement("d8582/f8582w2t.html");
            addElement("d8582/f8582w3m.html");
            addElement("d8582/f8582w3t.html");
            addElement("d8582/f8582w4m.html");
            addElement("d8582/f8582w4cm.html");
            addElement("d8582/f8582w4t.html");
            addElement("d8582/f8582w5m.html");
            addElement("d8582/f8582w5t.html");
            addElement("d8582/f8582w6m.html");
            addElement("d8582/f8582w6t.html");
            addElement("d8582/f8582w7m.html");
            addElement("d8582/f8582w7t.html");

          }
       }
       else setBoolean("P8582",false);
       if (HasFieldValue("rbF8582CR")) {
         addElement("d8582-cr/f8582_cr.html");
         if (HasFieldValue("rbF8582CR_I"))
          addElement("d8582-cr/f8582_crp1.html");
         if (HasFieldValue("rbF8582CR_II"))
         addElement("d8582-cr/f8582_crp2.html");
       if (HasFieldValue("rbF8582CR_III"))
        addElement("d8582-cr/f8582_crp3.html");
      if (HasFieldValue("rbF8582CR_IV"))
       addElement("d8582-cr/f8582_crp4.html");
    // Not guarded by any flag, so part 5 appears in every list that includes Form 8582-CR.
    addElement("d8582-cr/f8582_crp5.html");
      if (HasFieldValue("rbF8582CR_VI"))
       addElement("d8582-cr/f8582_crp6.html");
      }
      else setBoolean("P8582CR",false);
     // Four pages for each 2555-EZ copy; the primary and spouse checks are independent, so both
     // sets of four can appear.
     if (HasFieldValue("rbF2555Z")) {
    addElement("d2555-ez/f2555_ez.html");
    addElement("d2555-ez/f2555_ezp2.html");
    addElement("d2555-ez/f2555_ezp3.html");
    addElement("d2555-ez/f2555_ezp4.html");
    }
    if (HasFieldValue("rbF2555ZS")) {
    addElement("d2555-ez/f2555_ezs.html");
    addElement("d2555-ez/f2555_ezp2s.html");
    addElement("d2555-ez/f2555_ezp3s.html");
    addElement("d2555-ez/f2555_ezp4s.html");
    }

    // p4 and p5 are appended on rbF2555 alone. The other parts each need their own flag. Example:
    // with only rbF2555 set, three pages result: f2555, p4, p5.
    if (HasFieldValue("rbF2555")) {
      addElement("d2555/f2555.html");
      if (HasFieldValue("rbF2555_II"))
       addElement("d2555/f2555p2.html");
     if (HasFieldValue("rbF2555_III"))
      addElement("d2555/f2555p3.html");


    addElement("d2555/f2555p4.html");
    addElement("d2555/f2555p5.html");
      if (HasFieldValue("rbF2555_VI"))
      addElement("d2555/f2555p6.html");
     if (HasFieldValue("rbF2555_VII"))
      addElement("d2555/f2555p7.html");
     if (HasFieldValue("rbF2555_VIII"))
      addElement("d2555/f2555p8.html");
     if (HasFieldValue("rbF2555_IX"))
      addElement("d2555/f2555p9.html");
    }
    // Mirror of the block above with spouse pages and rbF2555S_ flags; again p4s and p5s need no
    // part flag.
    if (HasFieldValue("rbF2555S")) {
      addElement("d2555/f2555s.html");
      if (HasFieldValue("rbF2555S_II"))
       addElement("d2555/f2555p2s.html");
     if (HasFieldValue("rbF2555S_III"))
      addElement("d2555/f2555p3s.html");


    addElement("d2555/f2555p4s.html");
    addElement("d2555/f2555p5s.html");
      if (HasFieldValue("rbF2555S_VI"))
      addElement("d2555/f2555p6s.html");
     if (HasFieldValue("rbF2555S_VII"))
      addElement("d2555/f2555p7s.html");
     if (HasFieldValue("rbF2555S_VIII"))
      addElement("d2555/f2555p8s.html");
     if (HasFieldValue("rbF2555S_IX"))
      addElement("d2555/f2555p9s.html");
    }

    // From here the adjustment pages begin, with the rbF1040_ADV choice placed after the 1099-R
    // check.
    if (HasFieldValue("rbF1099RI"))
     addElement("d1099-r/f1099_ri.html");
    if (HasFieldValue("rbF1040_ADV"))
     addElement("d1040/f1040_adjust.html");
    else addElement("d1040/f1040s_adjust.html");
    if (HasFieldValue("rbF2439"))
     addElement("d2439/f2439.html");
   if (HasFieldValue("rbFWL32"))
    addElement("d1040/f1040_wl32.html");
   if (HasFieldValue("rbF8606")) {
    addElement("d8606/f8606.html");
    if (HasFieldValue("rbF8606_I"))
     addElement("d8606/f8606p1.html");
    if (HasFieldValue("rbF8606_II"))
     addElement("d8606/f8606p2.html");
    if (HasFieldValue("rbF8606_III"))
     addElement("d8606/f8606p3.html");
   }
   if (HasFieldValue("rbF8606S")) {
   addElement("d8606/f8606s.html");
    if (HasFieldValue(""))
     addElement("d8606/f8606p1s.html");
    if (HasFieldValue("rbF8606S_II"))
     addElement("d8606/f8606p2s.html");
    if (HasFieldValue("rbF8606S_III"))
     addElement("d8606/f8606p3s.html");
   }
   // Form 4970 and its spouse copy each set their own false flag, "P4970" or "P4970S".
   if (HasFieldValue("rbF4970"))
     addElement("d4970/f4970.html");
  else setBoolean("P4970",false);
   if (HasFieldValue("rbF4970S"))
     addElement("d4970/f4970s.html");
  else setBoolean("P4970S",false);
   // Part pages come after the main page and depend on both the parent flag and the part flag.
   if (HasFieldValue("rbF4972")) {
     addElement("d4972/f4972.html");
     if (HasFieldValue("rbF4972_II"))
      addElement("d4972/f4972p2.html");
     if (HasFieldValue("rbF4972_III"))
      addElement("d4972/f4972p3.html");
   }
   else setBoolean("P4972",false);
   if (HasFieldValue("rbF4972S")) {
     addElement("d4972/f4972s.html");
     if (HasFieldValue("rbF4972S_II"))
      addElement("d4972/f4972p2s.html");
     if (HasFieldValue("rbF4972S_III"))
      addElement("d4972/f4972p3s.html");
   }
   else setBoolean("P4972S",false);
   if (HasFieldValue("rbF5329")) {
     addElement("d5329/f5329.html");
     if (HasFieldValue("rbF5329_I"))
      addElement("d5329/f5329p1.html");
     if (HasFieldValue("rbF5329_II"))
      addElement("d5329/f5329p2.html");
     if (HasFieldValue("rbF5329_III"))
      addElement("d5329/f5329p3.html");
     if (HasFieldValue("rbF5329_IV"))
      addElement("d5329/f5329p4.html");
     if (HasFieldValue("rbF5329_V"))
      addElement("d5329/f5329p5.html");
     if (HasFieldValue("rbF5329_VI"))
      addElement("d5329/f5329p6.html");
     if (HasFieldValue("rbF5329_VII"))
      addElement("d5329/f5329p7.html");
   }
   else setBoolean("P5329",false);
   if (HasFieldValue("rbF5329S")) {
    addElement("d5329/f5329s.html");
    if (HasFieldValue(""))
     addElement("d5329/f5329p1s.html");
    if (HasFieldValue("rbF5329S_II"))
     addElement("d5329/f5329p2s.html");
    if (HasFieldValue("rbF5329S_III"))
     addElement("d5329/f5329p3s.html");
    if (HasFieldValue("rbF5329S_IV"))
     addElement("d5329/f5329p4s.html");
    if (HasFieldValue(""))
     addElement("d5329/f5329p5s.html");
    if (HasFieldValue("rbF5329S_VI"))
     addElement("d5329/f5329p6s.html");
    if (HasFieldValue("rbF5329S_VII"))
     addElement("d5329/f5329p7s.html");
   }
   else setBoolean("P5329S",false);
   // Worksheet pages between the 5329 forms and the Schedule SE checks, each on its own flag.
   if (HasFieldValue("rbFWL33"))
    addElement("d1040/f1040_wl33.html");
  if (HasFieldValue("rbFWL34"))
   addElement("d1040/f1040_wl34.html");
   // Forms 8917, 8919 and 8919S only append; none has an else.
   if (HasFieldValue("rbF8917"))
      addElement("d8917/f8917.html");
    if (HasFieldValue("rbF8919"))
      addElement("d8919/f8919.html");
    if (HasFieldValue("rbF8919S"))
      addElement("d8919/f8919S.html");

    if (HasFieldValue("")) {
      addElement("d1040_schedule_se/f1040_schedule_se.html");
      if (HasFieldValue(""))
        addElement("d1040_schedule_se/fschsea.html");
      if (HasFieldValue(""))
        addElement("d1040_schedule_se/fschseb.html");
      if (HasFieldValue(""))
        addElement("d1040_schedule_se/fschsebii.html");
      if (HasFieldValue(""))
        addElement("d1040_schedule_se/fschsebiif.html");
    }
    else setBoolean("PSCHSE",false);
    if (HasFieldValue("")) {
      addElement("d1040_schedule_se/f1040_schedule_ses.html");
      if (HasFieldValue(""))
        addElement("d1040_schedule_se/fschseas.html");
      if (HasFieldValue(""))
        addElement("d1040_schedule_se/fschsebs.html");
      if (HasFieldValue(""))
        addElement("d1040_schedule_se/fschsebiis.html");
      if (HasFieldValue(""))
        addElement("d1040_schedule_se/fschsebiifs.html");
    }
    else setBoolean("PSCHSES",false);
   // Worksheet 29 is placed just before the tax-section choice, so it precedes either tax page.
   if (HasFieldValue("rbFWL29"))
    addElement("d1040/f1040_wl29.html");
   // Sixth of the eight rbF1040_ADV pairs; the Schedule A pages follow whichever tax page is
   // chosen.
   if (HasFieldValue("rbF1040_ADV"))
     addElement("d1040/f1040_tax.html");
   else addElement("d1040/f1040s_tax.html");
   if (HasFieldValue("rbFSCHA"))
     addElement("d1040_schedule_a/f1040_schedule_a.html");
   else setBoolean("PSCHA",false);
   // These worksheet checks sit outside the Schedule A block, so they can append even when rbFSCHA
   // is empty.
   if (HasFieldValue("rbFWL28A"))
     addElement("d1040_schedule_a/fscha_wl28.html");
   if (HasFieldValue("rbFSCHAWL5"))
     addElement("d1040_schedule_a/fscha_wl5.html");
   if (HasFieldValue("rbF3903"))
     addElement("d3903/f3903.html");
   else setBoolean("P3903",false);
   if (HasFieldValue("rbF4952"))
    addElement("d4952/f4952.html");
    else setBoolean("P4952",false);
    // IIB and IIC are exclusive through the else-if: when IIB is set, IIC and IID are not looked
    // at. Under IIC, p2d goes before p2c. Example: II, IIC and IID set gives f2106, p2, p2d, p2c.
    if (HasFieldValue("rbF2106")) {
    addElement("d2106/f2106.html");
    if (HasFieldValue("rbF2106_II")) {
      addElement("d2106/f2106p2.html");
      if (HasFieldValue("rbF2106_IIB"))
        addElement("d2106/f2106p2b.html");
      else
        if (HasFieldValue("rbF2106_IIC")) {
          if (HasFieldValue("rbF2106_IID"))
            addElement("d2106/f2106p2d.html");
          addElement("d2106/f2106p2c.html");
        }
    }
   }
    // Same structure for the spouse copy, using the rbF2106S_ flags.
    if (HasFieldValue("rbF2106S")) {
      addElement("d2106/f2106s.html");
      if (HasFieldValue("rbF2106S_II")) {
        addElement("d2106/f2106sp2.html");
        if (HasFieldValue("rbF2106S_IIB"))
          addElement("d2106/f2106sp2b.html");
        else
          if (HasFieldValue("rbF2106S_IIC")) {
            if (HasFieldValue("rbF2106S_IID"))
              addElement("d2106/f2106sp2d.html");
            addElement("d2106/f2106sp2c.html");
          }
      }
     }
     if (HasFieldValue("rbF2106Z"))
       addElement("d2106ez/f2106ez.html");
     if (HasFieldValue("rbF2106ZS"))
      addElement("d2106ez/f2106ezs.html");
    // All five 8283 pages come together, in this order.
    if (HasFieldValue("rbF8283")) {
      addElement("d8283/f8283.html");
      addElement("d8283/f8283sap2.html");
      addElement("d8283/f8283sbi.html");
      addElement("d8283/f8283sbii.html");
      addElement("d8283/f8283sbiv.html");
    }
    else setBoolean("P8283",false);
    if (HasFieldValue("rbFWL40"))
      addElement("d1040/f1040_wl40.html");
    if (HasFieldValue("rbFWL42"))
      addElement("d1040/f1040_wl42.html");
    if (HasFieldValue("rbFSCHJ"))
      addElement("d1040_schedule_j/f1040_schedule_j.html");
    else setBoolean("PSCHJ",false);
    if (HasFieldValue("rbFWL44"))
      addElement("d1040/f1040_wl44.html");
    if (HasFieldValue("rbFWL45"))
      addElement("d1040/f1040_wl45.html");
    // The worksheet page is the only optional one and lands between the main page and p2; p2 and
    // p3 follow on rbF6251 alone.
    if (HasFieldValue("rbF6251")) {
      addElement("d6251/f6251.html");
      if (HasFieldValue("rbF6251WL29A"))
        addElement("d6251/f6251wl29.html");
      addElement("d6251/f6251p2.html");
      addElement("d6251/f6251p3.html");
    }
    else setBoolean("P6251",false);
    if (HasFieldValue("rbF8615"))
      addElement("d8615/f8615.html");
    else setBoolean("P8615",false);
    // Seventh of the eight rbF1040_ADV pairs; the credit forms follow.
    if (HasFieldValue("rbF1040_ADV"))
     addElement("d1040/f1040_credits.html");
   else addElement("d1040/f1040s_credits.html");
    // f2441ii.html is appended in both branches. rbFSCH2_0101 only adds f2441iii.html and places
    // it before ii.
    if (HasFieldValue("rbF2441")) {
      addElement("d2441/f2441.html");
      if (HasFieldValue("rbFSCH2_0101")) {
        addElement("d2441/f2441iii.html");
        addElement("d2441/f2441ii.html");
      }
      else
        addElement("d2441/f2441ii.html");
    }
    else setBoolean("P2441",false);
    if (HasFieldValue("rbF1116")) {
      addElement("d1116/f1116.html");
      addElement("d1116/f1116p3t.html");
      addElement("d1116/f1116p4t.html");
    }
    else setBoolean("P1116",false);
    // rii needs rbFSCH3_0092, while riii is appended whenever rbFSCHR is set, so part III always
    // follows any part II.
    if (HasFieldValue("rbFSCHR")) {
      addElement("d1040_schedule_r/f1040_schedule_r.html");
      if (HasFieldValue("rbFSCH3_0092"))
        addElement("d1040_schedule_r/f1040_schedule_rii.html");
      addElement("d1040_schedule_r/f1040_schedule_riii.html");
    }
    else setBoolean("PSCHR",false);
    if (HasFieldValue("rbF8611"))
      addElement("d8611/f8611.html");
    if (HasFieldValue("rbF3468"))
      addElement("d3468/f3468.html");
    else setBoolean("P3468",false);
    // Forms 5695, 5884 and 5884A only append; none has an else.
    if (HasFieldValue("rbF5695")) {
      addElement("d5695/f5695.html");
      addElement("d5695/f5695p2.html");
    }
    if (HasFieldValue("rbF5884"))
      addElement("d5884/f5884.html");
    if (HasFieldValue("rbF5884A"))
      addElement("d5884a/f5884a.html");

    if (HasFieldValue("rbF6478")) {
      addElement("d6478/f6478.html");
      addElement("d6478/f6478p2.html");
    }
    else setBoolean("P6478",false);
    if (HasFieldValue("rbF6765"))
      addElement("d6765/f6765.html");
    else setBoolean("P6765",false);
    if (HasFieldValue("rbF8586"))
      addElement("d8586/f8586.html");
    else setBoolean("P8586",false);
    // Three pages per form for 8594; the pattern repeats for 8621 with six and 8689 with four.
    if (HasFieldValue("rbF8594")) {
      addElement("d8594/f8594.html");
      addElement("d8594/f8594p2.html");
      addElement("d8594/f8594p3.html");
    }
    else setBoolean("P8594",false);
    if (HasFieldValue("rbF8609A"))
      addElement("d8609/f8609.html");
    else setBoolean("P8609",false);
    if (HasFieldValue("rbF8621")) {
      addElement("d8621/f8621.html");
      addElement("d8621/f8621p1.html");
      addElement("d8621/f8621p2.html");
      addElement("d8621/f8621p3.html");
      addElement("d8621/f8621p4.html");
      addElement("d8621/f8621p5.html");
    }
    else setBoolean("P8621",false);
    if (HasFieldValue("rbF8689")) {
      addElement("d8689/f8689.html");
      addElement("d8689/f8689p2.html");
      addElement("d8689/f8689p3.html");
      addElement("d8689/f8689p4.html");
    }
    else setBoolean("P8689",false);
    if (HasFieldValue("rbF8697")) {
      addElement("d8697/f8697.html");
      if (HasFieldValue("rbF8697_I"))
        addElement("d8697/f8697p1.html");
      if (HasFieldValue("rbF8697_II"))
        addElement("d8697/f8697p2.html");
    }
    else setBoolean("P8697",false);
    if (HasFieldValue("rbF4255"))
      addElement("d4255/f4255.html");
    // p2 is appended with the main page; only p3 needs rbF8801_III.
    if (HasFieldValue("rbF8801")) {
      addElement("d8801/f8801.html");
      addElement("d8801/f8801p2.html");
      if (HasFieldValue("rbF8801_III"))
        addElement("d8801/f8801p3.html");
    }
    else setBoolean("P8801",false);
    if (HasFieldValue("rbF8820"))
      addElement("d8820/f8820.html");
    else setBoolean("P8820",false);
    if (HasFieldValue("rbF8826"))
      addElement("d8826/f8826.html");
    else setBoolean("P8826",false);
    // Forms 8828, 8834, 8835, 8860 and 8884 each bring several pages under one flag and one false
    // flag.
    if (HasFieldValue("rbF8828")) {
      addElement("d8828/f8828.html");
      addElement("d8828/f8828p2.html");
    }
    else setBoolean("P8828",false);
    if (HasFieldValue("rbF8830"))
      addElement("d8830/f8830.html");
    else setBoolean("P8830",false);
    if (HasFieldValue("rbF8834")) {
      addElement("d8834/f8834.html");
      addElement("d8834/f8834p2.html");
    }
    else setBoolean("P8834",false);
    if (HasFieldValue("rbF8835")) {
      addElement("d8835/f8835.html");
      addElement("d8835/f8835bi.html");
      addElement("d8835/f8835iip2.html");
    }
    else setBoolean("P8835",false);
    if (HasFieldValue("rbF8844"))
      addElement("d8844/f8844.html");
    else setBoolean("P8844",false);
    if (HasFieldValue("rbF8845"))
      addElement("d8845/f8845.html");
    else setBoolean("P8845",false);
    if (HasFieldValue("rbF8846"))
      addElement("d8846/f8846.html");
    else setBoolean("P8846",false);
    if (HasFieldValue("rbF8847"))
      addElement("d8847/f8847.html");
    else setBoolean("P8847",false);
    // Parts A, B and C add pages inside the 8853 block; part A alone adds three pages.
    if (HasFieldValue("rbF8853")) {
      addElement("d8853/f8853.html");
      if (HasFieldValue("rbF8853_A")) {
        addElement("d8853/f8853sap1.html");
        addElement("d8853/f8853sap2.html");
        addElement("d8853/f8853sap3.html");
      }
      if (HasFieldValue("rbF8853_B"))
        addElement("d8853/f8853sb.html");
      if (HasFieldValue("rbF8853_C"))
        addElement("d8853/f8853sc.html");
    }
    if (HasFieldValue("rbF8853S")) {
      addElement("d8853/f8853s.html");
      if (HasFieldValue("rbF8853_A")) {
        addElement("d8853/f8853sap1s.html");
        addElement("d8853/f8853sap2s.html");
        addElement("d8853/f8853sap3s.html");
      }
      if (HasFieldValue("rbF8853_B"))
        addElement("d8853/f8853sbs.html");
      if (HasFieldValue("rbF8853_C"))
        addElement("d8853/f8853scs.html");
    }
    else setBoolean("P8853",false);
    if (HasFieldValue("rbF8859"))
      addElement("d8859/f8859.html");
    else setBoolean("P8859",false);
    if (HasFieldValue("rbF8860")) {
      addElement("d8860/f8860.html");
      addElement("d8860/f8860p2.html");
    }
    else setBoolean("P8860",false);
    if (HasFieldValue("rbF8861"))
      addElement("d8861/f8861.html");
    else setBoolean("P8861",false);
    if (HasFieldValue("rbF8863")) {
      addElement("d8863/f8863.html");
      if (HasFieldValue("rbF8863_I"))
        addElement("d8863/f8863p1.html");
      if (HasFieldValue("rbF8863_II"))
        addElement("d8863/f8863p2.html");
      if (HasFieldValue("rbF8863_III"))
        addElement("d8863/f8863p3.html");
    }
    else setBoolean("P8863",false);
    if (HasFieldValue("rbF8880"))
      addElement("d8880/f8880.html");
    else setBoolean("P8880",false);
    // No else here, and for the 89xx forms below, so an empty field leaves setBoolean uncalled.
    if (HasFieldValue("rbF8886")) {
       addElement("d8886/f8886.html");
       addElement("d8886/f8886_p2.html");
    }
    if (HasFieldValue("rbF8900"))
      addElement("d8900/f8900.html");
    if (HasFieldValue("rbF8906"))
      addElement("d8906/f8906.html");
    if (HasFieldValue("rbF8907")){
      addElement("d8907/f8907.html");}
    if (HasFieldValue("rbF8908")){
      addElement("d8908/f8908.html");}

   if (HasFieldValue("rbF8910")){
      addElement("d8910/f8910.html");}
   if (HasFieldValue("rbF8911")){
      addElement("d8911/f8911.html");}
    if (HasFieldValue("rbF8912")){
      addElement("d8912/f8912.html");}
    if (HasFieldValue("rbF8914")){
      addElement("d8914/f8914.html");}
    if (HasFieldValue("rbF8915")){
      addElement("d8915/f8915.html");}

    // Worksheet and part pages appended one by one, each on its own field.
    if (HasFieldValue("rbFWL52")){
     addElement("d1040/f1040_wl52.html");}
    if (HasFieldValue("rbFP972A")){
     addElement("d1040/fp972a.html");}
    if (HasFieldValue("rbFP972B")){
     addElement("d1040/fp972b.html");}

    // Three pages for Form 8839 or one false flag for "P8839".
    if(HasFieldValue("rbF8839")) {
      addElement("d8839/f8839.html");
      addElement("d8839/f8839p2.html");
      addElement("d8839/f8839p3.html");
    }
    else
      setBoolean("P8839",false);
    if(HasFieldValue("rbF8396")) {
      addElement("d8396/f8396.html");
    }
    if(HasFieldValue("rbF8812")) {
      addElement("d8812/f8812.html");
    }
    else
      setBoolean("P8812",false);
    // Parts IIA and IIB are exclusive, with IIA winning. fschhp3 is appended whenever part II is
    // set. Example: II and IIB set gives schedule_h, fschhp2, fschhp2b, fschhp3.
    if(HasFieldValue("rbFSCHH")) {
      addElement("d1040_schedule_h/f1040_schedule_h.html");

      if(HasFieldValue("rbFSCHH_I")) {
        addElement("d1040_schedule_h/fschhp1.html");
      }
      if (HasFieldValue("rbFSCHH_II")) {
        addElement("d1040_schedule_h/fschhp2.html");
        if (HasFieldValue("rbFSCHH_IIA")) {
          addElement("d1040_schedule_h/fschhp2a.html");
        }
        else
          if (HasFieldValue("rbFSCHH_IIB")) {
            addElement("d1040_schedule_h/fschhp2b.html");
          }
        addElement("d1040_schedule_h/fschhp3.html");
      }
    }
    else
      setBoolean("PSCHH",false);
   // 4684 already done
    if(HasFieldValue("rbF8854")) {
      addElement("d8854/f8854.html");
    }
    if (HasFieldValue("rbF8891")) {
      addElement("d8891/f8891.html");
    }
    if(HasFieldValue("rbF8866")) {
      addElement("d8866/f8866.html");
    }
    else
      setBoolean("P8866",false);
    if (HasFieldValue("rbF8864")) {
      addElement("d8864/f8864.html");
    }
    // p2 and p4 come with the main page; p3 is the only optional one and sits between them.
    if (HasFieldValue("rbF8873")) {
      addElement("d8873/f8873.html");
      addElement("d8873/f8873p2.html");
      if (HasFieldValue("rbF8873_III"))
        addElement("d8873/f8873p3.html");
      addElement("d8873/f8873p4.html");
    }
    else
      setBoolean("P8873",false);
    if (HasFieldValue("rbF8874")) {
      addElement("d8874/f8874.html");
    }
    if (HasFieldValue("rbF8896")) {
      addElement("d8896/f8896.html");
    }
    if (HasFieldValue("rbF8881")) {
      addElement("d8881/f8881.html");
    }
    else
      setBoolean("P8881",false);
     if (HasFieldValue("rbF8882")) {
      addElement("d8882/f8882.html");
    }
    else
      setBoolean("P8882",false);
   if (HasFieldValue("rbF8884")) {
      addElement("d8884/f8884.html");
      addElement("d8884/f8884p2.html");
    }
    else
      setBoolean("P8884",false);
    if (HasFieldValue("rbF8885")) {
      addElement("d8885/f8885.html");
    }
    else
      setBoolean("P8885",false);
    if (HasFieldValue("rbF8885S")) {
      addElement("d8885/f8885s.html");
    }
    else
      setBoolean("P8885",false);
    if (HasFieldValue("rbF8889")) {
      addElement("d8889/f8889.html");
    }
    else
      setBoolean("P8889",false);
    if (HasFieldValue("rbF8889S")) {
      addElement("d8889/f8889s.html");
    }
    else
      setBoolean("P8889S",false);
    if (HasFieldValue("rbF8903")) {
      addElement("d8903/f8903.html");
    }
    if (HasFieldValue("rbF4136")) {
      addElement("d4136/f4136.html");
      if (HasFieldValue("rbF4136_I"))
        addElement("d4136/f4136p1.html");
      if (HasFieldValue("rbF4136_II"))
        addElement("d4136/f4136p2.html");
      if (HasFieldValue("rbF4136_III"))
        addElement("d4136/f4136p3.html");
      if (HasFieldValue("rbF4136_IV"))
        addElement("d4136/f4136p4.html");
      if (HasFieldValue("rbF4136_V"))
        addElement("d4136/f4136p5.html");
      if (HasFieldValue("rbF4136_VI"))
        addElement("d4136/f4136p6.html");
      if (HasFieldValue("rbF4136_VII"))
        addElement("d4136/f4136p7.html");
      if (HasFieldValue("rbF4136_VIII"))
        addElement("d4136/f4136p8.html");
      if (HasFieldValue("rbF4136_IX"))
        addElement("d4136/f4136p9.html");
      if (HasFieldValue("rbF4136_X"))
        addElement("d4136/f4136p10.html");
      if (HasFieldValue("rbF4136_XI"))
        addElement("d4136/f4136p11.html");
      if (HasFieldValue("rbF4136_XII"))
        addElement("d4136/f4136p12.html");
      if (HasFieldValue("rbF4136_XIII"))
        addElement("d4136/f4136p13.html");
      if (HasFieldValue("rbF4136_XIV"))
        addElement("d4136/f4136p14.html");
      if (HasFieldValue("rbF4136_XV"))
        addElement("d4136/f4136p15.html");
      if (HasFieldValue("rbF4136_XVI"))
        addElement("d4136/f4136p16.html");
      if (HasFieldValue("rbF4136_XVII"))
        addElement("d4136/f4136p17.html");
    }
    // Two pages for Form 3800, with no else.
    if (HasFieldValue("rbF3800")) {
      addElement("d3800/f3800.html");
      addElement("d3800/f3800p2.html");
    }
    // Eighth place where rbF1040_ADV picks a variant; the worksheet 66 page that follows is
    // appended in every case.
    if (HasFieldValue("rbF1040_ADV"))
      addElement("d1040/f1040_othertax.html");
    else addElement("d1040/f1040s_othertax.html");
    // Appended unconditionally, so it always follows the other-tax page; the 66a and 66b pages
    // need their own fields.
    addElement("d1040/f1040_wl66.html");
    if (HasFieldValue("rbFWL66A"))
      addElement("d1040/f1040_wl66a.html");
    if (HasFieldValue("rbFWL66B"))
      addElement("d1040/f1040_wl66b.html");
    // The payments page choice is followed by the 4137 forms, each with its own false flag.
    if (HasFieldValue("rbF1040_ADV"))
      addElement("d1040/f1040_payments.html");
    else
      addElement("d1040/f1040s_payments.html");
    if (HasFieldValue("rbF4137"))
      addElement("d4137/f4137.html");
    else setBoolean("P4137",false);
    if (HasFieldValue("rbF4137S"))
      addElement("d4137/f4137s.html");
    else setBoolean("P4137S",false);

    // Last rbF1040_ADV pair, opening the group of filing-information forms that follows.
    if (HasFieldValue("rbF1040_ADV"))
      addElement("d1040/f1040_info2.html");
    else
     addElement("d1040/f1040s_info2.html");
   if (HasFieldValue("rbF1310"))
     addElement("d1310/f1310.html");
   else setBoolean("P1310",false);
   // Three pages for Form 8082, two each for 8275 and 8275-R.
   if (HasFieldValue("rbF8082")) {
     addElement("d8082/f8082.html");
     addElement("d8082/f8082p2.html");
     addElement("d8082/f8082p3.html");
   }
   else setBoolean("P8082",false);
   if (HasFieldValue("rbF8275")) {
    addElement("d8275/f8275.html");
    addElement("d8275/f8275pg2.html");
   }
   else setBoolean("P8275",false);
   if (HasFieldValue("rbF8275R")) {
   addElement("d8275-r/f8275_r.html");
   addElement("d8275-r/f8275rpg2.html");
   }
   else setBoolean("P8275R",false);
  if (HasFieldValue("rbF8862"))
    addElement("d8862/f8862.html");
   // p4a and p4b are added when either part IV or the AI field is set. Example: only rbF2210 and
   // rbF2210_AI set gives f2210, f2210_p2, pai1, pai2, p4a, p4b.
   if (HasFieldValue("rbF2210")) {
     addElement("d2210/f2210.html");
     addElement("d2210/f2210_p2.html");
     if (HasFieldValue("rbF2210_III"))
       addElement("d2210/f2210_p3.html");
     if (HasFieldValue("rbF2210_AI")) {
       addElement("d2210/f2210_pai1.html");
       addElement("d2210/f2210_pai2.html");

     }
     if (HasFieldValue("rbF2210_IV")||HasFieldValue("rbF2210_AI")) {
      addElement("d2210/f2210_p4a.html");
      addElement("d2210/f2210_p4b.html");
     }
   }
   // Single-page forms appended only when their fields have values.
   if (HasFieldValue("rbF2210F"))
     addElement("d2210f/f2210f.html");
   if (HasFieldValue("rbF8379"))
     addElement("d8379/f8379.html");
   if (HasFieldValue("rbF8833"))
     addElement("d8833/f8833.html");
   if (HasFieldValue("rbF970"))
     addElement("d970/f970.html");
   if (HasFieldValue("rbF982"))
    addElement("d982/f982.html");
   // The state selection page is unconditional. After it, each state check appends one page, so
   // any number of state pages can follow, in the fixed order listed.
   addElement("dstates/fstates.html");
    if (HasFieldValue("rbFAL"))
      addElement("dal/fal.html");
    if (HasFieldValue("rbFAK"))
      addElement("dak/fak.html");
    if (HasFieldValue("rbFAR"))
      addElement("dar/far.html");
    if (HasFieldValue("rbFAZ"))
      addElement("daz/faz.html");
    if (HasFieldValue("rbFCA"))
      addElement("dca/fca.html");
    if (HasFieldValue("rbFCO"))
      addElement("dco/fco.html");
    if (HasFieldValue("rbFCT"))
      addElement("dct/fct.html");
    if (HasFieldValue("rbFDE"))
      addElement("dde/fde.html");
    if (HasFieldValue("rbFDC"))
      addElement("ddc/fdc.html");
    if (HasFieldValue("rbFFL"))
      addElement("dfl/ffl.html");
    if (HasFieldValue("rbFGA"))
      addElement("dga/fga.html");
    if (HasFieldValue("rbFHI"))
      addElement("dhi/fhi.html");
    if (HasFieldValue("rbFID"))
      addElement("did/fid.html");
    if (HasFieldValue("rbFIL"))
      addElement("dil/fil.html");
    if (HasFieldValue("rbFIN"))
      addElement("din/fin.html");
    if (HasFieldValue("rbFIA"))
      addElement("dia/fia.html");
    if (HasFieldValue("rbFKS"))
      addElement("dks/fks.html");
    if (HasFieldValue("rbFKY"))
      addElement("dky/fky.html");
    if (HasFieldValue("rbFLA"))
      addElement("dla/fla.html");
    if (HasFieldValue("rbFME"))
      addElement("dme/fme.html");
    if (HasFieldValue("rbFMH"))
      addElement("dmh/fmh.html");
    if (HasFieldValue("rbFMD"))
      addElement("dmd/fmd.html");
    if (HasFieldValue("rbFMA"))
      addElement("dma/fma.html");
    if (HasFieldValue("rbFMI"))
      addElement("dmi/fmi.html");
    if (HasFieldValue("rbFMN"))
      addElement("dmn/fmn.html");
    if (HasFieldValue("rbFMS"))
      addElement("dms/fms.html");
    if (HasFieldValue("rbFMO"))
      addElement("dmo/fmo.html");
    if (HasFieldValue("rbFMT"))
      addElement("dmt/fmt.html");
    if (HasFieldValue("rbFNE"))
      addElement("dne/fne.html");
   if (HasFieldValue("rbFNV"))
      addElement("dnv/fnv.html");
    if (HasFieldValue("rbFNH"))
      addElement("dnh/fnh.html");
    if (HasFieldValue("rbFNJ"))
      addElement("dnj/fnj.html");
    if (HasFieldValue("rbFNM"))
      addElement("dnm/fnm.html");
    if (HasFieldValue("rbFNY"))
      addElement("dny/fny.html");
    if (HasFieldValue("rbFNC"))
      addElement("dnc/fnc.html");
    if (HasFieldValue("rbFND"))
      addElement("dnd/fnd.html");
    if (HasFieldValue("rbFOH"))
      addElement("doh/foh.html");
    if (HasFieldValue("rbFOK"))
      addElement("dok/fok.html");
    // This state's page file is "for1.html" rather than following the directory-name pattern of
    // the others.
    if (HasFieldValue("rbFOR"))
      addElement("dor/for1.html");
    if (HasFieldValue("rbFPA"))
      addElement("dpa/fpa.html");
    if (HasFieldValue("rbFRI"))
      addElement("dri/fri.html");
    if (HasFieldValue("rbFSC"))
      addElement("dsc/fsc.html");
    if (HasFieldValue("rbFSD"))
      addElement("dsd/fsd.html");
    if (HasFieldValue("rbFTN"))
      addElement("dtn/ftn.html");
    if (HasFieldValue("rbFTX"))
      addElement("dtx/ftx.html");
    if (HasFieldValue("rbFUT"))
      addElement("dut/fut.html");
    if (HasFieldValue("rbFVT"))
      addElement("dvt/fvt.html");
    if (HasFieldValue("rbFVA"))
      addElement("dva/fva.html");
    if (HasFieldValue("rbFWA"))
      addElement("dwa/fwa.html");
    if (HasFieldValue("rbFWV"))
      addElement("dwv/fwv.html");
    if (HasFieldValue("rbFWI"))
      addElement("dwi/fwi.html");
    if (HasFieldValue("rbFWY"))
      addElement("dwy/fwy.html");

    // Direct deposit takes precedence: the payment page is checked only when rbFSTATE_DDEP is
    // empty, so at most one of the two appears.
    if (HasFieldValue("rbFSTATE_DDEP"))
      addElement("dstates/fstatedep.html");
    else
      if (HasFieldValue("rbFSTATE_DPAY"))
        addElement("dstates/fstatepay.html");

      // Runs after the deposit/payment choice whatever its outcome; the indentation does not put
      // it inside the else. It needs both fields, matching the preparer check near the top.
      if (HasFieldValue("rbFPREP") && HasFieldValue("rbFESERVICES"))
        addElement("deserv/fbill.html");

    // Appended unconditionally. With rbFESERVICES set, AUTHP beats AUTHS beats AUTH, and none is
    // added if all three are empty. Without it, exactly one of autho or authb is added.
    addElement("d8453ol/f8453ol.html");
    if (HasFieldValue("rbFESERVICES")) {
      if (HasFieldValue("rbFAUTHP"))
        addElement("d8453ol/f8453ol_authp.html");
      else
        if (HasFieldValue("rbFAUTHS"))
          addElement("d8453ol/f8453ol_auths.html");
        else
          if (HasFieldValue("rbFAUTH"))
            addElement("d8453ol/f8453ol_auth.html");
    }
    else
      if (HasFieldValue("rbFAUTHO"))
        addElement("d8453ol/f8453ol_autho.html");
      else
        addElement("d8453ol/f8453ol_authb.html");

    // Needs a numeric value above zero and the refund flag, so a zero or negative amount skips the
    // refund page and its nested bank pages.
    if ((getLong("mF1040_1270") > 0) && (HasFieldValue("rbF8453_0010"))) {
      addElement("d1040refund/f1040_refund.html");
      // All three conditions must hold. The field is compared with a fixed string ordinally and
      // without regard to case, so a difference in letter case alone still matches.
      if (HasFieldValue("rbFBANK") && HasFieldValue("rbFESERVICES") && string.Equals(getField("chF1040_1465A"), "Refund-Advantage.com", StringComparison.OrdinalIgnoreCase)) {
        addElement("deserv/fbankra.html");
        // The two TILA pages are independent checks, so both can follow the bank page.
        if (HasFieldValue("rbFTILA"))
          addElement("deserv/ftilara.html");
        if (HasFieldValue("rbFTILAQIK"))
          addElement("deserv/ftilaraqik.html");
      }
    }

    // Same shape as the refund test: a positive amount plus the flag. The payment page lands just
    // before the closing entry.
    if ((getLong("mF1040_1290") > 0) && (HasFieldValue("rbF8453_0030")))
      addElement("d1040pay/f1040_pay.html");

   // Closes the list with the same entry it started with, so "default.html" appears twice in one
   // call's output.
   addElement("default.html");


  }

  /// <summary>
  /// Returns true whenever getField gives any text other than the empty string, so values such as
  /// "0" or "false" count as set. Being virtual, a subclass can change what counts as set for every
  /// check in setTr.
  /// </summary>
  public virtual bool HasFieldValue(string booleanfieldname) {
    bool boolval= false;
    if (!getField(booleanfieldname).Equals(""))
      boolval=true;
    return boolval;
  }

  /// <summary>
  /// Empty here, so the false values passed from setTr have no effect in this class; being virtual,
  /// a subclass override decides what they do.
  /// </summary>
  public virtual void setBoolean(string booleanfieldname, bool booleanvalue) {
  }
  /// <summary>
  /// Returns the static array itself, so every caller and every instance gets the same reference.
  /// </summary>
  public virtual string[] iformnames() {
    return formnames;
  }
}
}
