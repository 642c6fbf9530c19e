/*
 * Computes the sales tax amount from lookup tables and stores it in mFSCHA_0090 for cscha to read.
 * An income figure built from mF1040_ fields selects a row of the static taxtbl1 table for the
 * state code, and optionally for a local code. The exemption count then picks the column in that
 * row. A local tax can also be scaled from the state amount by the ratio of an entered local rate
 * to a state rate chosen from the two-letter code. The sum is written to mFSCHA_0090 and
 * rbFSCHA_0093 and 0095 are switched, which cscha later mirrors.
 */
using com.ms.vjsharp.lang;
using Dalraren;

namespace Dalraren.fschay9
{
  public class cschawl5 : Dalraren.@base.TaxCalculation
  {
    /// <summary>
    /// Each row holds the two code characters as numbers, an inclusive lower and exclusive upper
    /// income bound, then the amounts for 1 to 6 exemptions in columns 4 to 9. The table must be
    /// filled before getTaxtbl runs.
    /// </summary>
    public static long[][] taxtbl1;

    public override void docalc()
    {
      addTitle("Form 1040 Schedule A Line 5 Optional State Sales Tax Worksheet");

      long tableAmount, localAmount, localTax, otherAmount, salesTaxDeduction;
      double stateRate, rateRatio, localRate;
      // Income is the sum of three fields plus, for each of three pairs, the first minus the
      // second when the first is positive. Fields of 50000, 0 and 0 with one pair of 2000 and 500
      // give 51500.
      long income = getLong("mF1040_0770") + getLong("mF1040_0385") + getLong("mF1040_1185");
      if (getLong("mF1040_0475") > 0)
      {
        income = income + getLong("mF1040_0475") - getLong("mF1040_0480");
      }

      if (getLong("mF1040_0485") > 0)
      {
        income = income + getLong("mF1040_0485") - getLong("mF1040_0495");
      }

      if (getLong("mF1040_0553") > 0)
      {
        income = income + getLong("mF1040_0553") - getLong("mF1040_0557");
      }

      // Padding with two spaces lets getTaxtbl read two characters even when the state code is
      // empty or one character long. An empty code becomes two spaces, which matches only rows
      // keyed on spaces.
      string value = "" + getString("stateF1040_0087") + "  ";

      tableAmount = setLong("mFWL5_0010", getTaxtbl(value, income));

      // The state rate comes from the chain below only when rbFWL5_0050 is set. Otherwise it is 0,
      // which also makes the rate ratio and the scaled local tax 0.
      if (B("rbFWL5_0050"))
      {
        double rate;

        // The first matching prefix wins. Because value begins with the two-letter code, each code
        // meets at most one arm, and an unlisted code falls through to 0.
        if (StringImpl.startsWith(value, "AL"))
        {
          rate = 4;
        }
        else
        {
          if (StringImpl.startsWith(value, "AZ"))
          {
            rate = 5.6;
          }
          else
          {
            if (StringImpl.startsWith(value, "AR"))
            {
              rate = 6;
            }
            else
            {
              if (StringImpl.startsWith(value, "CA"))
              {
                rate = 8.0034;
              }
              else
              {
                if (StringImpl.startsWith(value, "CO"))
                {
                  rate = 2.9;
                }
                else
                {
                  if (StringImpl.startsWith(value, "CT"))
                  {
                    rate = 6;
                  }
                  else
                  {
                    if (StringImpl.startsWith(value, "DC"))
                    {
                      rate = 5.813;
                    }
                    else
                    {
                      if (StringImpl.startsWith(value, "FL"))
                      {
                        rate = 6;
                      }
                      else
                      {
                        if (StringImpl.startsWith(value, "GA"))
                        {
                          rate = 4;
                        }
                        else
                        {
                          if (StringImpl.startsWith(value, "HI"))
                          {
                            rate = 4;
                          }
                          else
                          {
                            if (StringImpl.startsWith(value, "ID"))
                            {
                              rate = 6;
                            }
                            else
                            {
                              if (StringImpl.startsWith(value, "IL"))
                              {
                                rate = 6.25;
                              }
                              else
                              {
                                if (StringImpl.startsWith(value, "IN"))
                                {
                                  rate = 7;
                                }
                                else
                                {
                                  if (StringImpl.startsWith(value, "IA"))
                                  {
                                    rate = 6;
                                  }
                                  else
                                  {
                                    if (StringImpl.startsWith(value, "KS"))
                                    {
                                      rate = 5.3;
                                    }
                                    else
                                    {
                                      if (StringImpl.startsWith(value, "KY"))
                                      {
                                        rate = 6;
                                      }
                                      else
                                      {
                                        if (StringImpl.startsWith(value, "LA"))
                                        {
                                          rate = 4;
                                        }
                                        else
                                        {
                                          if (StringImpl.startsWith(value, "ME"))
                                          {
                                            rate = 5;
                                          }
                                          else
                                          {
                                            if (StringImpl.startsWith(value, "MD"))
                                            {
                                              rate = 6;
                                            }
                                            else
                                            {
                                              if (StringImpl.startsWith(value, "MA"))
                                              {
                                                rate = 5.524;
                                              }
                                              else
                                              {
                                                if (StringImpl.startsWith(value, "MI"))
                                                {
                                                  rate = 6;
                                                }
                                                else
                                                {
                                                  if (StringImpl.startsWith(value, "MN"))
                                                  {
                                                    rate = 6.689;
                                                  }
                                                  else
                                                  {
                                                    if (StringImpl.startsWith(value, "MS"))
                                                    {
                                                      rate = 7;
                                                    }
                                                    else
                                                    {
                                                      if (StringImpl.startsWith(value, "MO"))
                                                      {
                                                        rate = 4.225;
                                                      }
                                                      else
                                                      {
                                                        if (StringImpl.startsWith(value, "NE"))
                                                        {
                                                          rate = 5.5;
                                                        }
                                                        else
                                                        {
                                                          if (StringImpl.startsWith(value, "NV"))
                                                          {
                                                            rate = 6.6764;
                                                          }
                                                          else
                                                          {
                                                            if (StringImpl.startsWith(value, "NJ"))
                                                            {
                                                              rate = 7;
                                                            }
                                                            else
                                                            {
                                                              if (StringImpl.startsWith(value, "NM"))
                                                              {
                                                                rate = 5;
                                                              }
                                                              else
                                                              {
                                                                if (StringImpl.startsWith(value, "NY"))
                                                                {
                                                                  rate = 4;
                                                                }
                                                                else
                                                                {
                                                                  if (StringImpl.startsWith(value, "NC"))
                                                                  {
                                                                    rate = 4.8973;
                                                                  }
                                                                  else
                                                                  {
                                                                    // Read the nested conditional from the outside in:
                                                                    // ND maps to 5, OH to 5.5, OK to 4.5, and so on down
                                                                    // to WY at 4, with 0 for anything else. For example,
                                                                    // TX gets 6.25 and WA gets 6.5.
                                                                    rate = !StringImpl.startsWith(value, "ND") ? !StringImpl.startsWith(value, "OH") ? !StringImpl.startsWith(value, "OK") ? !StringImpl.startsWith(value, "PA") ? !StringImpl.startsWith(value, "RI") ? !StringImpl.startsWith(value, "SC") ? !StringImpl.startsWith(value, "SD") ? !StringImpl.startsWith(value, "TN") ? !StringImpl.startsWith(value, "TX") ? !StringImpl.startsWith(value, "UT") ? !StringImpl.startsWith(value, "VT") ? !StringImpl.startsWith(value, "VA") ? !StringImpl.startsWith(value, "WA") ? !StringImpl.startsWith(value, "WV") ? !StringImpl.startsWith(value, "WI") ? !StringImpl.startsWith(value, "WY") ? 0 : 4 : 5 : 6 : 6.5 : 4 : 6 : 4.7 : 6.25 : 7 : 4 : 6 : 7 : 6 : 4.5 : 5.5 : 5;
                                                                  }
                                                                }
                                                              }
                                                            }
                                                          }
                                                        }
                                                      }
                                                    }
                                                  }
                                                }
                                              }
                                            }
                                          }
                                        }
                                      }
                                    }
                                  }
                                }
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }

        stateRate = setDouble("fFWL5_0100", rate);
      }
      else
      {
        stateRate = setDouble("fFWL5_0100", 0);
      }

      // The local table is looked up with key 'l' followed by the code, only when the code is
      // non-blank and rbFWL5_0030 is set. getTaxtbl compares just the first two characters, so
      // only the first character of the code takes part in the match.
      string localCode = getString("chFWL5_0045");
      if ((localCode != null) && (com.ms.vjsharp.lang.StringImpl.length(com.ms.vjsharp.lang.StringImpl.trim(localCode))) > 0 && B("rbFWL5_0030"))
      {
        localAmount = setLong("mFWL5_0040", getTaxtbl("l" + localCode, income));
      }
      else
      {
        localAmount = setLong("mFWL5_0040", 0);
      }

      // The local tax scales the state table amount by local rate over state rate: 1.5 against 6
      // gives 0.25, and a table amount of 800 then gives 200. A state rate of 0 gives a ratio of 0
      // instead of a division by zero.
      localRate = getDouble("fFWL5_0070");
      rateRatio = setDouble("fFWL5_0110", stateRate != 0 ? localRate / stateRate : 0);
      localTax = setLong("mFWL5_0140", tableAmount * rateRatio);
      otherAmount = getLong("mFWL5_0150");

      // The total adds the state table amount, the local table amount, the scaled local tax and
      // the entered mFWL5_0150.
      salesTaxDeduction = setLong("mFWL5_0160", tableAmount + localAmount + localTax + otherAmount);
      // cscha reads this field right after calling the worksheet. The flags set here replace the
      // 0093-on, 0095-off state that cscha sets when the worksheet is skipped.
      setLong("mFSCHA_0090", salesTaxDeduction);
      setBoolean("rbFSCHA_0093", false);
      setBoolean("rbFSCHA_0095", true);
      addMsg("4. Deduction for general sales taxes", salesTaxDeduction);

    }

    /// <summary>
    /// Returns the amount for the first row whose two code characters match in_st and whose income
    /// band holds inc. in_st needs at least two characters, which both callers in this worksheet
    /// supply.
    /// </summary>
    public virtual long getTaxtbl(string in_st, long inc)
    {
      long ret = 0;
      // Characters are widened to long so they compare directly with the numeric code columns of
      // each row.
      long firstChar = com.ms.vjsharp.lang.StringImpl.charAt(in_st, 0);

      long secondChar = com.ms.vjsharp.lang.StringImpl.charAt(in_st, 1);
      long[] row = null;

      // The scan stops at the first row whose state code matches and whose income band holds inc,
      // with the lower bound inclusive and the upper bound exclusive. If no row matches, the amount
      // is 0.
      bool found = false;
      for (int i = 0; i < taxtbl1.Length; i++)
      {
        row = taxtbl1[i];
        if ((row[0] == firstChar) && (row[1] == secondChar) && (inc >= row[2]) && (inc < row[3]))
        {
          found = true;
          break;
        }
      }

      if (!found)
      {
        return 0;
      }

      // Counts above 5 use 6 and a count of 0 uses 1. With amounts in columns 4 to 9, a count of 0
      // or 1 reads row[4], 3 reads row[6], and 8 reads row[9].
      int exemptions = (int)getLong("mF1040_0355");

      if (exemptions > 5)
      {
        exemptions = 6;
      }

      if (exemptions == 0)
      {
        exemptions = 1;
      }

      ret = row[exemptions + 3];

      return ret;
    }

    public cschawl5() { }

    public override object MemberwiseClone()
    {
      return base.MemberwiseClone();
    }
  }
}
