/*
 * Computes three blocks of five column totals for an insurance company loss discount account from
 * entered lines. Each column is 10 line numbers after the previous one. Every result is stored
 * with setLong. P8816 depends only on yF8816_0300.
 */
namespace Dalraren.Form8816
{
	public class InsuranceDiscountForm : @base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Form 8816 Special Loss Discount Account and Special Estimated Tax Payments for Insurance Companies");
			setBoolean("rbF8816", true);
			
			// P8816 is set when yF8816_0300 is positive, regardless of any computed amount.
			setBoolean("P8816", (getLong("yF8816_0300") > 0?1:0) != 0);
			
			// In the first block, each column is its 0350-series line less the matching
			// 0400-series line. For example, 0460 uses 0360 and 0410.
			long mF8816_0450 = setLong("mF8816_0450", getLong("mF8816_0350") - getLong("mF8816_0400"));
			long mF8816_0460 = setLong("mF8816_0460", getLong("mF8816_0360") - getLong("mF8816_0410"));
			long mF8816_0470 = setLong("mF8816_0470", getLong("mF8816_0370") - getLong("mF8816_0420"));
			long mF8816_0480 = setLong("mF8816_0480", getLong("mF8816_0380") - getLong("mF8816_0430"));
			long mF8816_0490 = setLong("mF8816_0490", getLong("mF8816_0390") - getLong("mF8816_0440"));
			
			// In the second block, each column is the 0500-series line plus the 0550-series line
			// less the 0600-series line.
			long mF8816_0650 = setLong("mF8816_0650", getLong("mF8816_0500") + getLong("mF8816_0550") - getLong("mF8816_0600"));
			long mF8816_0660 = setLong("mF8816_0660", getLong("mF8816_0510") + getLong("mF8816_0560") - getLong("mF8816_0610"));
			long mF8816_0670 = setLong("mF8816_0670", getLong("mF8816_0520") + getLong("mF8816_0570") - getLong("mF8816_0620"));
			long mF8816_0680 = setLong("mF8816_0680", getLong("mF8816_0530") + getLong("mF8816_0580") - getLong("mF8816_0630"));
			long mF8816_0690 = setLong("mF8816_0690", getLong("mF8816_0540") + getLong("mF8816_0590") - getLong("mF8816_0640"));
			
			// In the third block, each column passes getLongTotal the prefix mF8816_ and a
			// comma-separated list of three suffixes, then subtracts the matching 0850-series
			// line.
			long mF8816_0900 = setLong("mF8816_0900", getLongTotal("mF8816_", "0700,0750,0800") - getLong("mF8816_0850"));
			long mF8816_0910 = setLong("mF8816_0910", getLongTotal("mF8816_", "0710,0760,0810") - getLong("mF8816_0860"));
			long mF8816_0920 = setLong("mF8816_0920", getLongTotal("mF8816_", "0720,0770,0820") - getLong("mF8816_0870"));
			long mF8816_0930 = setLong("mF8816_0930", getLongTotal("mF8816_", "0730,0780,0830") - getLong("mF8816_0880"));
			long mF8816_0940 = setLong("mF8816_0940", getLongTotal("mF8816_", "0740,0790,0840") - getLong("mF8816_0890"));
		}
	}
}
