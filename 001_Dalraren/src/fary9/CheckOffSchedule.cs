/*
 * Works out the Arkansas check-off contributions. Each of ten fund groups picks one amount from a
 * chain of radio-button flags. The ten amounts are summed into mFARCO_0400, and that sum is copied
 * to mFAR10_0830, with PARCO showing whether the schedule has anything to print. Every step reads
 * and writes named fields through the TaxCalculation helpers, so mFAR10_0820, mFAR10_0825, the
 * flags and the entered amounts must already hold their values when docalc runs. The header fields
 * at the end are copied from the 1040 page-one fields in the same way as on the other Arkansas
 * schedules.
 */
using Dalraren;
using Dalraren.@base;
using com.ms.vjsharp;
namespace Dalraren.fary9
{
    /// <summary>
    /// docalc keeps its working values only in locals and in the named fields, so the class itself
    /// holds no state between calls.
    /// </summary>
    public class CheckOffSchedule : Dalraren.@base.TaxCalculation
    {


        // 
        // '   ARKANSAS STATE INCOME TAX RETURN-2009
        // '   SCHEDULE OF CHECK-OFF CONTRIBUTIONS
        // '   Form ARCO00, 12/2009
        // '
        // '   These procedures calculate the amount of
        // '   money going towards the donations to the check-off groups.
        // '   Then they calculate the amount the taxpayer has
        // '   chosen to donate to the fund.
        // '
        // '
        // Function Description:
        // In:  All radiobuttons are set to appropriate values
        // Out: Total amount of contributions are determined by return
        // 

