/*
 * Fills the IT-201 fields of the shared tax document, turning federal 1040 and Schedule A values
 * and user entries into New York income, a deduction, state and city tax, credits, payments and a
 * refund or balance due. The same setLong pattern stores each line and returns its value, so the
 * locals carry results down the page. Optional schedules run through CallSub when their selector
 * is set, and otherwise their P flag is cleared; every later read of a schedule field is guarded
 * by that flag. Itemized deductions are reduced in income bands, and the larger of a fixed base
 * amount and the itemized total is used as the deduction.
 */
#pragma warning disable 1591

using System;

namespace Dalraren.NewYork
{
	
	
	public class NewYorkIt201Form : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			bool dummy = true;
			addTitle("New York IT-201");
			
			setBoolean("rbFNYIT201", true);
			setBoolean("PNY201", true);
			
			setString("sFNY40_BLOCK", "");
			setString("sFNY40_0305F1L6", "IT-201");
			
			setString("sFNY201_5040L25", getString("sF1040_1323"));
			setString("sFNY201_5050L25", getString("sF1040_1327"));
			
			// XOR with true stores the negation of the lookup.
			setBoolean("rbFNY201_1130C2", B("") ^ dummy);

			// This branch only writes false, so no default choice is picked when all three are
			// clear.
			if (!B("rbFNY201_1000CF") && !B("rbFNY201_1000CP") && !B("rbFNY201_1000CS"))
			{
				setBoolean("rbFNY201_1000CS", false);
			}	
			
			if (!B("rbFNY201_1010CF") &&
				!B("rbFNY201_1010CP") &&
				!B("rbFNY201_1010CN") &&
				!B("rbFNY201_1010CC") &&
				!B("rbFNY201_1010CS"))
			{
				setBoolean("rbFNY201_1010CS", false);
			}
			
			setString("stateFNY201_1040L2", isEmpty("sFNY201_1030L22")?"":"NY");
			
			if (!B("") && !B("") && !B("") && !B("") && !B(""))
			{
			    setBoolean("rbFNY201_1090C1", B("rbF1040_FS1"));
			    setBoolean("rbFNY201_1090C2", B("rbF1040_FS2"));
			    setBoolean("rbFNY201_1090C3", B("rbF1040_FS3"));
			    setBoolean("rbFNY201_1090C4", B("rbF1040_FS4"));
			    setBoolean("rbFNY201_1090C5", B("rbF1040_FS5"));
			}
			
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
			
			if (!B("") && !B(""))
			{
				// C2 is always the opposite of C1.
				setBoolean("rbFNY201_1100C1", B("rbFSCHA"));
				setBoolean("rbFNY201_1100C2", B("rbFSCHA") ^ dummy);
			}
			
			if (!B("") && !B(""))
			{
				// C1 is false only when 0160 is set and either FS2 is clear or 0163 is set.
				setBoolean("rbFNY201_1110C1", (B("rbF1040_0160") && (!B("rbF1040_FS2")|| B("rbF1040_0163")))?false:true);
				setBoolean("rbFNY201_1110C2", B("") ^ dummy);
			}
			
			if (B("rbFNYIT135"))
			{
				CallSub(new NyIt135Form());
			}
			else
			{
				setBoolean("PNY135", false);
			}
			
