using Dalraren.@base;

namespace Dalraren.Form990
{
    public class Form990Calc : TaxCalculation
    {
        public override void docalc()
        {
            if (this.B("rbF990EZ"))
            {
                this.CallSub("Dalraren.Form990EZ.Form990EZFiling");
            }
            else
            {
                this.addTitle("Form 990");
                if (this.B("rbF990SA"))
                {
                    this.CallSub("Dalraren.Form990ScheduleA.Form990ScheduleAFiling");
                }
                else
                {
                    this.setBoolean("P990SA", false);
                }
                if (this.B("rbF990SB"))
                {
                    this.CallSub("Dalraren.Form990SB.Form990SBCalc");
                }
                else
                {
                    this.setBoolean("P990SB", false);
                }
                if (this.B("rbF990SC"))
                {
                    this.CallSub("Dalraren.Form990SC.Form990SCCalc");
                }
                else
                {
                    this.setBoolean("P990SC", false);
                }
                if (this.B("rbF990SD"))
                {
                    this.CallSub("Dalraren.Form990SD.Form990SDCalc");
                }
                else
                {
                    this.setBoolean("P990SD", false);
                }
                if (this.B("rbF990SE"))
                {
                    this.CallSub("Dalraren.Form990SE.Form990SECalc");
                }
                else
                {
                    this.setBoolean("P990SE", false);
                }
                if (this.B("rbF990SF"))
                {
                    this.CallSub("Dalraren.Form990SF.Form990SFCalc");
                }
                else
                {
                    this.setBoolean("P990SF", false);
                }
                if (this.B("rbF990SG"))
                {
                    this.CallSub("Dalraren.Form990SG.Form990SGCalc");
                }
                else
                {
                    this.setBoolean("P990SG", false);
                }
                if (this.B("rbF990SH"))
                {
                    this.CallSub("Dalraren.Form990SH.Form990SHCalc");
                }
                else
                {
                    this.setBoolean("P990SH", false);
                }
                if (this.B("rbF990SI"))
                {
                    this.CallSub("Dalraren.Form990SI.Form990SICalc");
                }
                else
                {
                    this.setBoolean("P990SI", false);
                }
                if (this.B("rbF990SJ"))
                {
                    this.CallSub("Dalraren.Form990SJ.Form990SJCalc");
                }
                else
                {
                    this.setBoolean("P990SJ", false);
                }
                if (this.B("rbF990SK"))
                {
                    this.CallSub("Dalraren.Form990SK.Form990SKCalc");
                }
                else
                {
                    this.setBoolean("P990SK", false);
                }
                if (this.B("rbF990SL"))
                {
                    this.CallSub("Dalraren.Form990SL.Form990SLCalc");
                }
                else
                {
                    this.setBoolean("P990SL", false);
                }
                if (this.B("rbF990SM"))
                {
                    this.CallSub("Dalraren.Form990SM.Form990SMCalc");
                }
                else
                {
                    this.setBoolean("P990SM", false);
                }
                if (this.B("rbF990SN"))
                {
                    this.CallSub("Dalraren.Form990SN.Form990SNCalc");
                }
                else
                {
                    this.setBoolean("P990SN", false);
                }
                if (this.B("rbF990SO"))
                {
                    this.CallSub("Dalraren.Form990SO.Form990SOCalc");
                }
                else
                {
                    this.setBoolean("P990SO", false);
                }
                if (this.B("rbF990SR"))
                {
                    this.CallSub("Dalraren.Form990SR.Form990SRCalc");
                }
                else
                {
                    this.setBoolean("P990SR", false);
                }
                long contributionsTotal = this.setLong("mF0990_1535", this.getLongTotal("mF0990_", "1500,1505,1510,1515,1520,1525"));
                long programServiceTotal = this.setLong("mF0990_1060", this.getLongTotal("mF0990_", "1550,1580,1610,1640,1670,1695"));
                this.setLong("mF0990_1845", this.getLong("mF0990_1825") - this.getLong("mF0990_1835"));
                this.setLong("mF0990_1850", this.getLong("mF0990_1830") - this.getLong("mF0990_1840"));
                this.setLong("mF0990_1855", this.getLong("mF0990_1845") + this.getLong("mF0990_1850"));
                this.setLong("mF0990_1890", this.getLong("mF0990_1880") - this.getLong("mF0990_1885"));
                this.setLong("mF0990_2010", this.getLong("mF0990_2000") - this.getLong("mF0990_2005"));
                this.setLong("mF0990_2040", this.getLong("mF0990_2030") - this.getLong("mF0990_2035"));
                this.setLong("mF0990_2190", this.getLongTotal("mF0990_", "1555,1585,1615,1645,1675,1700,1720,1740,1760,1810,1860,1895,2015,2045,2075,2105,2135,2165"));
                this.setLong("mF0990_2195", this.getLongTotal("mF0990_", "1560,1590,1620,1650,1680,1705,1725,1745,1765,1815,1865,1900,2020,2050,2080,2110,2140,2170"));
                this.setLong("mF0990_2200", this.getLongTotal("mF0990_", "1565,1595,1625,1655,1685,1710,1730,1750,1770,1820,1870,1995,2025,2055,2085,2115,2150,2175"));
                this.setLong("mF0990_0170", this.getLong("mF0990_1015"));
                this.setLong("mF0990_0180", this.getLong("mF0990_1020"));
                this.setLong("mF0990_0190", this.getLong("mF0990_0907"));
                this.setLong("mF0990_0210", this.getLong("mF0990_2195"));
                long priorContributions = this.getLong("mF0990_0230");
                long contributions = this.setLong("mF0990_0240", contributionsTotal);
                long priorProgramService = this.getLong("mF0990_0250");
                long programService = this.setLong("mF0990_0260", programServiceTotal);
                long priorInvestmentIncome = this.getLong("mF0990_0270");
                long investmentIncome = this.setLong("mF0990_0280", this.getLong("mF0990_1715") + this.getLong("mF0990_1735") + this.getLong("mF0990_1855"));
                long priorOtherRevenue = this.getLong("mF0990_0290");
                this.setLong("mF0990_1795", this.getLong("mF0990_1775") - this.getLong("mF0990_1785"));
                this.setLong("mF0990_1800", this.getLong("mF0990_1780") - this.getLong("mF0990_1790"));
                this.setLong("mF0990_1805", this.getLong("mF0990_1795") + this.getLong("mF0990_1800"));
                this.setLong("mF0990_2185", this.getLongTotal("mF0990_", "1535,1550,1580,1610,1640,1670,1695,1715,1735,1755,1805,1855,1890,2010,2040,2070,2100,2130,2160"));
                this.setLong("mF0990_2180", this.getLongTotal("mF0990_", "2070,2100,2130,2160"));
                long otherRevenue = this.setLong("mF0990_0300", this.getLongTotal("mF0990_", "1755,1805,1890,2010,2040,2180"));
                long priorTotalRevenue = this.setLong("mF0990_0310", priorContributions + priorProgramService + priorInvestmentIncome + priorOtherRevenue);
                long totalRevenue = this.setLong("mF0990_0315", contributions + programService + investmentIncome + otherRevenue);
                this.setLong("mF0990_0330", this.getLongTotal("mF0990_", "2205,2215,2225"));
                this.setLong("mF0990_0350", this.getLong("mF0990_2235"));
                this.setLong("mF0990_0370", this.getLongTotal("mF0990_", "2245,2265,2285,2305,2325,2345"));
                this.setLong("mF0990_0390", this.getLong("mF0990_2445"));
                this.setLong("mF0990_0395", this.getLongTotal("mF0990_", "2260,2280,2300,2320,2340,2360,2380,2400,2420,2440,2450,2470,2490,2510,2530,2550,2570,2590,2610,2630,2650,2670,2690,2710,2730,2755,2780,2805,2830,2855,2875"));
                this.setLong("mF0990_0405", this.getLongTotal("mF0990_", "2365,2385,2405,2425,2455,2475,2495,2515,2535,2555,2575,2595,2615,2635,2655,2675,2695,2715,2740,2765,2790,2815,2840,2860"));
                long priorTotalExpenses = this.setLong("mF0990_0410", this.getLong("mF0990_0320") + this.getLong("mF0990_0340") + this.getLong("mF0990_0360") + this.getLong("mF0990_0380") + this.getLong("mF0990_0400"));
                long totalExpenses = this.setLong("mF0990_0420", this.getLong("mF0990_0330") + this.getLong("mF0990_0350") + this.getLong("mF0990_0370") + this.getLong("mF0990_0390") + this.getLong("mF0990_0405"));
                this.setLong("mF0990_0430", priorTotalRevenue - priorTotalExpenses);
                this.setLong("mF0990_0440", totalRevenue - totalExpenses);
                this.setLong("mF0990_0670", this.getLongTotal("mF0990_", "0530,4020,4070,4120"));
                long reportableCompensation = 0L;
                long otherReportableCompensation = 0L;
                long otherCompensation = 0L;
                int index = 0;
                while (!this.isNull("rF0990P7_1000_" + index))
                {
                    reportableCompensation += this.getLong("mF0990P7_1040_" + index);
                    otherReportableCompensation += this.getLong("mF0990P7_1045_" + index);
                    otherCompensation += this.getLong("mF0990P7_1050_" + index);
                    index++;
                }
                this.setLong("mF0990_2702", reportableCompensation);
                this.setLong("mF0990_2703", otherReportableCompensation);
                this.setLong("mF0990_2704", otherCompensation);
                this.setLong("mF0990_2880", this.getLongTotal("mF0990_", "2205,2215,2225,2235,2245,2265,2285,2305,2325,2345,2365,2385,2405,2425,2445,2455,2475,2495,2515,2535,2555,2575,2595,2615,2635,2655,2675,2695,2715,2740,2765,2790,2815,2840,2860"));
                this.setLong("mF0990_2885", this.getLongTotal("mF0990_", "2210,2220,2230,2240,2250,2270,2290,2310,2330,2350,2370,2390,2410,2430,2460,2480,2500,2520,2540,2560,2580,2600,2620,2640,2660,2680,2700,2720,2745,2770,2795,2820,2845,2865"));
                this.setLong("mF0990_2890", this.getLongTotal("mF0990_", "2255,2275,2295,2315,2335,2355,2375,2395,2415,2435,2465,2485,2505,2525,2545,2565,2585,2605,2625,2645,2665,2685,2705A,2725,2750,2775,2800,2825,2850,2870"));
                this.setLong("mF0990_2895", this.getLongTotal("mF0990_", "2260,2280,2300,2320,2340,2360,2380,2400,2420,2440,2450,2470,2490,2510,2530,2550,2570,2590,2610,2630,2650,2670,2690,2710,2730,2755,2780,2805,2830,2855,2875"));
                this.setLong("mF0990_3035", this.getLong("mF0990_3020") - this.getLong("mF0990_3025"));
                long assetsBeginning = this.setLong("mF0990_3090", this.getLongTotal("mF0990_", "2930,2940,2950,2960,2970,2980,2990,3000,3010,3030,3040,3050,3060,3070,3080"));
                long assetsEnd = this.setLong("mF0990_3095", this.getLongTotal("mF0990_", "2935,2945,2955,2965,2975,2985,2995,3005,3015,3035,3045,3055,3065,3075,3085"));
                long liabilitiesBeginning = this.setLong("mF0990_3190", this.getLongTotal("mF0990_", "3100,3110,3120,3130,3140,3150,3160,3170,3180"));
                long liabilitiesEnd = this.setLong("mF0990_3195", this.getLongTotal("mF0990_", "3105,3115,3125,3135,3145,3155,3165,3175,3185"));
                this.setLong("mF0990_3260", this.getLongTotal("mF0990_", "3200,3210,3220,3230,3240,3250"));
                this.setLong("mF0990_3265", this.getLongTotal("mF0990_", "3205,3215,3225,3235,3245,3255"));
                this.setLong("mF0990_3270", this.getLongTotal("mF0990_", "3190,3260"));
                this.setLong("mF0990_3275", this.getLongTotal("mF0990_", "3195,3265"));
                long summaryAssetsBeginning = this.setLong("mF0990_0445", assetsBeginning);
                long summaryAssetsEnd = this.setLong("mF0990_0450", assetsEnd);
                long summaryLiabilitiesBeginning = this.setLong("mF0990_0455", liabilitiesBeginning);
                long summaryLiabilitiesEnd = this.setLong("mF0990_0460", liabilitiesEnd);
                this.setLong("mF0990_0470", summaryAssetsBeginning - summaryLiabilitiesBeginning);
                this.setLong("mF0990_0480", summaryAssetsEnd - summaryLiabilitiesEnd);
                if ((!this.B("rbF0990_3290CC") && !this.B("rbF0990_3295C")) && !this.B("rbF0990_3300CO"))
                {
                    this.addError("You must select one", "rbF0990_3290CC");
                    this.addError("You must select one", "rbF0990_3295C");
                    this.addError("You must select one", "rbF0990_3300CO");
                }
                this.nErrGetLong("mF0990_6110");
                if (this.B("rbF0990_0665CY") && !this.B("rbF990SA"))
                {
                    this.addError("Schedule A is required", "rbF0990_0665CY");
                }
                if (this.B("rbF0990_0665CY") && !this.B("rbF990SA"))
                {
                    this.addError("Schedule A is required", "rbF990SA");
                }
                if (this.B("rbF0990_0680CY") && !this.B("rbF990SC"))
                {
                    this.addError("Schedule C is required", "rbF0990_0680CY");
                }
                if (this.B("rbF0990_0680CY") && !this.B("rbF990SC"))
                {
                    this.addError("Schedule C is required", "rbF990SC");
                }
                if (this.B("rbF0990_0685CY") && !this.B("rbF990SC"))
                {
                    this.addError("Schedule C is required", "rbF0990_0685CY");
                }
                if (this.B("rbF0990_0685CY") && !this.B("rbF990SC"))
                {
                    this.addError("Schedule C is required", "rbF990SC");
                }
                if (this.B("rbF0990_0690CY") && !this.B("rbF990SC"))
                {
                    this.addError("Schedule C is required", "rbF0990_0690CY");
                }
                if (this.B("rbF0990_0690CY") && !this.B("rbF990SC"))
                {
                    this.addError("Schedule C is required", "rbF990SC");
                }
                if (this.B("rbF0990_0695CY") && !this.B("rbF990SD"))
                {
                    this.addError("Schedule D is required", "rbF0990_0695CY");
                }
                if (this.B("rbF0990_0695CY") && !this.B("rbF990SD"))
                {
                    this.addError("Schedule D is required", "rbF990SD");
                }
                if (this.B("rbF0990_0700CY") && !this.B("rbF990SD"))
                {
                    this.addError("Schedule D is required", "rbF0990_0700CY");
                }
                if (this.B("rbF0990_0700CY") && !this.B("rbF990SD"))
                {
                    this.addError("Schedule D is required", "rbF990SD");
                }
                if (this.B("rbF0990_0705CY") && !this.B("rbF990SD"))
                {
                    this.addError("Schedule D is required", "rbF0990_0705CY");
                }
                if (this.B("rbF0990_0705CY") && !this.B("rbF990SD"))
                {
                    this.addError("Schedule D is required", "rbF990SD");
                }
                if (this.B("rbF0990_0710CY") && !this.B("rbF990SD"))
                {
                    this.addError("Schedule D is required", "rbF0990_0710CY");
                }
                if (this.B("rbF0990_0710CY") && !this.B("rbF990SD"))
                {
                    this.addError("Schedule D is required", "rbF990SD");
                }
                if (this.B("rbF0990_0715CY") && !this.B("rbF990SD"))
                {
                    this.addError("Schedule D is required", "rbF0990_0715CY");
                }
                if (this.B("rbF0990_0715CY") && !this.B("rbF990SD"))
                {
                    this.addError("Schedule D is required", "rbF990SD");
                }
                if (this.B("rbF0990_0720CY") && !this.B("rbF990SD"))
                {
                    this.addError("Schedule D is required", "rbF0990_0720CY");
                }
                if (this.B("rbF0990_0720CY") && !this.B("rbF990SD"))
                {
                    this.addError("Schedule D is required", "rbF990SD");
                }
                if (this.B("rbF0990_0725CY") && !this.B("rbF990SD"))
                {
                    this.addError("Schedule D is required", "rbF0990_0725CY");
                }
                if (this.B("rbF0990_0725CY") && !this.B("rbF990SD"))
                {
                    this.addError("Schedule D is required", "rbF990SD");
                }
                if (this.B("rbF0990_0730CY") && !this.B("rbF990SE"))
                {
                    this.addError("Schedule E is required", "rbF0990_0730CY");
                }
                if (this.B("rbF0990_0730CY") && !this.B("rbF990SE"))
                {
                    this.addError("Schedule E is required", "rbF990SE");
                }
                if (this.B("rbF0990_0740CY") && !this.B("rbF990SF"))
                {
                    this.addError("Schedule F is required", "rbF0990_0740CY");
                }
                if (this.B("rbF0990_0740CY") && !this.B("rbF990SF"))
                {
                    this.addError("Schedule F is required", "rbF990SF");
                }
                if (this.B("rbF0990_0745CY") && !this.B("rbF990SF"))
                {
                    this.addError("Schedule F is required", "rbF0990_0745CY");
                }
                if (this.B("rbF0990_0745CY") && !this.B("rbF990SF"))
                {
                    this.addError("Schedule F is required", "rbF990SF");
                }
                if (this.B("rbF0990_0750CY") && !this.B("rbF990SF"))
                {
                    this.addError("Schedule F is required", "rbF0990_0750CY");
                }
                if (this.B("rbF0990_0750CY") && !this.B("rbF990SF"))
                {
                    this.addError("Schedule F is required", "rbF990SF");
                }
                if (this.B("rbF0990_0765CY") && !this.B("rbF990SG"))
                {
                    this.addError("Schedule G is required", "rbF0990_0765CY");
                }
                if (this.B("rbF0990_0765CY") && !this.B("rbF990SG"))
                {
                    this.addError("Schedule G is required", "rbF990SG");
                }
                if (this.B("rbF0990_0770CY") && !this.B("rbF990SH"))
                {
                    this.addError("Schedule H is required", "rbF0990_0770CY");
                }
                if (this.B("rbF0990_0770CY") && !this.B("rbF990SH"))
                {
                    this.addError("Schedule H is required", "rbF990SH");
                }
                if (this.B("rbF0990_0775CY") && !this.B("rbF990SI"))
                {
                    this.addError("Schedule I is required", "rbF0990_0775CY");
                }
                if (this.B("rbF0990_0775CY") && !this.B("rbF990SI"))
                {
                    this.addError("Schedule I is required", "rbF990SI");
                }
                if (this.B("rbF0990_0780CY") && !this.B("rbF990SI"))
                {
                    this.addError("Schedule I is required", "rbF0990_0780CY");
                }
                if (this.B("rbF0990_0780CY") && !this.B("rbF990SI"))
                {
                    this.addError("Schedule I is required", "rbF990SI");
                }
                if (this.B("rbF0990_0785CY") && !this.B("rbF990SJ"))
                {
                    this.addError("Schedule J is required", "rbF0990_0785CY");
                }
                if (this.B("rbF0990_0785CY") && !this.B("rbF990SJ"))
                {
                    this.addError("Schedule J is required", "rbF990SJ");
                }
                if (this.B("rbF0990_0815CY") && !this.B("rbF990SL"))
                {
                    this.addError("Schedule L is required", "rbF0990_0815CY");
                }
                if (this.B("rbF0990_0815CY") && !this.B("rbF990SL"))
                {
                    this.addError("Schedule L is required", "rbF990SL");
                }
                if (this.B("rbF0990_0820CY") && !this.B("rbF990SL"))
                {
                    this.addError("Schedule L is required", "rbF0990_0820CY");
                }
                if (this.B("rbF0990_0820CY") && !this.B("rbF990SL"))
                {
                    this.addError("Schedule L is required", "rbF990SL");
                }
                if (this.B("rbF0990_0825CY") && !this.B("rbF990SL"))
                {
                    this.addError("Schedule L is required", "rbF0990_0825CY");
                }
                if (this.B("rbF0990_0825CY") && !this.B("rbF990SL"))
                {
                    this.addError("Schedule L is required", "rbF990SL");
                }
                if (this.B("rbF0990_0830CY") && !this.B("rbF990SL"))
                {
                    this.addError("Schedule L is required", "rbF0990_0830CY");
                }
                if (this.B("rbF0990_0830CY") && !this.B("rbF990SL"))
                {
                    this.addError("Schedule L is required", "rbF990SL");
                }
                if (this.B("rbF0990_0835CY") && !this.B("rbF990SL"))
                {
                    this.addError("Schedule L is required", "rbF0990_0835CY");
                }
                if (this.B("rbF0990_0835CY") && !this.B("rbF990SL"))
                {
                    this.addError("Schedule L is required", "rbF990SL");
                }
                if (this.B("rbF0990_0840CY") && !this.B("rbF990SL"))
                {
                    this.addError("Schedule L is required", "rbF0990_0840CY");
                }
                if (this.B("rbF0990_0840CY") && !this.B("rbF990SL"))
                {
                    this.addError("Schedule L is required", "rbF990SL");
                }
                if (this.B("rbF0990_0845CY") && !this.B("rbF990SL"))
                {
                    this.addError("Schedule L is required", "rbF0990_0845CY");
                }
                if (this.B("rbF0990_0845CY") && !this.B("rbF990SL"))
                {
                    this.addError("Schedule L is required", "rbF990SL");
                }
                if (this.B("rbF0990_0850CY") && !this.B("rbF990SM"))
                {
                    this.addError("Schedule M is required", "rbF0990_0850CY");
                }
                if (this.B("rbF0990_0850CY") && !this.B("rbF990SM"))
                {
                    this.addError("Schedule M is required", "rbF990SM");
                }
                if (this.B("rbF0990_0855CY") && !this.B("rbF990SM"))
                {
                    this.addError("Schedule M is required", "rbF0990_0855CY");
                }
                if (this.B("rbF0990_0855CY") && !this.B("rbF990SM"))
                {
                    this.addError("Schedule M is required", "rbF990SM");
                }
                if (this.B("rbF0990_0870CY") && !this.B("rbF990SR"))
                {
                    this.addError("Schedule R is required", "rbF0990_0870CY");
                }
                if (this.B("rbF0990_0870CY") && !this.B("rbF990SR"))
                {
                    this.addError("Schedule R is required", "rbF990SR");
                }
                if (this.B("rbF0990_0875CY") && !this.B("rbF990SR"))
                {
                    this.addError("Schedule R is required", "rbF0990_0875CY");
                }
                if (this.B("rbF0990_0875CY") && !this.B("rbF990SR"))
                {
                    this.addError("Schedule R is required", "rbF990SR");
                }
                if (this.B("rbF0990_0880CY") && !this.B("rbF990SR"))
                {
                    this.addError("Schedule R is required", "rbF0990_0880CY");
                }
                if (this.B("rbF0990_0880CY") && !this.B("rbF990SR"))
                {
                    this.addError("Schedule R is required", "rbF990SR");
                }
                if (this.B("rbF0990_0885CY") && !this.B("rbF990SR"))
                {
                    this.addError("Schedule R is required", "rbF0990_0885CY");
                }
                if (this.B("rbF0990_0885CY") && !this.B("rbF990SR"))
                {
                    this.addError("Schedule R is required", "rbF990SR");
                }
                if (this.B("rbF0990_0890CY") && !this.B("rbF990SR"))
                {
                    this.addError("Schedule R is required", "rbF0990_0890CY");
                }
                if (this.B("rbF0990_0890CY") && !this.B("rbF990SR"))
                {
                    this.addError("Schedule R is required", "rbF990SR");
                }
                if (this.isNull("sF0990_1040"))
                {
                    this.addError("This is required", "sF0990_1040");
                }
                if (this.isNull("telF0990_1042"))
                {
                    this.addError("This is required", "telF0990_1042");
                }
                if (this.isNull("sF0990_1043"))
                {
                    this.addError("This is required", "sF0990_1043");
                }
                if (this.isNull("sF0990_1045"))
                {
                    this.addError("This is required", "sF0990_1045");
                }
                if (this.isNull("stateF0990_1046"))
                {
                    this.addError("This is required", "stateF0990_1046");
                }
                if (this.isNull("zipF0990_1046"))
                {
                    this.addError("This is required", "zipF0990_1046");
                }
            }
        }
    }
}
