/*
 * Works out an interest charge in three stages. An amount is derived from mFIA40_0620 less four
 * other mFIA40 lines, then split into four shares, unless PIAA1 selects schedule A1 amounts
 * instead. Next, day counts are taken for date fields grouped in threes against fixed Date
 * constants. Each count is multiplied by a tenth of the matching amount from 3110–3127 per 365
 * days, and the products are summed by group into 3230–3245. The grand total goes to 3250 and
 * mFIA40_0725, and PIA10 is set when it is positive.
 */
using System;
namespace Dalraren.fiay9
{
	public class UnderpaymentInterest : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			setString("ssnFIA10_2990", getString("ssnF1040_0010"));
			long address = setLong("mFIA10_3000", getLong("mFIA40_0620"));
			long line10q = setLong("mFIA10_3005", getLong("mFIA40_0675"));
			long line600S = setLong("mFIA10_3010", getLong("mFIA40_0680"));
			long line650A = setLong("mFIA10_3015", getLong("mFIA40_0685"));
			long line65a = setLong("mFIA10_3020", getLong("mFIA40_0690"));
			// sumSub adds the four mFIA40 lines copied into 3005–3020, and 3030 is 3000 less that
			// sum, passed through nsetLong.
			long sumSub = setLong("mFIA10_3025", line10q +line600S + line650A + line65a);
			long remainingA = nsetLong("mFIA10_3030", address - sumSub);
			// Ninety percent of 3030; 3045 then keeps the smaller of that and 3040, so 1000 in
			// 3030 gives 900, and 800 in 3040 leaves 800.
			long Php = setLong("mFIA10_3035", remainingA * 0.9);	
			long estTax = getLong("mFIA10_3040");
			long excessEstTax = setLong("mFIA10_3045", System.Math.Min(Php, estTax));
			// Splits 3045 into four shares: each step divides what is left by the number of shares
			// remaining. The last share takes the exact remainder, so the four add to 3045
			// whatever rounding setLong applies; 1000 gives 250 each.
			long quarter = setLong("mFIA10_3050", excessEstTax / 4.0);
			long quarterA = setLong("mFIA10_3055", (excessEstTax - quarter) / 3.0);
			long quarterB = setLong("mFIA10_3060", (excessEstTax - quarter - quarterA) / 2.0);
			long quarterC = setLong("mFIA10_3065", excessEstTax - quarter - quarterA - quarterB);
			// Schedule A1 runs first, so any values it writes are in place before PIAA1 and fields
			// 3070–3085 are read below.
			if (B("rbFIA2210A1"))
				CallSub(new Iowa2210ScheduleA1());
			long total1A, total2A, total3A, plusPercent;
			// With PIAA1 set, the schedule amounts in 3070–3085 are copied to 3090–3105. Otherwise
			// 3070–3085 are zeroed and the four computed shares are used.
			if (B("PIAA1"))
			{
				total1A = getLong("mFIA10_3070");
				total2A = getLong("mFIA10_3075");
				total3A = getLong("mFIA10_3080");
				plusPercent = getLong("mFIA10_3085");
				long numTotal1A = setLong("mFIA10_3090", total1A);
				long numTotal2A = setLong("mFIA10_3095", total2A);
				long numTotal3A = setLong("mFIA10_3100", total3A);
				long numplusPercent = setLong("mFIA10_3105", plusPercent);
			}
			else
			{
				total1A = setLong("mFIA10_3070", 0);
				total2A = setLong("mFIA10_3075", 0);
				total3A = setLong("mFIA10_3080", 0);
				plusPercent = setLong("mFIA10_3085", 0);
				long numTotal1A = setLong("mFIA10_3090", quarter);
				long numTotal2A = setLong("mFIA10_3095", quarterA);
				long numTotal3A = setLong("mFIA10_3100", quarterB);
				long numplusPercent = setLong("mFIA10_3105", quarterC);
			}
			// These constants bound the day counts below. estDateConstant2 caps the entered date
			// in the first part and is the lower bound for the second part. currDateConstant4 caps
			// the date in the second part, and the rest serve as the second getDays argument.
			java.util.Date estDateConstant1 = new java.util.Date("04/30/2009");
			java.util.Date currDateConstant1 = new java.util.Date("06/30/2009");
			java.util.Date currDateConstant2 = new java.util.Date("09/30/2009");
			java.util.Date payDateConstant = new java.util.Date("01/31/2010");
			java.util.Date estDateConstant2 = new java.util.Date("12/31/2009");
			java.util.Date currDateConstant3 = new java.util.Date("01/01/2010");
			java.util.Date currDateConstant4 = new java.util.Date("04/30/2010");
			java.util.Date entityDate;
			entityDate = getDate("dFIA10_3130");
			// A null date gives 0, and a date after estDateConstant2 is replaced by
			// estDateConstant2 before getDays. Fields 3130–3132 pair with estDateConstant1,
			// 3135–3137 with currDateConstant1, and 3140–3142 with currDateConstant2.
			setLong("mFIA10_3150", entityDate!=null?!entityDate.after(estDateConstant2)?getDays(entityDate, estDateConstant1):getDays(estDateConstant2, estDateConstant1):0);
			entityDate = getDate("dFIA10_3131");
			setLong("mFIA10_3151", entityDate!=null?!entityDate.after(estDateConstant2)?getDays(entityDate, estDateConstant1):getDays(estDateConstant2, estDateConstant1):0);
			entityDate = getDate("dFIA10_3132");
			setLong("mFIA10_3152", entityDate!=null?!entityDate.after(estDateConstant2)?getDays(entityDate, estDateConstant1):getDays(estDateConstant2, estDateConstant1):0);
			entityDate = getDate("dFIA10_3135");
			setLong("mFIA10_3155", entityDate!=null?!entityDate.after(estDateConstant2)?getDays(entityDate, currDateConstant1):getDays(estDateConstant2, currDateConstant1):0);
			entityDate = getDate("dFIA10_3136");
			setLong("mFIA10_3156", entityDate!=null?!entityDate.after(estDateConstant2)?getDays(entityDate, currDateConstant1):getDays(estDateConstant2, currDateConstant1):0);
			entityDate = getDate("dFIA10_3137");
			setLong("mFIA10_3157", entityDate!=null?!entityDate.after(estDateConstant2)?getDays(entityDate, currDateConstant1):getDays(estDateConstant2, currDateConstant1):0);
			entityDate = getDate("dFIA10_3140");
			setLong("mFIA10_3160", entityDate!=null?!entityDate.after(estDateConstant2)?getDays(entityDate, currDateConstant2):getDays(estDateConstant2, currDateConstant2):0);
			entityDate = getDate("dFIA10_3141");
			setLong("mFIA10_3161", entityDate!=null?!entityDate.after(estDateConstant2)?getDays(entityDate, currDateConstant2):getDays(estDateConstant2, currDateConstant2):0);
			entityDate = getDate("dFIA10_3142");
			setLong("mFIA10_3162", entityDate!=null?!entityDate.after(estDateConstant2)?getDays(entityDate, currDateConstant2):getDays(estDateConstant2, currDateConstant2):0);
			// The fourth group has no first-part count, and these zeros make 3205–3207 zero below.
			setLong("mFIA10_3165", 0);
			setLong("mFIA10_3166", 0);
			setLong("mFIA10_3167", 0);
			entityDate = getDate("dFIA10_3130");
			// Second-part counts: a null date, or one before estDateConstant2, gives 0. A date
			// after currDateConstant4 is replaced by it, and getDays runs against
			// currDateConstant3. A date equal to estDateConstant2 is counted in both parts.
			setLong("mFIA10_3170", entityDate!=null?!entityDate.before(estDateConstant2)?!entityDate.after(currDateConstant4)?getDays(entityDate, currDateConstant3):getDays(currDateConstant4, currDateConstant3):0:0);
			entityDate = getDate("dFIA10_3131");
			setLong("mFIA10_3171", entityDate!=null?!entityDate.before(estDateConstant2)?!entityDate.after(currDateConstant4)?getDays(entityDate, currDateConstant3):getDays(currDateConstant4, currDateConstant3):0:0);
			entityDate = getDate("dFIA10_3132");
			setLong("mFIA10_3172", entityDate!=null?!entityDate.before(estDateConstant2)?!entityDate.after(currDateConstant4)?getDays(entityDate, currDateConstant3):getDays(currDateConstant4, currDateConstant3):0:0);
			entityDate = getDate("dFIA10_3135");
			setLong("mFIA10_3175", entityDate!=null?!entityDate.before(estDateConstant2)?!entityDate.after(currDateConstant4)?getDays(entityDate, currDateConstant3):getDays(currDateConstant4, currDateConstant3):0:0);
			entityDate = getDate("dFIA10_3136");
			setLong("mFIA10_3176", entityDate!=null?!entityDate.before(estDateConstant2)?!entityDate.after(currDateConstant4)?getDays(entityDate, currDateConstant3):getDays(currDateConstant4, currDateConstant3):0:0);
			entityDate = getDate("dFIA10_3137");
			setLong("mFIA10_3177", entityDate!=null?!entityDate.before(estDateConstant2)?!entityDate.after(currDateConstant4)?getDays(entityDate, currDateConstant3):getDays(currDateConstant4, currDateConstant3):0:0);
			entityDate = getDate("dFIA10_3140");
			setLong("mFIA10_3180", entityDate!=null?!entityDate.before(estDateConstant2)?!entityDate.after(currDateConstant4)?getDays(entityDate, currDateConstant3):getDays(currDateConstant4, currDateConstant3):0:0);
			entityDate = getDate("dFIA10_3141");
			setLong("mFIA10_3181", entityDate!=null?!entityDate.before(estDateConstant2)?!entityDate.after(currDateConstant4)?getDays(entityDate, currDateConstant3):getDays(currDateConstant4, currDateConstant3):0:0);
			entityDate = getDate("dFIA10_3142");
			setLong("mFIA10_3182", entityDate!=null?!entityDate.before(estDateConstant2)?!entityDate.after(currDateConstant4)?getDays(entityDate, currDateConstant3):getDays(currDateConstant4, currDateConstant3):0:0);
			entityDate = getDate("dFIA10_3145");
			// Fields 3145–3147 feed only this second part, with payDateConstant as the other
			// getDays argument, and pair with amounts 3125–3127.
			setLong("mFIA10_3185", entityDate!=null?!entityDate.before(estDateConstant2)?!entityDate.after(currDateConstant4)?getDays(entityDate, payDateConstant):getDays(currDateConstant4, payDateConstant):0:0);
			entityDate = getDate("dFIA10_3146");
			setLong("mFIA10_3186", entityDate!=null?!entityDate.before(estDateConstant2)?!entityDate.after(currDateConstant4)?getDays(entityDate, payDateConstant):getDays(currDateConstant4, payDateConstant):0:0);
			entityDate = getDate("dFIA10_3147");
			setLong("mFIA10_3187", entityDate!=null?!entityDate.before(estDateConstant2)?!entityDate.after(currDateConstant4)?getDays(entityDate, payDateConstant):getDays(currDateConstant4, payDateConstant):0:0);
			long tempTotal1, tempTotal2, tempTotal3, grandTotal;
			// Each amount is multiplied by 0.1, divided by 365 and multiplied by its day count, so
			// 36500 in 3110 with 30 days in 3150 gives 300.
			setLong("mFIA10_3190", ((getLong("mFIA10_3110") * 0.1) / 365) * getLong("mFIA10_3150"));
			setLong("mFIA10_3191", ((getLong("mFIA10_3111") * 0.1) / 365) * getLong("mFIA10_3151"));
			setLong("mFIA10_3192", ((getLong("mFIA10_3112") * 0.1) / 365) * getLong("mFIA10_3152"));
			setLong("mFIA10_3195", ((getLong("mFIA10_3115") * 0.1) / 365) * getLong("mFIA10_3155"));
			setLong("mFIA10_3196", ((getLong("mFIA10_3116") * 0.1) / 365) * getLong("mFIA10_3156"));
			setLong("mFIA10_3197", ((getLong("mFIA10_3117") * 0.1) / 365) * getLong("mFIA10_3157"));
			setLong("mFIA10_3200", ((getLong("mFIA10_3120") * 0.1) / 365) * getLong("mFIA10_3160"));
			setLong("mFIA10_3201", ((getLong("mFIA10_3121") * 0.1) / 365) * getLong("mFIA10_3161"));
			setLong("mFIA10_3202", ((getLong("mFIA10_3122") * 0.1) / 365) * getLong("mFIA10_3162"));
			setLong("mFIA10_3205", ((getLong("mFIA10_3125") * 0.1) / 365) * getLong("mFIA10_3165"));
			setLong("mFIA10_3206", ((getLong("mFIA10_3126") * 0.1) / 365) * getLong("mFIA10_3166"));
			setLong("mFIA10_3207", ((getLong("mFIA10_3127") * 0.1) / 365) * getLong("mFIA10_3167"));
			// The second part reuses the same amounts 3110–3127 with the day counts in 3170–3187.
			setLong("mFIA10_3210", ((getLong("mFIA10_3110") * 0.1) / 365) * getLong("mFIA10_3170"));
			setLong("mFIA10_3211", ((getLong("mFIA10_3111") * 0.1) / 365) * getLong("mFIA10_3171"));
			setLong("mFIA10_3212", ((getLong("mFIA10_3112") * 0.1) / 365) * getLong("mFIA10_3172"));
			setLong("mFIA10_3215", ((getLong("mFIA10_3115") * 0.1) / 365) * getLong("mFIA10_3175"));
			setLong("mFIA10_3216", ((getLong("mFIA10_3116") * 0.1) / 365) * getLong("mFIA10_3176"));
			setLong("mFIA10_3217", ((getLong("mFIA10_3117") * 0.1) / 365) * getLong("mFIA10_3177"));
			setLong("mFIA10_3220", ((getLong("mFIA10_3120") * 0.1) / 365) * getLong("mFIA10_3180"));
			setLong("mFIA10_3221", ((getLong("mFIA10_3121") * 0.1) / 365) * getLong("mFIA10_3181"));
			setLong("mFIA10_3222", ((getLong("mFIA10_3122") * 0.1) / 365) * getLong("mFIA10_3182"));
			setLong("mFIA10_3225", ((getLong("mFIA10_3125") * 0.1) / 365) * getLong("mFIA10_3185"));
			setLong("mFIA10_3226", ((getLong("mFIA10_3126") * 0.1) / 365) * getLong("mFIA10_3186"));
			setLong("mFIA10_3227", ((getLong("mFIA10_3127") * 0.1) / 365) * getLong("mFIA10_3187"));
			// Each group total adds its first-part and second-part products; 3230, for example,
			// sums 3190–3192 and 3210–3212.
			tempTotal1 = setLong("mFIA10_3230", getLongTotal("mFIA10_", "3190,3191,3192,3210,3211,3212"));
			tempTotal2 = setLong("mFIA10_3235", getLongTotal("mFIA10_", "3195,3196,3197,3215,3216,3217"));
			tempTotal3 = setLong("mFIA10_3240", getLongTotal("mFIA10_", "3200,3201,3202,3220,3221,3222"));
			long tempTotal4 = setLong("mFIA10_3245", getLongTotal("mFIA10_", "3205,3206,3207,3225,3226,3227"));
			grandTotal = setLong("mFIA10_3250", tempTotal1 + tempTotal2 + tempTotal3 + tempTotal4);
			setLong("mFIA40_0725", grandTotal);
			setBoolean("PIA10", grandTotal > 0);
			// rbFIA40_0310F72C1 mirrors PIAA1, so the mFIA40 form shows whether schedule A1
			// amounts were used.
			setBoolean("rbFIA40_0310F72C1", B("PIAA1"));
		}
	}
}