        public override void docalc()
        {
            // Setting "rbFAR1000CO" to "true" allows access to this form.
            setBoolean("rbFAR1000CO", true);
            // The following function creates a title for the form that is upper case, highlighted, and all dashed lines.
            addTitle("Arkansas State Taxes Form ARCO00 Schedule of Check-off Contributions");
            // Used locally to avoid repetitive calculations
            long mFAR10_0820 = getLong("mFAR10_0820") - getLong("mFAR10_0825");
            // The nested conditional takes the first name, in the listed order, for which B
            // returns true: rbFARCO_0150 gives 1, rbFARCO_0155 gives 5, rbFARCO_0160 gives 10,
            // rbFARCO_0405 gives 20, rbFARCO_0165 takes the entered mFARCO_0170, rbFARCO_0175
            // takes the difference computed above, and none gives 0. Because the first true test
            // wins, a later flag is ignored when an earlier one is also set; for example, 0155 and
            // 0165 both true yields 5.
            long mFARCO_0180 = setLong("mFARCO_0180", (!(B("rbFARCO_0150"))) 
                                    ? (!(B("rbFARCO_0155"))) 
                                        ? (!(B("rbFARCO_0160"))) 
                                            ? (!(B("rbFARCO_0405"))) 
                                                ? (!(B("rbFARCO_0165"))) 
                                                    ? (!(B("rbFARCO_0175"))) ? 0 : mFAR10_0820 
                                                    : getLong("mFARCO_0170") 
                                                : 20 
                                            : 10 
                                        : 5 
                                    : 1);

            // Same first-true-wins pattern but without a 20 option: 1, 5, 10, the entered
            // mFARCO_0205, the computed difference, or 0.
            long mFARCO_0215 = setLong("mFARCO_0215", (!(B("rbFARCO_0185"))) 
                                    ? (!(B("rbFARCO_0190"))) 
                                        ? (!(B("rbFARCO_0195"))) 
                                            ? (!(B("rbFARCO_0200"))) 
                                                ? (!(B("rbFARCO_0210"))) ? 0 : mFAR10_0820 
                                                : getLong("mFARCO_0205") 
                                            : 10 
                                        : 5 
                                    : 1);

            // Same five-way shape as the group above; here the entered amount comes from
            // mFARCO_0240.
            long mFARCO_0250 = setLong("mFARCO_0250", (!(B("rbFARCO_0220"))) 
                                    ? (!(B("rbFARCO_0225"))) 
                                        ? (!(B("rbFARCO_0230"))) 
                                            ? (!(B("rbFARCO_0235"))) 
                                                ? (!(B("rbFARCO_0245"))) ? 0 : mFAR10_0820 
                                                : getLong("mFARCO_0240")
                                            : 10 
                                        : 5 
                                    : 1);

            // Like the first group, this one has a 20 option (rbFARCO_0410), which is tested
            // before the entered amount mFARCO_0275.
            long mFARCO_0285 = setLong("mFARCO_0285", (!(B("rbFARCO_0255"))) 
                                    ? (!(B("rbFARCO_0260"))) 
                                        ? (!(B("rbFARCO_0265"))) 
                                            ? (!(B("rbFARCO_0410"))) 
                                                ? (!(B("rbFARCO_0270"))) 
                                                    ? (!(B("rbFARCO_0280"))) ? 0 : mFAR10_0820 
                                                    : getLong("mFARCO_0275")
                                                : 20 
                                            : 10 
                                        : 5 
                                    : 1);

            // Five-way chain again, with mFARCO_0310 as the entered amount.
            long mFARCO_0320 = setLong("mFARCO_0320", (!(B("rbFARCO_0290"))) 
                                    ? (!(B("rbFARCO_0295"))) 
                                        ? (!(B("rbFARCO_0300"))) 
                                            ? (!(B("rbFARCO_0305"))) 
                                                ? (!(B("rbFARCO_0315"))) ? 0 : mFAR10_0820 
                                                : getLong("mFARCO_0310")
                                            : 10 
                                        : 5 
                                    : 1);

            // Five-way chain again, with mFARCO_0345 as the entered amount.
            long mFARCO_0355 = setLong("mFARCO_0355", (!(B("rbFARCO_0325"))) 
                                    ? (!(B("rbFARCO_0330"))) 
                                        ? (!(B("rbFARCO_0335"))) 
                                            ? (!(B("rbFARCO_0340"))) 
                                                ? (!(B("rbFARCO_0350"))) ? 0 : mFAR10_0820 
                                                : getLong("mFARCO_0345")
                                            : 10 
                                        : 5 
                                    : 1);

            // Six-way chain with a 20 option, taking mFARCO_0385 as the entered amount.
            long mFARCO_0395 = setLong("mFARCO_0395", (!(B("rbFARCO_0360"))) 
                                    ? (!(B("rbFARCO_0365"))) 
                                        ? (!(B("rbFARCO_0370"))) 
                                            ? (!(B("rbFARCO_0375"))) 
                                                ? (!(B("rbFARCO_0380"))) 
                                                    ? (!(B("rbFARCO_0390"))) ? 0 : mFAR10_0820 
                                                    : getLong("mFARCO_0385") 
                                                : 20 
                                            : 10 
                                        : 5 
                                    : 1);

            // Six-way chain with a 20 option, whose entered amount is read from mFARCO_0445.
            long mFARCO_0450 = setLong("mFARCO_0450", (!(B("rbFARCO_0415"))) 
                                    ? (!(B("rbFARCO_0420"))) 
                                        ? (!(B("rbFARCO_0425"))) 
                                            ? (!(B("rbFARCO_0430"))) 
                                                ? (!(B("rbFARCO_0440"))) 
                                                    ? (!(B("rbFARCO_0445"))) ? 0 : mFAR10_0820 
                                                    : getLong("mFARCO_0445") 
                                                : 20 
                                            : 10 
                                        : 5 
                                    : 1);

            // This group uses larger fixed amounts: the first flag gives 25 and the next two give
            // 50, followed by the entered mFARCO_0485, the computed difference, or 0.
            long mFARCO_0495 = setLong("mFARCO_0495", (!(B("rbFARCO_0465"))) 
                                    ? (!(B("rbFARCO_0470"))) 
                                        ? (!(B("rbFARCO_0475"))) 
                                            ? (!(B("rbFARCO_0480"))) 
                                                ? (!(B("rbFARCO_0490"))) ? 0 : mFAR10_0820 
                                                : getLong("mFARCO_0485")
                                            : 50 
                                        : 50 
                                    : 25);

            // Same 25, 50, 50 ladder as the group above, with mFARCO_0535 as the entered amount.
            long mFARCO_0545 = setLong("mFARCO_0545", (!(B("rbFARCO_0515"))) 
                                    ? (!(B("rbFARCO_0520"))) 
                                        ? (!(B("rbFARCO_0525"))) 
                                            ? (!(B("rbFARCO_0530"))) 
                                                ? (!(B("rbFARCO_0540"))) ? 0 : mFAR10_0820 
                                                : getLong("mFARCO_0535")
                                            : 50 
                                        : 50 
                                    : 25);

            // All ten group amounts are added, whichever option produced each one. With only the
            // first flag of every group set, the total is eight 1s plus 25 and 25, which is 58.
            long mFARCO_0400 = setLong("mFARCO_0400", mFARCO_0180 + mFARCO_0215 + mFARCO_0250 + mFARCO_0285 + mFARCO_0320 + mFARCO_0355 + mFARCO_0395 + mFARCO_0450 + mFARCO_0495 + mFARCO_0545);
            // PARCO is set true if the sum of all fields above are greater than 0.
            setBoolean("PARCO", (mFARCO_0400 > 0));
            // Set the value of field mFAR10_0830.  This value is not affected by PARCO.
            setLong("mFAR10_0830", mFARCO_0400);
            // 1040 Page1 values are placed into appropriate places
            setString("ssnFARCO_0055", getString("ssnF1040_0030"));
            // The filer name field and its companion field are passed to RPad with widths 32 and 3
            // before being joined.
            setString("sFARCO_0060", RPad(getString("rF1040_9020"), 32) + RPad(getString("sF1040_9021"), 3));
            // The spouse name pair uses the same widths, 32 and 3, as the filer line above.
            setString("sFARCO_0065", RPad(getString("sF1040_9060"), 32) + RPad(getString("sF1040_9061"), 3));
            // The four name parts are passed to RPad with widths 16, 1, 16 and 1, and a single
            // space is appended at the end.
            setString("sFARCO_0070", RPad(getString("rF1040_9000"), 16) + RPad(getString("sF1040_9010"), 1) + RPad(getString("sF1040_9040"), 16) + RPad(getString("sF1040_9050"), 1) + " ");
        }
    }
}