			long l9000 = setLong("mFNY201_9000", getLong("mF1040_0375"));
			long l9010 = setLong("mFNY201_9010", getLong("mF1040_0380"));
			long l9020 = setLong("mFNY201_9020", getLong("mF1040_0394"));
			long l9030 = setLong("mFNY201_9030", getLong("mF1040_0420"));
			long l2000 = setLong("mFNY201_2000", getLong("mF1040_0430"));
			long l2010 = setLong("mFNY201_2010", getLong("mF1040_0440"));
			long l2020 = setLong("mFNY201_2020", getLong("mF1040_0450"));
			long l2030 = setLong("mFNY201_2030", getLong("mF1040_0470"));
			long l2040 = setLong("mFNY201_2040", getLong("mF1040_0480"));
			long l2060 = setLong("mFNY201_2060", getLong("mF1040_0495"));
			long l2080 = setLong("mFNY201_2080", getLong("mF1040_0510"));
			long l2090 = setLong("mFNY201_2090", getLong("mF1040_0520"));
			long l2100 = setLong("mFNY201_2100", getLong("mF1040_0552"));
			long l9040 = setLong("mFNY201_9040", getLong("mF1040_0557"));
			// When the two entries add up to zero, the federal 0590 value is used instead; for
			// example, entries of 0 and 0 with 0590 equal to 1200 give 2150 = 1200.
			long l2120_2140 = getLong("mFNY201_2120") + getLong("mFNY201_2140");
			if (l2120_2140 == 0)
				l2120_2140 = getLong("mF1040_0590");
			long l2150 = setLong("mFNY201_2150", l2120_2140);// Sum of line 2120 + 2140		
			long l2160 = setLong("mFNY201_2160", l9000 + l9010 + l9020 + l9030 + l2000 + l2010 + l2020 + l2030 + l2040 + l2060  
					                    + l2080 + l2090 + l2100 + l9040 + l2150);
			long l2180_2200 = getLong("mFNY201_2180") + getLong("mFNY201_2200");
			if (l2180_2200 == 0)
				l2180_2200 = getLong("mF1040_0740");
			long l2210 = setLong("mFNY201_2210", l2180_2200);// Sum of line 2180 + 2200
			long l9050 = setLong("mFNY201_9050", l2160 - l2210);
			// A mismatch with federal 0750 only records an error and does not stop the
			// calculation.
			if (l9050 != getLong("mF1040_0750"))
			{
				addError("Must equal Federal Adjusted Gross Income", "mFNY201_9050");
			}
			
			long l9055 = setLong("mFNY201_9055", l9050);
			long l2220 = getLong("mFNY201_2220");
			long l2230 = getLong("mFNY201_2230");
			long l2240 = getLong("mFNY201_2240");
			long l2290 = setLong("mFNY201_2290", getLong("mFNY201_2260") + getLong("mFNY201_2280"));
			long l2300 = setLong("mFNY201_2300", l9055 + l2220 + l2230 + l2240 + l2290);
			
			long l9035 = setLong("mFNY201_9035", l9030);
			long l2310 = getLong("mFNY201_2310");
			long l9045 = setLong("mFNY201_9045", l9040);
			long l2320 = getLong("mFNY201_2320");
			long l2330 = getLong("mFNY201_2330");
			long l2340 = getLong("mFNY201_2340");
			long l2390 = setLong("mFNY201_2390", getLong("mFNY201_2360") + getLong("mFNY201_2380"));
			long l2400 = setLong("mFNY201_2400", l9035 + l2310 + l9045 + l2320 + l2330 + l2340 + l2390);
			
			// 2410 (additions total minus subtractions total) drives the itemized reduction bands
			// and the state tax call.
			long l2410 = setLong("mFNY201_2410", l2300 - l2400);

			// These are initialised here so that both branches of the Schedule A test leave every
			// line defined.
			long l2430 = 0;
			long l2440 = 0;
			long l2450L2 = 0;
			long l2460 = 0;
			long l6000 = 0;
			long l6010 = 0;
			long l6020 = 0;
			long l6030 = 0;
			long l6040 = 0;
			long l6050 = 0;
			long l6060 = 0;
			long l6070 = 0;
			long l6080 = 0;
			long l6090 = 0;
			long l6100 = 0;
			long l6110 = 0;
			long l6120 = 0;
			long l6130 = 0;
			long l6140 = 0;
			long l6150 = 0;

