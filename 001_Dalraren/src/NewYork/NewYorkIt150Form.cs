/*
 * Builds the IT-150 fields of the shared tax document from federal 1040 values, user entries and
 * optional New York schedules, then works the form's lines down to an overpayment and an amount
 * owed. Each line is stored with setLong, which also returns the value, so later lines are built
 * from the locals as well as from stored fields. Each optional schedule is run through CallSub
 * when its selector is set; otherwise its P flag is cleared. Every read of a schedule's result is
 * guarded by that flag, so a schedule that is not in use adds zero.
 */
#pragma warning disable 1591

namespace Dalraren.NewYork
{
	
	
	public class NewYorkIt150Form : Dalraren.@base.TaxCalculation
	{
		/// <summary>
		/// Runs once from top to bottom, and its only state is the fields read and written through
		/// the base-class accessors.
		/// </summary>
		public override void  docalc()
		{
			bool dummy = true;
			addTitle("New York IT-150");
			setBoolean("rbFNYIT150", true);
			setBoolean("PNY150", true);
			
			setString("sFNY40_BLOCK", "");
			setString("sFNY40_0305F1L6", "IT-150");
			
			setBoolean("rbFNY150_1000CF", B(""));
			// XOR with true inverts the value, so CS is always the opposite of CF and exactly one
			// of the two is set.
			setBoolean("rbFNY150_1000CS", B("rbFNY150_1000CF") ^ dummy);
			
			setString("sFNY150_5040L25", getString("sF1040_1323"));
			setString("sFNY150_5050L25", getString("sF1040_1327"));
			
			// When none of the three choices is set, CS becomes the default.
			if (!B("rbFNY150_1010CF") && !B("rbFNY150_1010CN") && !B("rbFNY150_1010CS"))
			{
				setBoolean("rbFNY150_1010CS", true);
				setBoolean("rbFNY150_1010CF", false);
				setBoolean("rbFNY150_1010CN", false);
			}
			// Forces exactly one choice to stay set, with CS taking precedence over CF and CF over
			// CN; for example, if CF and CN are both set and CS is not, CF is kept and CN is
			// cleared.
			if (B("rbFNY150_1010CS"))
			{
				setBoolean("rbFNY150_1010CS", true);
				setBoolean("rbFNY150_1010CF", false);
				setBoolean("rbFNY150_1010CN", false);
			}
			else if (B("rbFNY150_1010CF"))
			{
				setBoolean("rbFNY150_1010CS", false);
				setBoolean("rbFNY150_1010CF", true);
				setBoolean("rbFNY150_1010CN", false);
			}
			else if (B("rbFNY150_1010CN"))
			{
				setBoolean("rbFNY150_1010CS", false);
				setBoolean("rbFNY150_1010CF", false);
				setBoolean("rbFNY150_1010CN", true);
			}
			
			// The state code is written only when 1030L22 holds a value, and is blank otherwise.
			setString("sFNY150_1040L2", isEmpty("sFNY150_1030L22")?"":"NY");
	
			if (!B("") && !B("") && !B("") && B("") && !B(""))
			{
				setBoolean("rbFNY150_1090C1", B("rbF1040_FS1"));
				setBoolean("rbFNY150_1090C2", B("rbF1040_FS2"));
				setBoolean("rbFNY150_1090C3", B("rbF1040_FS3"));
				setBoolean("rbFNY150_1090C4", B("rbF1040_FS4"));
				setBoolean("rbFNY150_1090C5", B("rbF1040_FS5"));
			}
			
			// Stays 0 unless one of the tests matches, and the first true test wins; the value is
			// passed to every NewYorkReturn tax and credit call below.
			int status = 0;
			if (B(""))
				status = 1;
			else if (B(""))
				status = 2;
			else if (B(""))
				status = 3;
			else if (B(""))
				status = 4;
			else if (B(""))
				status = 5;
			if (B("rbFNYIT135"))
			{
				CallSub(new NyIt135Form());
			}
			else
			{
				setBoolean("PNY135", false);
			}
			
			long l9000 = setLong("mFNY150_9000", getLong("mF1040_0375"));
			long l9010 = setLong("mFNY150_9010", getLong("mF1040_0380"));
			long l9020 = setLong("mFNY150_9020", getLong("mF1040_0394"));
			long l2000 = setLong("mFNY150_2000", getLong("mF1040_0450"));
			long l2010 = setLong("mFNY150_2010", getLong("mF1040_0480"));
			long l2030 = setLong("mFNY150_2030", getLong("mF1040_0495"));
			long l2050 = setLong("mFNY150_2050", getLong("mF1040_0552"));
			long l9030 = setLong("mFNY150_9030", getLong("mF1040_0557"));
			long l2060 = setLong("mFNY150_2060", l9000 + l9010 + l9020 + l2000 + l2010 + l2030 + l2050 + l9030);
			// Uses the two form entries when 2070L20 is filled in, and otherwise the federal 0740
			// value.
			long l2110 = setLong("mFNY150_2110", !isEmpty("sFNY150_2070L20")?getLong("mFNY150_2080") + getLong("mFNY150_2100"):getLong("mF1040_0740"));
			// 9040 is reused below as the income figure for the city credit and for the 250000
			// threshold in 2540.
			long l9040 = setLong("mFNY150_9040", l2060 - l2110);
			long l2120 = getLong("mFNY150_2120");
			long l2130 = getLong("mFNY150_2130");
			long l2180 = setLong("mFNY150_2180", getLong("mFNY150_2150") + getLong("mFNY150_2170"));
			long l2190 = setLong("mFNY150_2190", l9040 + l2120 + l2130 + l2180);
			long l2200 = getLong("mFNY150_2200");
			// 9030 is copied into 9032 so that it is added to the total in 2060 and also counted
			// among the amounts subtracted in 2270.
			long l9032 = setLong("mFNY150_9032", l9030);
			long l2210 = getLong("mFNY150_2210");
			long l2260 = setLong("mFNY150_2260", getLong("mFNY150_2230") + getLong("mFNY150_2250"));
			long l2270 = setLong("mFNY150_2270", l2200 + l9032 + l2210 + l2260);
			long l2280 = setLong("mFNY150_2280", l2190 - l2270);
			
			// The first matching test picks the amount, and 0 is used when none matches.
			long l2290 = setLong("mFNY150_2290", (B("") && B(""))
			                           ?3000
			                     :B("")
			                           ?7500
			                     :B("")
			                           ?15000
			                     :B("")
			                           ?7500
			                     :B("")
			                           ?10500
			                     :B("")
			                           ?15000
			                     :0);
			                     
			// The count is the difference of two 1040 fields, and it is 0 when the EZ form is
			// selected.
			long l2300L2 = setLong("mFNY150_2300L2", !B("rbF1040EZ")?getLong("mF1040_0355")-getLong("mF1040_0167"):0);
			// Each counted unit adds 1000; for example, 7500 plus a count of 2 gives 9500.
			long l2310 = setLong("mFNY150_2310", l2290 + l2300L2 * 1000);
			long l2320 = nsetLong("mFNY150_2320", l2280 - l2310);

			// The same taxable amount feeds the state tax, the state credit and the city tax.
			long ltxable = l2320; 
			long l2330 = setLong("mFNY150_2330", NewYorkReturn.CalcTax(status, ltxable, l2280));	
			long l2340 = setLong("mFNY150_2340", NewYorkReturn.CalcHouseholdCredit(status, (int)getLong("mFNY150_2300L2"), ltxable));
			long l2350 = nsetLong("mFNY150_2350", l2330 - l2340);

			// Both city lines are zero unless the condition is true.
			long l2360 = setLong("mFNY150_2360", 
			                     !B("")
			                           ?0
			                           :NewYorkReturn.CalcNYCTax(status, ltxable));
			long l2370 = setLong("mFNY150_2370", 
			                     !B("")
			                           ?0
			                           :NewYorkReturn.CalcNYCHouseholdCredit(status, getInt("mF1040_0355"), l9040));
			long l2380 = nsetLong("mFNY150_2380", l2360 - l2370);

			long l2390 = 0;
			// Computed only when CF is selected and the state tax line is positive; otherwise 2390
			// stays 0.
			if (B("rbFNY150_1010CF") && l2330 > 0)
			{
				long taxbase = l2350;
				long l213bg33 = !B("PNY214") ?
				                  0 : getLong("mFNY214_0550");
				long l216bg39 = !B("PNY216") ?
				                	0 : getLong("mFNY216_0390");
				long l215bg62 = !B("PNY215") ?
					               0 : getLong("mFNY215_0621");
				long l272bg24 = !B("PNY272") ?
					               0 : getLong("mFNY272_0200") + getLong("mFNY272_0230");
				
				long deductions =  l213bg33 +
				                   l216bg39 +
				                   l215bg62 +
				                   l272bg24;
				// Amounts from the other schedules are subtracted, and the result is floored at
				// zero; for example, 5000 - 1200 = 3800, and 10% of that is 380.
				long diff = taxbase - deductions;
				if (diff < 0)
					diff = 0;
				
				// Adding 0.5 before the cast rounds half up, which works because diff is never
				// negative here.
				long mineTax = (long)((double)(diff)*0.10d + 0.5d);
			    l2390 = mineTax;
			}
			
			l2390 = setLong("mFNY150_2390", l2390);
			if (B("rbFNYY203"))
			{
				CallSub(new NewYorkY203Form());
			}
			else
			{
				setBoolean("PNYY203", false);
				setBoolean("PNYY203A", false);
			}
			                        
			long l2400 = setLong("mFNY150_2400", !B("PNYY203")?0:getLong("mFNYY203_0090"));
			long l2410 = getLong("mFNY150_2410Q");
			long l2420 = getLong("mFNY150_2420");
			long l2430 = getLong("mFNY150_2430");
			long l2440 = getLong("mFNY150_2440");
			long l2450 = getLong("mFNY150_2450");
			long l2460 = getLong("mFNY150_2460");
			long l2470 = getLong("mFNY150_2470");
			long l2475 = getLong("mFNY150_2475");
			long l2480 = setLong("mFNY150_2480", l2420 + l2430 + l2440 + l2450 + l2460 + l2470 + l2475);
			// Total tax is the net state tax, the net city tax, 2390, the Y203 result, 2410 and
			// the sum in 2480.
			long l2490 = setLong("mFNY150_2490", l2350 + l2380 + l2390 + l2400 + l2410 + l2480);
			if (B("rbFNYIT213"))
			{
				CallSub(new NyIt213Calculation());
			}
			else
			{
				setBoolean("PNY213", false);
			}
			if (B("rbFNYIT213ATT"))
			{
				CallSub(new NyIt213AttCalculation());
			}
			else
			{
				setBoolean("PNY13A", false);
			}
			long l2495 = setLong("mFNY150_2495", !B("PNY213")?0:getLong("mFNY213_0490"));
			if (B("rbFNYIT216"))
			{
				CallSub(new NyIt216Calculation());
			}
			else
			{
				setBoolean("PNY216", false);
			}
			long l2500 = setLong("mFNY150_2500", !B("PNY216")?0:getLong("mFNY216_0390"));
			if (B("rbFNYIT215"))
			{
				CallSub(new NyIt215Calculation());
			}
			else
			{
				setBoolean("PNY215", false);
			}
			long l2510 = setLong("mFNY150_2510", !B("PNY215")?0:getLong("mFNY215_0610"));
			if (B("rbFNYIT209"))
			{
				CallSub(new NewYorkIt209Form());
			}
			else
			{
				setBoolean("PNY209", false);
			}
			long l2515 = setLong("mFNY150_2515", !B("PNY209")?0:getLong("mFNY209_9000"));
			if (B("rbFNYIT214"))
			{
				CallSub(new NyIt214Calculation());
			}
			else
			{
				setBoolean("PNY214", false);
			}
			long l2520 = setLong("mFNY150_2520", !B("PNY214")?0:getLong("mFNY214_0550"));
			
			if (B("rbFNYIT272"))
			{
				CallSub(new NewYorkIt272Calc());
			}
			else
			{
				setBoolean("PNY272", false);
			}
			long l2530 = setLong("mFNY150_2530", !B("PNY272")?0:getLong("mFNY272_0200") + getLong("mFNY272_0230"));
			// Gives a fixed amount picked by the tests and by whether 9040 is at most 250000, or 0
			// when the first test is true.
			long l2540 = setLong("mFNY150_2540", B("")?0
			                                     :!B("")&&!B("")?(l9040<=250000?145:115)
			                                      :l9040<=250000?290
			                                      :230);
			long l2550 = setLong("mFNY150_2550", !B("PNY215")?0:getLong("mFNY215_0780"));
			
			long l2570 = getLong("mFNY150_2570");
			long l2580 = getLong("mFNY150_2580");
			// 2570 and 2580 are subtracted here and added back in 2600, so the payment total
			// counts the two withholding sources once however the entries split them.
			long l2560 = setLong("mFNY150_2560", getLong("mFNYWT_0210") + getStateWithholding("NY") - l2570 - l2580);

			long l2590 = getLong("mFNY150_2590");

			long l2600 = setLong("mFNY150_2600", l2495 + l2500 + l2510 + l2515 + l2520 + l2530 + l2540 + l2550 + l2560 + l2570 + l2580 + l2590);
			// 2610 holds payments minus tax, and 2640 holds tax minus payments plus the 2105
			// amounts.
			long l2610 = nsetLong("mFNY150_2610", l2600 - l2490);
			long l2620 = getLong("mFNY150_2620");
			long l2630 = getLong("mFNY150_2630");
			long l2650 = setLong("mFNY150_2650", !B("PNY2105")?0:getLong("mFNY2105_0180") + getLong("mFNY2105_0500"));
			long l2640 = nsetLong("mFNY150_2640", l2490 - l2600 + l2650);
		}
	}
}
