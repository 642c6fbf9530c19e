/*
 * Recomputes the itemized total with a reduction for income above a threshold. It writes the
 * result into mFSCHA_0520 and, when larger, into mF1040_0789. It sums the same seven mFSCHA_
 * fields that cscha adds for its total and subtracts the 0080, 0207 and 0390 lines. A reduction is
 * made only when that difference is positive and mF1040_0770 exceeds 166800 (83400 with
 * rbF1040_FS3). On every path each worksheet line is written, zeroed where skipped, and logged.
 */
using System;
using com.ms.vjsharp.lang;
using Dalraren;

namespace Dalraren.fschay9
{
  public class cschawl28 : Dalraren.@base.TaxCalculation
  {
    public override void docalc()
    {
      addTitle("Form 1040 Schedule A Line 28 Itemized Deductions Worksheet");
      long itemizedTotal = setLong("mFWL28_0010", getLongTotal("mFSCHA_", "0080,0150,0290,0380,0390,0465,0495"));
      long excludedTotal = setLong("mFWL28_0020", getLongTotal("mFSCHA_", "0080,0207,0390"));

      long difference, eightyPercent, agi, threshold, excessAgi, threePercent, smallerAmount, dividedAmount, reduction, totalItemized;

      if (excludedTotal < itemizedTotal)
      {
        setBoolean("rbFWL28_0032", false);
        setBoolean("rbFWL28_0034", true);
        // Example: a total of 30000 with 5000 excluded gives 25000, and 80% of that is 20000.
        // mF1040_0770 of 200000 is 33200 over 166800, and 3% of that is 996. The smaller amount,
        // 996, divided by 1.5 is 664, so the reduction is 332 and the new total 29668.
        difference = nsetLong("mFWL28_0030", itemizedTotal - excludedTotal);
        eightyPercent = setLong("mFWL28_0040", difference * 0.8);
        agi = setLong("mFWL28_0050", getLong("mF1040_0770"));
        threshold = setLong("mFWL28_0060", (long)(!B("rbF1040_FS3") ? 166800 : 83400));
        if (threshold < agi)
        {
          setBoolean("rbFWL28_0072", false);
          setBoolean("rbFWL28_0074", true);
          excessAgi = nsetLong("mFWL28_0070", agi - threshold);
          threePercent = setLong("mFWL28_0080", excessAgi * 0.03);
          smallerAmount = setLong("mFWL28_0090", java.lang.Math.min(eightyPercent, threePercent));
          dividedAmount = setLong("mFWL28_0094", smallerAmount / 1.5);
          reduction = nsetLong("mFWL28_0098", smallerAmount - dividedAmount);
          totalItemized = setLong("mFWL28_0100", itemizedTotal - reduction);
          // mFSCHA_0520 is replaced even when this lowers it, but mF1040_0789 is raised only when
          // the reduced total exceeds it.
          setLong("mFSCHA_0520", totalItemized);
          if (totalItemized > getLong("mF1040_0789"))
          {
            setLong("mF1040_0789", totalItemized);
          }
          setBoolean("rbFSCHA_0510", true);
          setBoolean("rbFSCHA_0500", false);
        }
        else
        {
          // In both branches without a reduction the worksheet total is 0, and mFSCHA_0520 and
          // mF1040_0789 are left as they were.
          setBoolean("rbFWL28_0072", true);
          setBoolean("rbFWL28_0074", false);
          excessAgi = setLong("mFWL28_0070", 0);
          threePercent = setLong("mFWL28_0080", 0);
          smallerAmount = setLong("mFWL28_0090", 0);
          dividedAmount = setLong("mFWL28_0094", 0);
          reduction = nsetLong("mFWL28_0098", 0);
          totalItemized = setLong("mFWL28_0100", 0);
          setBoolean("rbFSCHA_0510", false);
          setBoolean("rbFSCHA_0500", true);
        }

      }
      else
      {
        setBoolean("rbFWL28_0032", true);
        setBoolean("rbFWL28_0034", false);
        difference = setLong("mFWL28_0030", 0);
        eightyPercent = setLong("mFWL28_0040", 0);
        agi = setLong("mFWL28_0050", 0);
        threshold = setLong("mFWL28_0060", 0);
        excessAgi = setLong("mFWL28_0070", 0);
        threePercent = setLong("mFWL28_0080", 0);
        smallerAmount = setLong("mFWL28_0090", 0);
        dividedAmount = setLong("mFWL28_0094", 0);
        reduction = nsetLong("mFWL28_0098", 0);
        totalItemized = setLong("mFWL28_0100", 0);
        setBoolean("rbFSCHA_0510", false);
        setBoolean("rbFSCHA_0500", true);
      }

      addMsg("1.", itemizedTotal);
      addMsg("2.", excludedTotal);
      addMsg("3.", difference);
      addMsg("4.", eightyPercent);
      addMsg("5.", agi);
      addMsg("6.", threshold);
      addMsg("7.", excessAgi);
      addMsg("8.", threePercent);
      addMsg("9.", smallerAmount);
      addMsg("10.", dividedAmount);
      addMsg("11.", reduction);
      addMsg("12. Total Itemized Deductions", totalItemized);
    }

    public cschawl28() { }

    public override object MemberwiseClone()
    {
      return base.MemberwiseClone();
    }
  }
}