			// Schedule A Itimize deductions
			if (B("rbFSCHA"))
			{
				l6000 = setLong("mFNY201_6000", getLong("mFSCHA_0080"));
				l6010 = setLong("mFNY201_6010", getLong("mFSCHA_0150"));
				l6020 = setLong("mFNY201_6020", getLong("mFSCHA_0290"));
				l6030 = setLong("mFNY201_6030", getLong("mFSCHA_0380"));
				l6040 = setLong("mFNY201_6040", getLong("mFSCHA_0390"));
				l6050 = setLong("mFNY201_6050", getLong("mFSCHA_0465"));
				l6060 = setLong("mFNY201_6060", getLong("mFSCHA_0495"));
				l6070 = setLong("mFNY201_6070", getLong("mFSCHA_0520"));
				l6080 = getLong("mFNY201_6080");
				l6090 = setLong("mFNY201_6090", l6070 - l6080);
				l6100 = getLong("mFNY201_6100");
				l6110 = setLong("mFNY201_6110", l6090 + l6100);
				// Above 100000 and below 475000, the part of income over the chosen threshold is
				// capped at 50000 and becomes a ratio that scales 25% of 6110; for example, with
				// 6110 at 40000, income at 130000 and a threshold of 100000, the ratio is 0.6 and
				// the reduction is 0.6 × 10000 = 6000.
				if (l2410 > 100000 && l2410 < 475000)
				{
					long agiDiff = l2410 - ((B("")||B(""))?100000:
						              B("")?150000:200000);
					if (agiDiff < 0)
						agiDiff = 0;
					long agiMin = Math.Min(agiDiff, 50000);
					double agiDiffRatio = (double)(agiMin) / 50000;
					
					long l6120Mul1 = (long)((0.25d*(double)l6110) + 0.5d);
					long l6120Mul2 = (long)((agiDiffRatio*(double)l6120Mul1) + 0.5d);
					l6120 = setLong("mFNY201_6120", l6120Mul2);
				}
				else if (l2410 >= 475000 && l2410 < 525000)
				{
					long agiDiff = l2410 - 475000;
					double agiDiffRatio = (double)(agiDiff) / 50000;
					
					long l6120Mul1 = (long)((0.25d*(double)l6110) + 0.5d);
					long l6120Mul2 = (long)((agiDiffRatio*(double)l6120Mul1) + 0.5d);
					long l6120Mul = l6120Mul1 + l6120Mul2;
					l6120 = setLong("mFNY201_6120", l6120Mul);
				}
				else if (l2410 >= 525000)
				{
					l6120 = setLong("mFNY201_6120", (0.5d*l6110)); 
				}
				else
				{
					l6120 = setLong("mFNY201_6120", 0);
				}
				l6130 = setLong("mFNY201_6130",(l6110 - l6120));
				// With IT-272 present, its 0180 amount is kept in the same proportion that 6130
				// bears to 6110; for example, 34000 / 40000 = 0.85, so 2000 becomes 1700. At
				// income of 10000 or less, or when 6130 is zero, the full amount is kept.
				if (B("PNY272"))
				{
			    	long rent_mort_propTax = getLong("mFNY272_0180");
			    	long proportion;
			    	double proportionRatio;
			    	long rent_mort_propTax_deter;
			    	if (l2410 <= 10000)
			    	{
			    		proportion = 0;
			    		proportionRatio = 0;
			    		rent_mort_propTax_deter = rent_mort_propTax; 
			    	}
			    	else 
			    	{
			    		proportion = l6130;
			    		if (proportion == 0)
			    		{
			    			proportion = 0;
			    			proportionRatio = 0;
			    			rent_mort_propTax_deter = rent_mort_propTax;
			    		}
			    		else
			    		{
			    			proportionRatio = l6110 != 0 ? ((double)proportion) / l6110 : proportion = 0;
			    			rent_mort_propTax_deter = (long)((double)(rent_mort_propTax) * proportionRatio + 0.5d);
			    		}
			    	}
			    	
					l6140 = setLong("mFNY201_6140", rent_mort_propTax_deter);
				}
				else
				{
					l6140 = setLong("mFNY201_6140", 0);
				}
				l6150 = setLong("mFNY201_6150", l6130 + l6140);
			}
			else
			{
				l6000 = setLong("mFNY201_6000", 0);
				l6010 = setLong("mFNY201_6010", 0);
				l6020 = setLong("mFNY201_6020", 0);
				l6030 = setLong("mFNY201_6030", 0);
				l6040 = setLong("mFNY201_6040", 0);
				l6050 = setLong("mFNY201_6050", 0);
				l6060 = setLong("mFNY201_6060", 0);
				l6070 = setLong("mFNY201_6070", 0);
				l6080 = getLong("mFNY201_6080");
				l6090 = setLong("mFNY201_6090", 0);
				l6100 = getLong("mFNY201_6100");
				l6110 = setLong("mFNY201_6110", 0);
				l6120 = setLong("mFNY201_6120", 0);
				l6130 = setLong("mFNY201_6130", 0);	
				l6140 = getLong("mFNY201_6140");
				l6150 = setLong("mFNY201_6150", 0);
			}
			
