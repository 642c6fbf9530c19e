/*
 * Computes Michigan Schedule CR-5 shares. It totals sixteen stored amounts into 9000, stores each
 * amount as a percentage of that total, and sums the sixteen percentages into 6408. PMIC5 is set
 * when the total or the percentage sum is positive.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using Dalraren.@base;
using Dalraren;

namespace Dalraren.Michigan
{
    public class MichiganScheduleCr5 : Dalraren.@base.TaxCalculation
    {
        /// <summary>
        /// Each amount is read back by key after the total is computed. Its share uses double
        /// arithmetic, so 1 out of a total of 3 gives 33.33 rather than being truncated to 0.
        /// </summary>
        public override void docalc()
        {
	addTitle("Michigan Schedule CR-5");
	setBoolean("rbFMISCHEDULECR5",true);
	//Total
	long MIC5_9000 = setLong("mFMIC5_9000",getLongTotal("mFMIC5_", "6072,6094,6116,6138,6160,6182,6204,6226,6248,6270,6292,6314,6336,6358,6380,6402"));
	//1.
	long MIC5_6072 = getLong("mFMIC5_6072");
	//1a.
	double MIC5_6074 = setDouble("fFMIC5_6074",MIC5_6072 * 100.0 / MIC5_9000);
	//2.
	long MIC5_6094 = getLong("mFMIC5_6094");
	//2a.
	double MIC5_6096 = setDouble("fFMIC5_6096",MIC5_6094 * 100.0 / MIC5_9000);
	//3.
	long MIC5_6116 = getLong("mFMIC5_6116");
	//3a.
	double MIC5_6118 = setDouble("fFMIC5_6118",MIC5_6116 * 100.0 / MIC5_9000);
	//4.
	long MIC5_6138 = getLong("mFMIC5_6138");
	//4a.
	double MIC5_6140 = setDouble("fFMIC5_6140",MIC5_6138 * 100.0 / MIC5_9000);
	//5.
	long MIC5_6160 = getLong("mFMIC5_6160");
	//5a.
	double MIC5_6162 = setDouble("fFMIC5_6162",MIC5_6160 * 100.0 / MIC5_9000);
	//6.
	long MIC5_6182 = getLong("mFMIC5_6182");
	//6a.
	double MIC5_6184 = setDouble("fFMIC5_6184",MIC5_6182 * 100.0 / MIC5_9000);
	//7.
	long MIC5_6204 = getLong("mFMIC5_6204");
	//7a.
	double MIC5_6206 = setDouble("fFMIC5_6206",MIC5_6204 * 100.0 / MIC5_9000);
	//8.
	long MIC5_6226 = getLong("mFMIC5_6226");
	//8a.
	double MIC5_6228 = setDouble("fFMIC5_6228",MIC5_6226 * 100.0 / MIC5_9000);
	//9.
	long MIC5_6248 = getLong("mFMIC5_6248");
	//9a.
	double MIC5_6250 = setDouble("fFMIC5_6250",MIC5_6248 * 100.0 / MIC5_9000);
	//10.
	long MIC5_6270 = getLong("mFMIC5_6270");
	//10a.
	double MIC5_6272 = setDouble("fFMIC5_6272",MIC5_6270 * 100.0 / MIC5_9000);
	//11.
	long MIC5_6292 = getLong("mFMIC5_6292");
	//11a.
	double MIC5_6294 = setDouble("fFMIC5_6294",MIC5_6292 * 100.0 / MIC5_9000);
	//12.
	long MIC5_6314 = getLong("mFMIC5_6314");
	//12a.
	double MIC5_6316 = setDouble("fFMIC5_6316",MIC5_6314 * 100.0 / MIC5_9000);
	//13.
	long MIC5_6336 = getLong("mFMIC5_6336");
	//13a.
	double MIC5_6338 = setDouble("fFMIC5_6338",MIC5_6336 * 100.0 / MIC5_9000);
	//14.
	long MIC5_6358 = getLong("mFMIC5_6358");
	//14a.
	double MIC5_6360 = setDouble("fFMIC5_6360",MIC5_6358 * 100.0 / MIC5_9000);
	//15.
	long MIC5_6380 = getLong("mFMIC5_6380");
	//15a.
	double MIC5_6382 = setDouble("fFMIC5_6382",MIC5_6380 * 100.0 / MIC5_9000);
	//16.
	long MIC5_6402 = getLong("mFMIC5_6402");
	//16a.
	double MIC5_6404 = setDouble("fFMIC5_6404",MIC5_6402 * 100.0 / MIC5_9000);
	//Total of percentages
	double MIC5_6408 = setDouble("mFMIC5_6408",MIC5_6074 + MIC5_6096 + MIC5_6118 + MIC5_6140 + MIC5_6162 +
				       MIC5_6184 + MIC5_6206 + MIC5_6228 + MIC5_6250 + MIC5_6272 + 
				       MIC5_6294 + MIC5_6316 + MIC5_6338 + MIC5_6360 + MIC5_6382 + MIC5_6404);
	// PMIC5 makes MichiganStateTaxes list the CR-5 schedule page. With positive amounts the
	// percentages add up to 100, e.g. 300 and 100 give 75.0 and 25.0.
	setBoolean("PMIC5",(MIC5_9000 > 0 || MIC5_6408 > 0));
	}
      }
}
