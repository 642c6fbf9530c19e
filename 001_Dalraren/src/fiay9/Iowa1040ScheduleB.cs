/*
 * Totals the Iowa Schedule B interest and dividends, each from fourteen entry fields, and splits
 * each total between two Iowa 1040 destinations. In the first branch, flags on each entry mark its
 * amount as counting fully (CS suffix) or by half (CJ suffix) toward a share. That share goes to
 * mFIA40S_0105 or mFIA40S_0110, and the rest of each total goes to mFIA40_0355 or mFIA40_0360.
 * Otherwise the shares are zero and the whole totals go to the mFIA40_ fields. Both paths write
 * the same output fields and the PIASB flag, so whichever branch runs, the Iowa 1040 fields are
 * all filled.
 */
using Dalraren.@base;
namespace Dalraren.fiay9
{

    public class Iowa1040ScheduleB : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("IA 1040 Schedule B");
            this.setBoolean("rbFIA1040SB", true);
            if (this.B(""))
            {
                long interestTotal;
                long dividendTotal;
                // The shares build up as doubles so that half amounts keep their fraction until
                // they are stored.
                interestTotal = dividendTotal = 0L;
                double dividendShare;
                double interestShare = dividendShare = 0.0;
                // A CS-flagged entry adds its full amount to the share; the interest entries run
                // from 0805 to 1000 in steps of 15, and each entry's flag is named with the entry
                // number plus 5.
                interestShare += (double)((!this.B("rbFIASB_0810CS")) ? 0L : this.getLong("mFIASB_0805"));
                interestShare += (double)((!this.B("rbFIASB_0825CS")) ? 0L : this.getLong("mFIASB_0820"));
                interestShare += (double)((!this.B("rbFIASB_0840CS")) ? 0L : this.getLong("mFIASB_0835"));
                interestShare += (double)((!this.B("rbFIASB_0855CS")) ? 0L : this.getLong("mFIASB_0850"));
                interestShare += (double)((!this.B("rbFIASB_0870CS")) ? 0L : this.getLong("mFIASB_0865"));
                interestShare += (double)((!this.B("rbFIASB_0885CS")) ? 0L : this.getLong("mFIASB_0880"));
                interestShare += (double)((!this.B("rbFIASB_0900CS")) ? 0L : this.getLong("mFIASB_0895"));
                interestShare += (double)((!this.B("rbFIASB_0915CS")) ? 0L : this.getLong("mFIASB_0910"));
                interestShare += (double)((!this.B("rbFIASB_0930CS")) ? 0L : this.getLong("mFIASB_0925"));
                interestShare += (double)((!this.B("rbFIASB_0945CS")) ? 0L : this.getLong("mFIASB_0940"));
                interestShare += (double)((!this.B("rbFIASB_0960CS")) ? 0L : this.getLong("mFIASB_0955"));
                interestShare += (double)((!this.B("rbFIASB_0975CS")) ? 0L : this.getLong("mFIASB_0970"));
                interestShare += (double)((!this.B("rbFIASB_0990CS")) ? 0L : this.getLong("mFIASB_0985"));
                interestShare += (double)((!this.B("rbFIASB_1005CS")) ? 0L : this.getLong("mFIASB_1000"));
                // A CJ-flagged entry adds half its amount; for example 0805 = 1000 flagged CS and
                // 0820 = 600 flagged CJ give a share of 1300.
                interestShare += (!this.B("rbFIASB_0810CJ")) ? 0.0 : this.getLong("mFIASB_0805") / 2.0;
                interestShare += (!this.B("rbFIASB_0825CJ")) ? 0.0 : this.getLong("mFIASB_0820") / 2.0;
                interestShare += (!this.B("rbFIASB_0840CJ")) ? 0.0 : this.getLong("mFIASB_0835") / 2.0;
                interestShare += (!this.B("rbFIASB_0855CJ")) ? 0.0 : this.getLong("mFIASB_0850") / 2.0;
                interestShare += (!this.B("rbFIASB_0870CJ")) ? 0.0 : this.getLong("mFIASB_0865") / 2.0;
                interestShare += (!this.B("rbFIASB_0885CJ")) ? 0.0 : this.getLong("mFIASB_0880") / 2.0;
                interestShare += (!this.B("rbFIASB_0900CJ")) ? 0.0 : this.getLong("mFIASB_0895") / 2.0;
                interestShare += (!this.B("rbFIASB_0915CJ")) ? 0.0 : this.getLong("mFIASB_0910") / 2.0;
                interestShare += (!this.B("rbFIASB_0930CJ")) ? 0.0 : this.getLong("mFIASB_0925") / 2.0;
                interestShare += (!this.B("rbFIASB_0945CJ")) ? 0.0 : this.getLong("mFIASB_0940") / 2.0;
                interestShare += (!this.B("rbFIASB_0960CJ")) ? 0.0 : this.getLong("mFIASB_0955") / 2.0;
                interestShare += (!this.B("rbFIASB_0975CJ")) ? 0.0 : this.getLong("mFIASB_0970") / 2.0;
                interestShare += (!this.B("rbFIASB_0990CJ")) ? 0.0 : this.getLong("mFIASB_0985") / 2.0;
                interestShare += (!this.B("rbFIASB_1005CJ")) ? 0.0 : this.getLong("mFIASB_1000") / 2.0;
                // getLongTotal sums the listed suffixes under the mFIASB_ prefix, which are the
                // same fourteen entries whose flags were tested above; the sum is also stored as
                // mFIASB_1160.
                interestTotal = this.setLong("mFIASB_1160", this.getLongTotal("mFIASB_", "0805,0820,0835,0850,0865,0880,0895,0910,0925,0940,0955,0970,0985,1000"));
                // Dividends repeat the interest pattern for entries 1170 to 1365, with flags on
                // 1175 to 1370.
                dividendShare += (double)((!this.B("rbFIASB_1175CS")) ? 0L : this.getLong("mFIASB_1170"));
                dividendShare += (double)((!this.B("rbFIASB_1190CS")) ? 0L : this.getLong("mFIASB_1185"));
                dividendShare += (double)((!this.B("rbFIASB_1205CS")) ? 0L : this.getLong("mFIASB_1200"));
                dividendShare += (double)((!this.B("rbFIASB_1220CS")) ? 0L : this.getLong("mFIASB_1215"));
                dividendShare += (double)((!this.B("rbFIASB_1235CS")) ? 0L : this.getLong("mFIASB_1230"));
                dividendShare += (double)((!this.B("rbFIASB_1250CS")) ? 0L : this.getLong("mFIASB_1245"));
                dividendShare += (double)((!this.B("rbFIASB_1265CS")) ? 0L : this.getLong("mFIASB_1260"));
                dividendShare += (double)((!this.B("rbFIASB_1280CS")) ? 0L : this.getLong("mFIASB_1275"));
                dividendShare += (double)((!this.B("rbFIASB_1295CS")) ? 0L : this.getLong("mFIASB_1290"));
                dividendShare += (double)((!this.B("rbFIASB_1310CS")) ? 0L : this.getLong("mFIASB_1305"));
                dividendShare += (double)((!this.B("rbFIASB_1325CS")) ? 0L : this.getLong("mFIASB_1320"));
                dividendShare += (double)((!this.B("rbFIASB_1340CS")) ? 0L : this.getLong("mFIASB_1335"));
                dividendShare += (double)((!this.B("rbFIASB_1355CS")) ? 0L : this.getLong("mFIASB_1350"));
                dividendShare += (double)((!this.B("rbFIASB_1370CS")) ? 0L : this.getLong("mFIASB_1365"));
                dividendShare += (!this.B("rbFIASB_1175CJ")) ? 0.0 : this.getLong("mFIASB_1170") / 2.0;
                dividendShare += (!this.B("rbFIASB_1190CJ")) ? 0.0 : this.getLong("mFIASB_1185") / 2.0;
                dividendShare += (!this.B("rbFIASB_1205CJ")) ? 0.0 : this.getLong("mFIASB_1200") / 2.0;
                dividendShare += (!this.B("rbFIASB_1220CJ")) ? 0.0 : this.getLong("mFIASB_1215") / 2.0;
                dividendShare += (!this.B("rbFIASB_1235CJ")) ? 0.0 : this.getLong("mFIASB_1230") / 2.0;
                dividendShare += (!this.B("rbFIASB_1250CJ")) ? 0.0 : this.getLong("mFIASB_1245") / 2.0;
                dividendShare += (!this.B("rbFIASB_1265CJ")) ? 0.0 : this.getLong("mFIASB_1260") / 2.0;
                dividendShare += (!this.B("rbFIASB_1280CJ")) ? 0.0 : this.getLong("mFIASB_1275") / 2.0;
                dividendShare += (!this.B("rbFIASB_1295CJ")) ? 0.0 : this.getLong("mFIASB_1290") / 2.0;
                dividendShare += (!this.B("rbFIASB_1310CJ")) ? 0.0 : this.getLong("mFIASB_1305") / 2.0;
                dividendShare += (!this.B("rbFIASB_1325CJ")) ? 0.0 : this.getLong("mFIASB_1320") / 2.0;
                dividendShare += (!this.B("rbFIASB_1340CJ")) ? 0.0 : this.getLong("mFIASB_1335") / 2.0;
                dividendShare += (!this.B("rbFIASB_1355CJ")) ? 0.0 : this.getLong("mFIASB_1350") / 2.0;
                dividendShare += (!this.B("rbFIASB_1370CJ")) ? 0.0 : this.getLong("mFIASB_1365") / 2.0;
                dividendTotal = this.setLong("mFIASB_1490", this.getLongTotal("mFIASB_", "1170,1185,1200,1215,1230,1245,1260,1275,1290,1305,1320,1335,1350,1365"));
                // Reassigning from setLong's long return means the subtraction below uses the
                // stored value, not the fractional half-sum; a share of 1300 out of a total of
                // 1600 leaves 300 for mFIA40_0355.
                interestShare = (double)this.setLong("mFIA40S_0105", interestShare);
                this.setLong("mFIA40_0355", interestTotal - (long)interestShare);
                dividendShare = (double)this.setLong("mFIA40S_0110", dividendShare);
                this.setLong("mFIA40_0360", dividendTotal - (long)dividendShare);
                // The flag is on when any total or share is positive.
                this.setBoolean("PIASB", interestTotal > 0L || interestShare > 0.0 || dividendShare > 0.0 || dividendTotal > 0L);
                // Returning here keeps the unsplit path below from overwriting the outputs just
                // written.
                return;
            }
            // The unsplit path uses the same totals, sets both shares to zero and sends the full
            // amounts to the mFIA40_ fields.
            long interestSum = this.setLong("mFIASB_1160", this.getLongTotal("mFIASB_", "0805,0820,0835,0850,0865,0880,0895,0910,0925,0940,0955,0970,0985,1000"));
            long dividendSum = this.setLong("mFIASB_1490", this.getLongTotal("mFIASB_", "1170,1185,1200,1215,1230,1245,1260,1275,1290,1305,1320,1335,1350,1365"));
            this.setLong("mFIA40S_0105", 0L);
            this.setLong("mFIA40_0355", interestSum);
            this.setLong("mFIA40S_0110", 0L);
            this.setLong("mFIA40_0360", dividendSum);
            this.setBoolean("PIASB", interestSum > 0L || dividendSum > 0L);
        }
    }
}