			// The first matching test picks the base amount, and 0 is used when none matches.
			long l2420Base = 
			    (B("") && B(""))?3000L:
			    B("")?7500L:
			    B("")?15000L:
			    B("")?7500L:
			    B("")?10500L:
			    B("")?15000L:
			    0L;
			    
			// The larger of the base amount and itemized 6150 becomes the deduction, and C1 or C2
			// records which was used; on a tie the itemized amount wins, for example base 7500
			// against 7500 itemized sets C2. The inner else-if takes 6150 without changing either
			// flag.
			if (B(""))
			{
			    if (!B("") && !B(""))
			    {
			        if (l2420Base > l6150)
			        {
			            setBoolean("rbFNY201_2420C1", true);
			            setBoolean("rbFNY201_2420C2", false);
			        }
			        else
			        {
			            setBoolean("rbFNY201_2420C1", false);
			            setBoolean("rbFNY201_2420C2", true);
			            l2420Base = l6150;
			        }
			    }
			    else if (B(""))
			    {
			        l2420Base = l6150;
			    }
			}
			else if (l2420Base > l6150)
			{
			    setBoolean("rbFNY201_2420C1", true);
			    setBoolean("rbFNY201_2420C2", false);
			}
			else
			{
			    setBoolean("rbFNY201_2420C1", false);
			    setBoolean("rbFNY201_2420C2", true);
			    l2420Base = l6150;
			}
			 
			l2430 = setLong("mFNY201_2430", l2420Base);
			l2440 = nsetLong("mFNY201_2440", l2410 - l2430);
			l2450L2 = setLong("mFNY201_2450L2", getLong("mF1040_0355") - getLong("mF1040_0167"));
			// Subtracts 1000 for each unit of the 0355 minus 0167 count from income after the
			// deduction.
			l2460 = nsetLong("mFNY201_2460", l2440 - 1000 * l2450L2);
			
		
			long ltxable = l2460;
			long l2470 = setLong("mFNY201_2470", NewYorkReturn.CalcTax(status, ltxable, l2410));
			long l2480 = setLong("mFNY201_2480", NewYorkReturn.CalcHouseholdCredit(status, (int)getLong("mF1040_0355"), l9050));
		
		    if (B("rbFNYIT112C"))
		    {
		        CallSub(new NyIt112CForm());
		    }
			else
			{
				setBoolean("PNY112C", false);
			}
                
		    if (B("rbFNYIT112R"))
		    {
		        CallSub(new NyIt112RForm());
		    }
			else
			{
				setBoolean("PNY112R", false);
			}
			// Adds the two credit schedules, each only when its flag is set.
			long l2490 = setLong("mFNY201_2490", (!B("PNY112C")?0:getLong("mFNY112C_0640")) + (!B("PNY112R")?0:getLong("mFNY112R_0490")));
		                                        
