/*
 * Computes the Iowa 128 research credit from entered mFIA28_ fields. It builds a base amount in
 * which one part is limited to the smaller of an excess and half of a sum. It then scales that
 * base by a percentage derived from two totals and applies 6.5%. Percentages are also stored
 * scaled in the L5 and L6 fields.
 */
using Dalraren.@base;
namespace Dalraren.fiay9
{

    public class Iowa128ResearchCredit : TaxCalculation
    {
        public override void docalc()
        {
            this.setString("ssnFIA28_6300", nstrip(this.getString("ssnF1040_0010")));
            addTitle("IA 128 Iowa Research Activities Credit");
            this.setBoolean("rbFIA128", true);
            long line6305 = this.getLong("mFIA28_6305");
            long line6310 = this.getLong("mFIA28_6310");
            long line6315 = this.getLong("mFIA28_6315");
            long line6320 = this.nsetLong("mFIA28_6320", line6310 - line6315);
            long line6325 = this.getLong("mFIA28_6325");
            long line6330 = this.getLong("mFIA28_6330");
            long line6335 = this.getLong("mFIA28_6335");
            long line6340 = this.getLong("mFIA28_6340");
            long line6345 = this.setLong("mFIA28_6345", line6325 + line6330 + line6335 + line6340);
            float line6350 = this.getFloat("fFIA28_96350");
            this.setLong("mFIA28_6350L5", line6350 * 100f);
            long line6355 = this.getLong("mFIA28_6355");
            // The entered percentage applied to 6355; for example 2000000 at 3 gives 60000, so
            // with 6345 = 100000 the excess is 40000 and half the sum is 50000, and line6375 takes
            // 40000.
            long line6360 = this.setLong("mFIA28_6360", line6355 / 100f * line6350);
            long line6365 = this.nsetLong("mFIA28_6365", line6345 - line6360);
            long line6370 = this.setLong("mFIA28_6370", line6345 * 0.5);
            long line6375 = this.setLong("mFIA28_6375", java.lang.Math.min(line6365, line6370));
            long line6380 = this.setLong("mFIA28_6380", line6305 + line6320 + line6375);
            long line6385 = this.getLong("mFIA28_6385");
            long line6390 = this.getLong("mFIA28_6390");
            long line6395 = this.getLong("mFIA28_6395");
            long line6400 = this.nsetLong("mFIA28_6400", line6390 - line6395);
            long line6405 = this.getLong("mFIA28_6405");
            long line6410 = this.getLong("mFIA28_6410");
            long line6415 = this.getLong("mFIA28_6415");
            long line6420 = this.getLong("mFIA28_6420");
            long line6425 = this.setLong("mFIA28_6425", line6405 + line6410 + line6415 + line6420);
            long line6430 = this.setLong("mFIA28_6430", line6385 + line6390 + line6425);
            long line6435 = this.setLong("mFIA28_6435", line6305 + line6310 + line6345);
            // A percentage of line6435 that falls back to 0 when line6435 is zero, so there is no
            // division by zero; for example 50000 of 200000 gives 25, stored as 25000 in the L6
            // field.
            float line6440 = this.setFloat("fFIA28_96440", line6435 != 0L ? line6430 * 100f / line6435 : 0f);
            this.setLong("mFIA28_6440L6", line6440 * 1000f);
            // With line6380 = 80000 and 25 percent this gives 20000, and the 6.5% on the next line
            // gives 1300.
            long line6445 = this.setLong("mFIA28_6445", line6380 / 100f * line6440);
            long line6450 = this.setLong("mFIA28_6450", line6445 * 0.065);
            long line6455 = this.getLong("mFIA28_6455");
            long line6460 = this.setLong("mFIA28_6460", line6450 + line6455);
            this.setBoolean("PIA28", line6460 > 0L);
        }
    }
}
