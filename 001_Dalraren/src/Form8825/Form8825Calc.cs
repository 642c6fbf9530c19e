/*
 * Walks the property rows indexed by nn while rF8825_0020_nn is present, adding up rents and each
 * property's expense total, pulling depreciation from a matching Form 4562 entry, and writing
 * nonzero line-15 items into a statement whose key prefix is kept in *F8825_0210 between runs.
 * After the loop it clears leftover statement rows, and when any property exists or mF8825_0830 is
 * nonzero it fills the summary totals, including amounts summed from Form 4797 rows.
 */
using System;




namespace Dalraren.Form8825
{
  public class Form8825Calc : Dalraren.@base.TaxCalculation
  {

    public Form8825Calc()
    {


    }






    override public void docalc()
    {

      addTitle("Form 8825 - Rental Real Estate Income and Expenses of a Partnership or an S Corporation");

      setBoolean("rbF8825", true);


      // Becomes true when any property row exists or mF8825_0830 is nonzero; it drives P8825 and
      // the summary block.
      bool @checked = false;
      bool other = false;
      long prop1_Tot;
      long totrents = 0L;
      long totalROY = 0L;
      long totallosses = 0L;
      long numberforloop19 = 0L;
      long lane43 = 0L;
      long lane24i = 0L;
      // nn indexes property rows; kk numbers statement rows and keeps counting across all
      // properties, so their line-15 items share one statement.
      int nn = 0;
      int kk = 1;
      // Prefix of the statement holding the line-15 detail; a saved prefix is reused so rows
      // overwrite the same statement on each run.
      string ndx = getString("*F8825_0210");

      while (!isNull("rF8825_0020_" + nn))
      {
        @checked = true;
        totrents += getLong("mF8825_0040_" + nn);
        prop1_Tot = 0L;
        
        string formno = "Form 8825, " + getString("rF8825_0020_" + nn);

        // Later properties get their index in the label, e.g. nn = 2 and name A give "Form 8825 -
        // 2, A"; this label is what find4562 is asked to match.
        if (nn > 0)
        {
          formno = "Form 8825 - " + nn + ", " + getString("rF8825_0020_" + nn);
        }
        

        int dup_ff = find4562(formno);

        // When a match is found, its mF4562_0770 amount becomes this property's 0160 and that
        // entry is marked as referenced.
        if (dup_ff >= 0)
        {
          setString("sF4562_0001_" + dup_ff, "/Return/ReturnData/IRS8825/RentalIncomeExpenses/Depreciation");
          setString("sF4562_0002_" + dup_ff, "");
          setLong("mF8825_0160_" + nn, getLong("mF4562_0770_" + dup_ff));
          setBoolean("rbF4562_REF_" + dup_ff, true);

        }
        // Road8825 counts nonzero items for this property: the first three go to 0170, 0180 and
        // 0190, and the rest are summed into lane15members, stored in 0200.
        int Road8825 = 0;
        int lane15members = 0;
        bool Line15firsttime = false;

        // Cleared first so a property with fewer items keeps no values from a previous run.
        setLong("mF8825_0170_" + nn, 0L);
        setLong("mF8825_0180_" + nn, 0L);
        setLong("mF8825_0190_" + nn, 0L);
        for (int jj = 1; jj < 19; jj++)
        {
          long currentLine;
          string jj2 = "0";

          // Builds a two-digit suffix: jj = 7 reads mF8825_1607_nn, jj = 12 reads mF8825_1612_nn.
          if (jj < 10)
          {
            jj2 = "0" + jj;
          }

          else
          {
            jj2 = "" + jj;
          }


          currentLine = getLong("mF8825_16" + jj2 + "_" + nn);

          string line15type = getString("sF8825_15" + jj2 + "_" + nn);

          if (currentLine != 0L)
          {
            other = true;

            if (Road8825 == 0)
            {
              setLong("mF8825_0170_" + nn, currentLine);
            }
            else if (Road8825 == 1)
            {
              setLong("mF8825_0180_" + nn, currentLine);
            }
            else if (Road8825 == 2)
            {
              setLong("mF8825_0190_" + nn, currentLine);
            }

            else
            {
              lane15members += (int)currentLine;
            }

            Road8825 += 1;

            // A header row with amount 0 is written once per property, before its first item.
            if (!Line15firsttime)
            {
              if (ndx == "")
              {
                ndx = getNextStmt();
              }
              Line15firsttime = true;
              setString(ndx + "d" + kk, "FORM 8825 LINE 15 FOR " + getString("rF8825_0020_" + nn));
              setLong(ndx + "a" + kk, 0L);
              kk++;
            }

            setString(ndx + "d" + kk, line15type);
            setLong(ndx + "a" + kk, currentLine);

            kk++;           
          }
        }
        setLong("mF8825_0200_" + nn, lane15members);
        if (other)
        {
          setString(ndx + "d" + kk, "TOTAL");
          setLong(ndx + "a" + kk, lane15members);
          kk++;
        }


        // The last four characters of "00"+k give 0050 through 0200, so sixteen fields, including
        // 0160 and 0170 to 0200 set above, add up to the property total.
        for (int k = 50; k <= 200; k += 10)
        {
          string ss = "00" + k;
          prop1_Tot += nErrGetLong("mF8825_" + ss.Substring(ss.Length - 4) + "_" + nn);
        }

        prop1_Tot = setLong("mF8825_0220_" + nn, prop1_Tot);
        numberforloop19 += prop1_Tot;
        nn++;
      }

      if (other)
      {

        setString("*F8825_0210", ndx);
        // Clears rows past the last one written until a row with no amount and no description, so
        // a shorter list leaves no rows from an earlier run.
        while (getLong(ndx + "a" + kk) != 0L || getString(ndx + "d" + kk) != "")
        {
          setLong(ndx + "a" + kk, 0L);
          setString(ndx + "d" + kk, null);
          kk++;
        }
      }



      else
      {
        setString("*F8825_0210", " ");
      }


      lane24i = getLong("mF8825_0830");

      if (lane24i != 0L)
      {
        @checked = true;
      }
      pFlag("P8825", @checked);


      if (@checked)
      {

        totrents = setLong("mF8825_0800", totrents);

        totalROY = setLong("mF8825_0810", numberforloop19);

        lane43 = setLong("mF8825_0820", 0L);

        // Adds mF4797_1560_k for each Form 4797 row whose rF4797_1400_k is nonblank, storing the
        // running sum in 0820 each time.
        for (int k = 0; getString("rF4797_1400_" + k).Trim() != ""; k++)
        {

          lane43 = setLong("mF8825_0820", lane43 + getLong("mF4797_1560_" + k));
        }

        // Example: rents 50000, property totals 30000, 0820 = 2000 and 0830 = 1000 give 0910 =
        // 23000.
        totallosses = setLong("mF8825_0910", totrents - totalROY + lane43 + lane24i);

      }




    }
  }
}