		    if (B("rbFNYIT201ATT"))
		    {
		        CallSub(new NewYorkIt201Attachment());
		    }
			else
			{
				setBoolean("PNY21A", false);
			}
			long l2500 = setLong("mFNY201_2500", !B("PNY21A")?0:getLong("mFNY21A_2320"));
			long l2510 = setLong("mFNY201_2510", l2480 + l2490 + l2500);
			long l2520L2 = nsetLong("mFNY201_2520", l2470 - l2510);
			long l2530 = setLong("mFNY201_2530", !B("PNY21A")?0:getLong("mFNY21A_6350"));
			long l2540 = setLong("mFNY201_2540", l2520L2 + l2530);
			long l2550 = 0; // New York city tax
			long l2560 = 0; // new york city credits
			// City tax and city credit are computed only when 1000CF is selected, and are 0
			// otherwise.
			if (B("rbFNY201_1000CF"))
			{
				l2550 = setLong("mFNY201_2550", NewYorkReturn.CalcNYCTax(status, ltxable));
				l2560 = setLong("mFNY201_2560", NewYorkReturn.CalcNYCHouseholdCredit(status, (int)getLong("mF1040_0355"), l9050));
			}
			else
			{
				l2550 = setLong("mFNY201_2550", 0);
				l2560 = setLong("mFNY201_2560", 0);
			}
			
			long l2570 = nsetLong("mFNY201_2570", l2550 - l2560);
			if (B("rbFNYIT3601"))
			{
				CallSub(new NewYorkIt3601Form());
			}
			else
			{
				setBoolean("PNY360", false);
			}
			long l2580 = setLong("mFNY201_2580", !B("PNY360")?0:getLong("mFNY360_1040"));
			long l2590 = setLong("mFNY201_2590", !B("PNY21A")?0:getLong("mFNY21A_7030"));
			long l2600 = setLong("mFNY201_2600", l2570 + l2580 + l2590);
			long l2610 = setLong("mFNY201_2610", !B("PNY21A")?0:getLong("mFNY21A_3030"));
			long l2620;
			
			l2620 = nsetLong("mFNY201_2620", l2600 - l2610);
			long l2630 = 0;
			// Computed the same way as on IT-150, except that the IT-201-ATT 4260 amount is also
			// subtracted; for example, a base of 6000 with 1500 subtracted gives 450.
			if (B("rbFNY201_1010CF") && l2540 > 0)
			{
				long taxbase = l2540;
				long l213ag09 = !B("PNY214") ?
				 	0 : getLong("mFNY214_0550");
				long l216ag13 = !B("PNY216") ?
				 	0 : getLong("mFNY216_0390");
				long l215ag16 = !B("PNY215") ?
					0 : getLong("mFNY215_0621");
				long l272ag20 = !B("PNY272") ?
					0 : getLong("mFNY272_0200") + getLong("mFNY272_0230");
				long l21Aag19 = !B("PNY21A") ?
					0 : getLong("mFNY21A_4260");
				

				long deductions =  l213ag09 +
				                   l216ag13 +
				                   l215ag16 + 
				                   l272ag20 +
				                   l21Aag19;
				long diff = taxbase - deductions;
				if (diff < 0)
					diff = 0;
				long mineTax = (long)((double)(diff)*0.10d + 0.5d);
				l2630 = mineTax;
			}
			 
			l2630 = setLong("mFNY201_2630", l2630);
			if (B("rbFNYY203"))
			{
				CallSub(new NewYorkY203Form());
			}
			else
			{
				setBoolean("PNYY203", false);
				setBoolean("PNYY203A", false);
			}
			long l2640 = setLong("mFNY201_2640", !B("PNYY203")?0:getLong("mFNYY203_0090"));
			long l2650 = setLong("mFNY201_2650", !B("PNY360")?0:getLong("mFNY360_1200"));
			long l2660 = setLong("mFNY201_2660", l2620 + l2630 + l2640 + l2650);
			long l2670Q = getLong("mFNY201_2670Q");
			long l2680 = getLong("mFNY201_2680");
			long l2690 = getLong("mFNY201_2690");
			long l2700 = getLong("mFNY201_2700");
			long l2710 = getLong("mFNY201_2710");
			long l2720 = getLong("mFNY201_2720");
			long l2730 = getLong("mFNY201_2730");
			long l2735 = getLong("mFNY201_2735");
			long l2740 = setLong("mFNY201_2740", l2680 + l2690 + l2700 + l2710 + l2720 + l2730 + l2735);
			long l2750Q = setLong("mFNY201_2750Q", l2540 + l2660 + l2670Q + l2740);
			
