/*
 * Builds the Michigan 4797 worksheet from federal Form 4797 fields. It copies descriptions, dates
 * and amounts row by row, prorates four rows by the share of each holding period that falls after
 * a fixed cutoff date, and totals the sections. Values written with the set calls are read back by
 * key later (5664 is read this way in the 5206 total), so step order matters. Several keys (5658,
 * 5662, 5660 and the A copies) are written more than once, and the last write wins.
 * MichiganSchedule1 reads the 5370 and 5380 results when PMI4797 is set.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using Dalraren.@base;
using Dalraren;

namespace Dalraren.Michigan
{
    public class MichiganForm4797 : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Michigan MI-4797");
            setBoolean("rbFMI4797", true);
            setString("sFMI4797_5382", getString("rF4797_1400_0"));
            java.util.Date dMI4797_5384 = setDate("dFMI4797_5384",getDate("dF4797_1410_0"));
            java.util.Date dMI4797_5386 = setDate("dFMI4797_5386",getDate("dF4797_1420_0"));
            // This cutoff is shared by all four percentage steps. A start date on or before it is
            // prorated, and a later start date counts in full as 100.
            java.util.Date dApr1967 = new java.util.Date("10/1/1967");
			// Percentage of the first row's holding period that falls after the cutoff, computed
			// as months(cutoff, end) * 100 / months(start, end). With 60 of 120 months it is 50.0,
			// and it is 0.0 when either date is missing.
			double fMI4797_5388 = setDouble("fFMI4797_5388",(dMI4797_5384 != null && dMI4797_5386 != null) ? (!dMI4797_5384.after(dApr1967) ? this.getMonths(dApr1967, dMI4797_5386) * 100.0 / this.getMonths(dMI4797_5384, dMI4797_5386)  : 100) : 0.0);
            // Row 0's description is copied unconditionally above. Rows 1 to 3 keep an overridden
            // description and take the federal text only when not overridden.
            if (!isOverride("sFMI4797_5398"))
            {
                setString("sFMI4797_5398", getString("rF4797_1400_1"));
            }
            // The two date locals are reused for every row, so each percentage step must stay
            // right after its own pair of setDate calls.
            dMI4797_5384 = setDate("dFMI4797_5400",getDate("dF4797_1410_1"));
            dMI4797_5386 = setDate("dFMI4797_5402",getDate("dF4797_1420_1"));
			double fMI4797_5404 = setDouble("fFMI4797_5404",(dMI4797_5384 != null && dMI4797_5386 != null) ? (!dMI4797_5384.after(dApr1967) ? this.getMonths(dApr1967, dMI4797_5386) * 100.0/this.getMonths(dMI4797_5384, dMI4797_5386) : 100) : 0.0);
            if (!isOverride("sFMI4797_5414"))
            {
                setString("sFMI4797_5414", getString("rF4797_1400_2"));
            }
			
            dMI4797_5384 = setDate("dFMI4797_5416",getDate("dF4797_1410_2"));
            dMI4797_5386 = setDate("dFMI4797_5418", getDate("dF4797_1420_2"));
			double fMI4797_5420 = setDouble("fFMI4797_5420",(dMI4797_5384 != null && dMI4797_5386 != null) ? (!dMI4797_5384.after(dApr1967) ? this.getMonths(dApr1967, dMI4797_5386) * 100.0/this.getMonths(dMI4797_5384, dMI4797_5386) : 100) : 0.0);

            if (!isOverride("sFMI4797_5430"))
            {
                setString("sFMI4797_5430", getString("rF4797_1400_3"));
            }
			
            dMI4797_5384 = setDate("dFMI4797_5432",getDate("dF4797_1410_3"));
			dMI4797_5386 = setDate("dFMI4797_5434",getDate("dF4797_1420_3"));
			
			double fMI4797_5436 = setDouble("fFMI4797_5436",(dMI4797_5384 !=null && dMI4797_5386 != null) ?  (!dMI4797_5384.after(dApr1967) ? this.getMonths(dApr1967, dMI4797_5386) * 100.0 / this.getMonths(dMI4797_5384, dMI4797_5386) : 100 ) : 0.0);
            long MI4797_5390 = setLong("mFMI4797_5390",getLong("mF4797_1470_0"));
            long MI4797_5406 = setLong("mFMI4797_5406",getLong("mF4797_1470_1"));
            long MI4797_5422 = setLong("mFMI4797_5422",getLong("mF4797_1470_2"));
            long MI4797_5438 = setLong("mFMI4797_5438",getLong("mF4797_1470_3"));
            // Column total over the four rows; the totals 5656, 5658 and 5660 follow the same
            // pattern.
            long MI4797_5654 = setLong("mFMI4797_5654",MI4797_5390 + MI4797_5406 + MI4797_5422 + MI4797_5438);
            // These four per-row amounts are only read here; this method never sets them.
            long MI4797_5392 = getLong("mFMI4797_5392");
            long MI4797_5408 = getLong("mFMI4797_5408");
            long MI4797_5424 = getLong("mFMI4797_5424");
            long MI4797_5440 = getLong("mFMI4797_5440");
            long MI4797_5656 = setLong("mFMI4797_5656",MI4797_5392 + MI4797_5408 + MI4797_5424 + MI4797_5440);
            long MI4797_5394 = setLong("mFMI4797_5394",getLong("mF4797_1490_0") + getLong("mF4797_1560_0") + getLong("mF4797_1590_0") + getLong("mF4797_1610_0") + getLong("mF4797_1630_0"));
            long MI4797_5410 = setLong("mFMI4797_5410",getLong("mF4797_1490_1") + getLong("mF4797_1560_1") + getLong("mF4797_1590_1") + getLong("mF4797_1610_1") + getLong("mF4797_1630_1"));
            long MI4797_5426 = setLong("mFMI4797_5426",getLong("mF4797_1490_2") + getLong("mF4797_1560_2") + getLong("mF4797_1590_2") + getLong("mF4797_1610_2") + getLong("mF4797_1630_2"));
            long MI4797_5442 = setLong("mFMI4797_5442",getLong("mF4797_1490_3") + getLong("mF4797_1560_3") + getLong("mF4797_1590_3") + getLong("mF4797_1610_3") + getLong("mF4797_1630_3"));
            long MI4797_5658 = setLong("mFMI4797_5658",MI4797_5394 + MI4797_5410 + MI4797_5426 + MI4797_5442);
            // Prorates the row's summed amount by its percentage, e.g. 50.0 * 8000 / 100 = 4000. A
            // row with a missing date gives 0.
            long MI4797_5396 = setLong("mFMI4797_5396",(fMI4797_5388 * MI4797_5394) / 100.0);
            long MI4797_5412 = setLong("mFMI4797_5412",(fMI4797_5404 * MI4797_5410) / 100.0);
            long MI4797_5428 = setLong("mFMI4797_5428",(fMI4797_5420 * MI4797_5426) / 100.0);
            long MI4797_5444 = setLong("mFMI4797_5444",(fMI4797_5436 * MI4797_5442) / 100.0);
            long MI4797_5660 = setLong("mFMI4797_5660",MI4797_5396 + MI4797_5412 + MI4797_5428 + MI4797_5444);
            // The A copies capture the totals before 5658 and 5662 are rewritten below, and they
            // are refreshed again at the end.
            long MI4797_5654A = setLong("mFMI4797_5654A",MI4797_5654);
            long MI4797_5656A = setLong("mFMI4797_5656A",MI4797_5656);
            long MI4797_5658A = setLong("mFMI4797_5658A",MI4797_5658);
            long MI4797_5660A = setLong("mFMI4797_5660A",MI4797_5660);
            long MI4797_5662 = setLong("mFMI4797_5662",MI4797_5654A - MI4797_5658A);
            long MI4797_5664 = setLong("mFMI4797_5664",MI4797_5656A - MI4797_5660A);
            long MI4797_5030 = setLong("mFMI4797_5030", getLong("mF4797_0020"));
            if (!isOverride("sFMI4797_5032"))
            {
                setString("sFMI4797_5032", getString("rF4797_0040_0"));
            }
            // Dates of these rows pass through getString and setString, unlike the setDate calls
            // used for the prorated rows.
            setString("dFMI4797_5034", getString("dF4797_0050_0"));
            setString("dFMI4797_5036", getString("dF4797_0060_0"));
            long MI4797_5038 = setLong("mFMI4797_5038", getLong("mF4797_0100_0"));
            if (!isOverride("sFMI4797_5042"))
            {
                setString("sFMI4797_5042", getString("rF4797_0040_1"));
            }
            setString("dFMI4797_5044", getString("dF4797_0050_1"));
            setString("dFMI4797_5046", getString("dF4797_0060_1"));
            long MI4797_5048 = setLong("mFMI4797_5048", getLong("mF4797_0100_1"));
            if (!isOverride("sFMI4797_5052"))
            {
                setString("sFMI4797_5052", getString("rF4797_0040_2"));
            }
            setString("dFMI4797_5054", getString("dF4797_0050_2"));
            setString("dFMI4797_5056", getString("dF4797_0060_2"));
            long MI4797_5058 = setLong("mFMI4797_5058", getLong("mF4797_0100_2"));
            long MI4797_5192 = setLong("mFMI4797_5192", getLong("mF4797_0600"));
            long MI4797_5196 = setLong("mFMI4797_5196", getLong("mF4797_0610"));
            long MI4797_5200 = setLong("mFMI4797_5200", getLong("mF4797_0615"));
            // Replaces the 5662 difference stored earlier with the federal mF4797_0620 amount. The
            // local MI4797_5662 keeps the difference but is not read again.
            setLong("mFMI4797_5662", getLong("mF4797_0620"));
            long MI4797_5204 = setLong("mFMI4797_5204", getLong("mF4797_0650"));
            long MI4797_5208 = setLong("mFMI4797_5208", getLong("mF4797_0660"));
            long MI4797_5212 = setLong("mFMI4797_5212", getLong("mF4797_0670"));
            // Parts are read by key, so 5664 is the difference stored above. The keys 5040, 5050,
            // 5060, 5194, 5198 and 5205 are not written in this method.
            long MI4797_5206 = setLong("mFMI4797_5206", getLongTotal("mFMI4797_", "5040,5050,5060,5194,5198,5205,5664"));
            long MI4797_5214 = nsetLong("mFMI4797_5214", MI4797_5206 - getLong("mFMI4797_5210"));
            if (!isOverride("sFMI4797_5216"))
            {
                setString("sFMI4797_5216", getString("rF4797_0690_0"));
            }
            setString("dFMI4797_5218", getString("dF4797_0700_0"));
            setString("dFMI4797_5220", getString("dF4797_0710_0"));
            long MI4797_5222 = setLong("mFMI4797_5222", getLong("mF4797_0750_0"));
            if (!isOverride("sFMI4797_5226"))
            {
                setString("sFMI4797_5226", getString("rF4797_0690_1"));
            }
            setString("dFMI4797_5228", getString("dF4797_0700_1"));
            setString("dFMI4797_5230", getString("dF4797_0710_1"));
            long MI4797_5232 = setLong("mFMI4797_5232", getLong("mF4797_0750_1"));
            if (!isOverride("sFMI4797_5236"))
            {
                setString("sFMI4797_5236", getString("rF4797_0690_2"));
            }
            setString("dFMI4797_5238", getString("dF4797_0700_2"));
            setString("dFMI4797_5240", getString("dF4797_0710_2"));
            long MI4797_5242 = setLong("mFMI4797_5242", getLong("mF4797_0750_2"));
            long MI4797_5346 = setLong("mFMI4797_5346", getLong("mF4797_1250"));
            long MI4797_5350 = setLong("mFMI4797_5350", getLong("mF4797_1260"));
            // Replaces the stored 5658 row total with mF4797_1270, so both the 5370 total below
            // and the final 5658A refresh see the federal value.
            setLong("mFMI4797_5658", getLong("mF4797_1270"));
            long MI4797_5354 = setLong("mFMI4797_5354", getLong("mF4797_1280"));
            long MI4797_5358 = setLong("mFMI4797_5358", getLong("mF4797_1300"));
            long MI4797_5362 = setLong("mFMI4797_5362", getLong("mF4797_1305"));
            long MI4797_5370 = setLong("mFMI4797_5370", getLongTotal("mFMI4797_", "5222,5232,5242,5346,5350,5658,5354,5358,5362,5366"));
            long MI4797_5376 = setLong("mFMI4797_5376", getLong("mF4797_1350"));
            long MI4797_5378 = setLong("mFMI4797_5378", MI4797_5370 - MI4797_5376);
            // 5348 takes the negated 5206 and 5352 takes 5206 itself, both through nsetLong, and
            // both enter the 5372 total.
            long MI4797_5348 = nsetLong("mFMI4797_5348", -MI4797_5206);
            long MI4797_5352 = nsetLong("mFMI4797_5352", MI4797_5206);
            // Rewrites the stored 5660 from its A copy, which still holds the prorated total
            // computed above.
            MI4797_5660 = nsetLong("mFMI4797_5660", MI4797_5660A);
            long MI4797_5356 = getLong("mFMI4797_5356");
            long MI4797_5360 = getLong("mFMI4797_5360");
            long MI4797_5364 = getLong("mFMI4797_5364");
            long MI4797_5368 = getLong("mFMI4797_5368");
            // 5224, 5234 and 5244 come from the store and are not written here.
            long MI4797_5372 = setLong("mFMI4797_5372", getLongTotal("mFMI4797_", "5224,5234,5244") + MI4797_5348 + MI4797_5352 + MI4797_5660 + MI4797_5356 + MI4797_5360 + MI4797_5364 + MI4797_5368);
            long MI4797_5374 = getLong("mFMI4797_5374");
            long MI4797_5380 = setLong("mFMI4797_5380", MI4797_5372 - MI4797_5374);
            // Refreshes every A copy from its total, so 5658A now carries the federal value rather
            // than the row total.
            setLong("mFMI4797_5654A", getLong("mFMI4797_5654"));
            setLong("mFMI4797_5656A", getLong("mFMI4797_5656"));
            setLong("mFMI4797_5658A", getLong("mFMI4797_5658"));
            setLong("mFMI4797_5660A", getLong("mFMI4797_5660"));
            // PMI4797 is false only when both 5380 and 5374 are zero. Once it is set,
            // MichiganStateTaxes lists both 4797 pages.
            setBoolean("PMI4797", MI4797_5380 == 0L && MI4797_5374 == 0L ? false : true);

        }
    }
}
