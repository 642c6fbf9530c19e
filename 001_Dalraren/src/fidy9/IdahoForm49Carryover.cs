/*
 * Computes the investment credit carryover schedule for IdahoForm49. For each earlier year group,
 * it totals the amounts used from a listed set of fields and subtracts that total from the amount
 * available, giving the remaining carryover. The thirteen carryovers are summed into mFID4C_9200,
 * which IdahoForm49 reads as line15 when PID4C is set, and PID4C is set when that total is
 * nonzero.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using Dalraren.@base;
namespace Dalraren.fidy9
{
	public class IdahoForm49Carryover
		: TaxCalculation
	{
		public override void docalc()
		{
			setString("ssnFID4C_0055", getString("ssnF1040_0030"));
			setString("sFID4C_0060", getString("sFID40_0060"));
			setString("sFID4C_0065", getString("sFID40_0065"));
			setString("sFID4C_0070", getString("sFID40_0070"));
			addTitle("Idaho Investment Tax Credit Carryover");
			setBoolean("rbFID49C", true);
			// Every group follows this pattern: getLongTotal adds the listed mFID4C_ fields, and
			// the carryover is the available field less that total. For example, 0175 of 5000 with
			// 1200 used leaves 3800 in 0280. The lists get shorter for older groups.
			long totalA = setLong("mFID4C_9000", getLongTotal("mFID4C_", "0180,0185,0190,0195,0200,0205,0210,0215,0220,0225,0230,0235,0240,0245,0250,0255,0260,0265,0270,0275"
				));
			long carryoverB = setLong("mFID4C_0280", getLong("mFID4C_0175") - totalA);
			long totalC = setLong("mFID4C_9010", getLongTotal("mFID4C_", "0290,0295,0300,0305,0310,0315,0320,0325,0330,0335,0340,0345,0350,0355,0360,0365,0370,0375,0380"
				));
			long carryoverD = setLong("mFID4C_0385", getLong("mFID4C_0285") - totalC);
			long totalE = setLong("mFID4C_9020", getLongTotal("mFID4C_", "0395,0400,0405,0410,0415,0420,0425,0430,0435,0440,0445,0450,0455,0460,0465,0470,0475,0480"
				));
			long carryoverF = setLong("mFID4C_0485", getLong("mFID4C_0390") - totalE);
			long totalG = setLong("mFID4C_9030", getLongTotal("mFID4C_", "0495,0500,0505,0510,0515,0520,0525,0530,0535,0540,0545,0550,0555,0560,0565,0570,0575"
				));
			long carryoverH = setLong("mFID4C_0580", getLong("mFID4C_0490") - totalG
				);
			long totalI = setLong("mFID4C_9040", getLongTotal("mFID4C_", "0590,0595,0600,0605,0610,0615,0620,0625,0630,0635,0640,0645,0650,0655,0660,0665"
				));
			long carryoverJ = setLong("mFID4C_0670", getLong("mFID4C_0585") - totalI
				);
			long totalK = setLong("mFID4C_9060", getLongTotal("mFID4C_", "0680,0685,0690,0695,0700,0705,0710,0715,0720,0725,0730,0735,0740,0745,0750"
				));
			long carryoverL = setLong("mFID4C_0755", getLong("mFID4C_0675") - totalK
				);
			long totalCY06 = setLong("mFID4C_9070", getLongTotal("mFID4C_", "0845,0850,0855,0860,0865,0870,0875,0880,0885,0890,0895,0900,0905"
				));
			long carryoverCY06 = setLong("mFID4C_0910", getLong("mFID4C_0840") - totalCY06
				);
			long totalCY05 = setLong("mFID4C_9080", getLongTotal("mFID4C_", "0920,0925,0930,0935,0940,0945,0950,0955,0960,0965,0970,0975"
				));
			long carryoverCY05 = setLong("mFID4C_0980", getLong("mFID4C_0915") - totalCY05
				);
			long totalCY04 = setLong("mFID4C_9090", getLongTotal("mFID4C_", "0990,0995,1000,1005,1010,1015,1020,1025,1030,1035,1040"
				));
			long carryoverCY04 = setLong("mFID4C_1045", getLong("mFID4C_0985") - totalCY04
				);
			long totalCY03 = setLong("mFID4C_9100", getLongTotal("mFID4C_", "1055,1060,1065,1070,1075,1080,1085,1090,1095"
				));
			long carryoverCY03 = setLong("mFID4C_1100", getLong("mFID4C_1050") - totalCY03
				);
			long totalCY02 = setLong("mFID4C_9110", getLongTotal("mFID4C_", "1110,1115,1120,1125,1130,1135,1140"
				));
			long carryoverCY02 = setLong("mFID4C_1145", getLong("mFID4C_1105") - totalCY02
				);
			long totalCY01 = setLong("mFID4C_9120", getLongTotal("mFID4C_", "1155,1160,1165,1170,1175"
				));
			long carryoverCY01 = setLong("mFID4C_1180", getLong("mFID4C_1150") - totalCY01
				);
			long totalCY00 = setLong("mFID4C_9130", getLongTotal("mFID4C_", "1190,1195,1200"
				));
			long carryoverCY00 = setLong("mFID4C_1205", getLong("mFID4C_1185") - totalCY00
				);
			// Sums the thirteen carryover results computed above, in the same order.
			long line15total = setLong("mFID4C_9200", getLongTotal("mFID4C_", "0280,0385,0485,0580,0670,0755,0910,0980,1045,1100,1145,1180,1205"
				));
			setBoolean("PID4C", !(line15total == 0));
		}
	}
}
