/*
 * Runs the home business-use worksheet for each instance i while rF8829_0005_i is present. For
 * each, it copies a name and ID, derives a business-use percentage, applies it to the second
 * expense column group, and limits operating expenses and then depreciation by what remains of
 * 0090, storing the excess of each as a carryover. Depreciation uses a rate picked from the date
 * in dF8829_0501_i. P8829 is set when any instance ends with a positive 0450.
 */
using System;




namespace Dalraren.Form8829
{
  public class Form8829Calc : Dalraren.@base.TaxCalculation
  {




    override public void docalc()
    {

      addTitle("Form 8829 - Expenses for Business Use of Your Home");

      bool other = false;

      setBoolean("rbF8829", true);

      for (int i = 0; !isNull("rF8829_0005_" + i); i++)
      {



        // The first matching case picks the source: rCONAME with einCOID, then rF1040_0060A with
        // einCOID when this instance's rbF8829_T flag is set, else sF1040_0070 with ssnF1040_0030.
        if (B("rbF1041"))
        {
          setString("rF8829_0010_" + i, getString("rCONAME"));
          setString("ssnF8829_0020_" + i, getString("einCOID"));
        }
        else if (B("rbF8829_T_" + i))
        {
          setString("rF8829_0010_" + i, getString("rF1040_0060A"));
          setString("ssnF8829_0020_" + i, getString("einCOID"));
        }
        else
        {
          setString("rF8829_0010_" + i, getString("sF1040_0070"));
          setString("ssnF8829_0020_" + i, getString("ssnF1040_0030"));
        }


        long sq_ft_business_space, total_sq_ft;
        double lane50, lane57, lane58;


        sq_ft_business_space = getLong("mF8829_0030_" + i);

        total_sq_ft = getLong("mF8829_0040_" + i);

        // Percentage of area, zero when the total is zero: 200 of 2000 square feet gives 10.0.
        lane50 = setDouble("fF8829_0050_" + i, (total_sq_ft != 0L) ? (100.0 * sq_ft_business_space / total_sq_ft) : 0.0);

        // When this flag is set the percentage is scaled by hours over 8760: 2190 hours gives 0.25
        // and 0080 = 2.5; it stays a percentage, hence the /100 below.
        if (B("rbF8829_0051_" + i))
        {
          lane57 = setDouble("fF8829_0070_" + i, getLong("mF8829_0060_" + i) / 8760.0);
          lane58 = setDouble("fF8829_0080_" + i, lane50 * lane57);
        }
        else
        {
          lane58 = setDouble("fF8829_0080_" + i, lane50);
        }

        long lane8 = getLong("mF8829_0090_" + i);
        long lane9 = getLong("mF8829_0100_" + i);
        long lane10 = getLong("mF8829_0110_" + i);
        long lane11 = getLong("mF8829_0120_" + i);
        long lane12 = getLong("mF8829_0130_" + i);
        long lane13 = getLong("mF8829_0140_" + i);
        long lane17 = getLong("mF8829_0150_" + i);
        long lane21 = setLong("mF8829_0160_" + i, lane9 + lane11 + lane13);
        long lane22 = setLong("mF8829_0170_" + i, lane10 + lane12 + lane17);
        // Only the second column group is scaled: 0170 = 3000 at 2.5 gives 0180 = 75.
        long lane23 = setLong("mF8829_0180_" + i, (lane22 * lane58) / 100.0);
        long lastyear = setLong("mF8829_0190_" + i, lane21 + lane23);

        // 0200 is what remains of 0090 after 0190; it bounds operating expenses in 0360, and what
        // remains after that, 0370, bounds depreciation in 0420.
        long carryover = nsetLong("mF8829_0200_" + i, lane8 - lastyear);

        long lane31 = getLong("mF8829_0210_" + i);
        long lane32 = getLong("mF8829_0220_" + i);
        long lane33 = getLong("mF8829_0230_" + i);
        long lane34 = getLong("mF8829_0240_" + i);
        long lane35 = getLong("mF8829_0245_" + i);
        long lane35a = getLong("mF8829_0247_" + i);
        long lane36 = getLong("mF8829_0250_" + i);
        long lane37 = getLong("mF8829_0260_" + i);
        long lane38 = getLong("mF8829_0270_" + i);
        long lane39 = getLong("mF8829_0280_" + i);
        long lane40 = getLong("mF8829_0290_" + i);
        long lane40b = getLong("mF8829_0300_" + i);

        long lane41 = setLong("mF8829_0310_" + i, lane31 + lane33 + lane35 + lane36 + lane38 + lane40);
        long lane42 = setLong("mF8829_0320_" + i, lane32 + lane34 + lane35a + lane37 + lane39 + lane40b);
        long lane43 = setLong("mF8829_0330_" + i, (lane42 * lane58) / 100.0);
        long lane44 = getLong("mF8829_0340_" + i);
        long lane45 = setLong("mF8829_0350_" + i, lane41 + lane43 + lane44);
        long lane46 = setLong("mF8829_0360_" + i, Math.Min(carryover, lane45));


        long lane18 = getLong("mF8829_0440_" + i);
        long lane24 = nsetLong("mF8829_0370_" + i, carryover - lane46);
        long lane27 = getLong("mF8829_0380_" + i);
        long lane47 = getLong("mF8829_0460_" + i);
        long lane48 = getLong("mF8829_0470_" + i);

        long lane49 = nsetLong("mF8829_0480_" + i, lane47 - lane48);
        long lane51 = setLong("mF8829_0490_" + i, (lane49 * lane58) / 100.0);
        java.util.Date fm = getDate("dF8829_0501_" + i);
        double lane52;

        // With no date or one before the cutoff the full rate applies; otherwise it is cut by the
        // zero-based month, so m = 0 gives 2.564 × 23/24 ≈ 2.457 and m = 6 gives 2.564 × 11/24 ≈
        // 1.175.
        if (fm == null || fm.before(new java.util.Date("1/1/2009")))
        {
          lane52 = 2.564;
        }
        else
        {
          int m = fm.getMonth();
          lane52 = 2.564 * (1.0 - ((m * 2 + 1) / 24.0));
        }


        lane52 = setDouble("fF8829_0500_" + i, lane52);

        // The rate is a percentage: 0490 = 10000 at 2.564 gives about 256.
        long lane53 = setLong("mF8829_0510_" + i, (lane51 * lane52) / 100.0);
        long lane28 = setLong("mF8829_0390_" + i, lane53);
        long lane29 = getLong("mF8829_0400_" + i);
        long lane30 = setLong("mF8829_0410_" + i, lane27 + lane28 + lane29);
        long lane25 = setLong("mF8829_0420_" + i, Math.Min(lane24, lane30));
        // 0430 totals 0190, 0360 and 0420; 0450 is that total less 0440, and 0520 and 0530 carry
        // the parts of 0350 and 0410 that the limits cut off.
        long lane45a = setLong("mF8829_0430_" + i, lastyear + lane46 + lane25);
        long lane27a = nsetLong("mF8829_0450_" + i, lane45a - lane18);

        long lane45b = nsetLong("mF8829_0520_" + i, lane45 - lane46);

        long lane30a = nsetLong("mF8829_0530_" + i, lane30 - lane25);

        if (lane27a > 0L)
        {
          other = true;
        }
      }
      pFlag("P8829", other);
    }
  }
}