			// The total tax is kept in this local for the final comparison with payments.
			long l2750 = l2750Q;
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
			
			long l2755 = setLong("mFNY201_2755", !B("PNY213")?0:getLong("mFNY213_0490"));

			if (B("rbFNYIT216"))
			{
				CallSub(new NyIt216Calculation());
			}
			else
			{
				setBoolean("PNY216", false);
			}
			long l2760 = setLong("mFNY201_2760", !B("PNY216")?0:getLong("mFNY216_0390") + getLong("mFNY216_0490"));
			                                        
			if (B("rbFNYIT215"))
			{
				CallSub(new NyIt215Calculation());
			}
			else
			{
				setBoolean("PNY215", false);
			}
			long l2770 = setLong("mFNY201_2770", !B("PNY215")?0:getLong("mFNY215_0610"));
			                                        
			if (B("rbFNYIT209"))
			{
				CallSub(new NewYorkIt209Form());
			}
			else
			{
				setBoolean("PNY209", false);
			}
			long l2775 = setLong("mFNY201_2775", !B("PNY209")?0:getLong("mFNY209_9000"));
			                                        
			if (B("rbFNYIT214"))
			{
				CallSub(new NyIt214Calculation());
			}
			else
			{
				setBoolean("PNY214", false);
			}
			long l2780 = setLong("mFNY201_2780", !B("PNY214")?0:getLong("mFNY214_0550"));
		                                        
			if (B("rbFNYIT272"))
			{
				CallSub(new NewYorkIt272Calc());
			}
			else
			{
				setBoolean("PNY272", false);
			}
			long l2790 = setLong("mFNY201_2790", !B("PNY272")?0:getLong("mFNY272_0200") + getLong("mFNY272_0230"));
			
			// Under 1000CF, a fixed amount is picked by the tests and by the 250000 income
			// threshold. Under 1000CP, 1140 plus 1150 is multiplied by 9.58 and the cast truncates
			// the result; for example, 10 + 5 gives 143.7, which becomes 143. Otherwise the amount
			// is 0.
			long l2800 = setLong("mFNY201_2800", B("rbFNY201_1000CF")?(!B("")&&!B("")?(l9050<=250000?145:115)
			                                      :l9050<=250000?290
			                                      :230) :
			                                     B("rbFNY201_1000CP")?(long)(getLong("mFNY201_1140")*9.58d + getLong("mFNY201_1150")*9.58d)
			                                     :0);
			                                 
			long l2810 = setLong("mFNY201_2810", !B("PNY215")?0:getLong("mFNY215_0780"));
		    
			long l2820 = setLong("mFNY201_2820", !B("PNY21A")?0:getLong("mFNY21A_5030"));
			long l2840 = getLong("mFNY201_2840");
			long l2850 = getLong("mFNY201_2850");
			// 2840 and 2850 are subtracted here and added back in 2870, so the withholding sources
			// are each counted once in total payments.
			long l2830 = setLong("mFNY201_2830", getLong("mFNYWT_0210") + getLong("mFNYUI_0140_0") + getLong("mFNYUI_0140_1") + getStateWithholding("NY") - l2840 - l2850);
			long l2860 = getLong("mFNY201_2860");
			long l2870 = setLong("mFNY201_2870", l2755 + l2760 + l2770 + l2775 + l2780 + l2790 + l2800 + l2810 + l2820 + l2830 + l2840 + l2850 + l2860);
			
			// 2880 holds payments minus tax, and 2890 takes 2900 out of it; 2910 holds tax minus
			// payments plus the 2105 amounts.
			long l2880 = nsetLong("mFNY201_2880", l2870 - l2750);
			long l2900 = getLong("mFNY201_2900");
			long l2890L2 = setLong("mFNY201_2890", l2880 - l2900);
			
			long l2920 = setLong("mFNY201_2920", !B("PNY2105")?0:getLong("mFNY2105_0180") + getLong("mFNY2105_0500"));
			long l2910 = nsetLong("mFNY201_2910", l2750 - l2870 + l2920);
		}
	}
}
