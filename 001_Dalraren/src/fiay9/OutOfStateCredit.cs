/*
 * Fills two parallel sections of the out-of-state credit schedule, and each runs only when one of
 * its two input amounts is nonzero. In each section an amount becomes a percentage of an income
 * figure, and that percentage is applied to a tax base. The first section caps each applied result
 * by an entered limit. The second computes two percentages per credit and keeps the smaller
 * applied result. Results go to mFIA40_0395 and mFIA40_0675; percentages are kept as floats and
 * also scaled by 100 in the L5 fields, and PIA30 records whether any posted credit is nonzero.
 */
using System;
namespace Dalraren.fiay9
{
	public class OutOfStateCredit : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("IA 130 Iowa Out-of-state Credit Computation");
			setBoolean("rbFIA130", true);
			bool hasInterest = false;
			if (getLong("mFIA30_2205") != 0 || getLong("mFIA30_2005") != 0)
			{
				long nWarIAIRS;
				float nWarIAIRSP = 0;
				long nWarIAIRSEF = 0, nWarIAIRSG = 0, nWarIAIRSI = 0, nWarIAIRSK = 0, nWarIAIRSL = 0;
				if (B(""))
				{
					//********** Interest Expense - Line 59	
					nWarIAIRS = getLong("mFIA30_2205");
					nWarIAIRSEF = setLong("mFIA30_2210", getLong("mFIA40S_0170"));
					// Example: 500 in 2205 over 2000 in 2210 gives 25, stored as 2500 in 2215L5. A
					// base of 4000 then yields 1000 in 2225, which 2230 may lower. A zero income
					// gives 0 instead of dividing.
					nWarIAIRSP = setFloat("fFIA30_92215", (float)(nWarIAIRSEF != 0 ? (nWarIAIRS * 100.0) / nWarIAIRSEF : 0));
					setLong("mFIA30_2215L5", nWarIAIRSP * 100);
					nWarIAIRSG = setLong("mFIA30_2220", getLong("mFIA40S_0370") - getLong("mFIA40S_0315") - getLong("mFIA40S_0320") - getLong("mFIA40S_0330") - getLong("mFIA40S_0335"));
					nWarIAIRSI = setLong("mFIA30_2225", (nWarIAIRSG * nWarIAIRSP) / 100.0);
					nWarIAIRSK = getLong("mFIA30_2230");
					nWarIAIRSL = setLong("mFIA30_2235", System.Math.Min(nWarIAIRSI, nWarIAIRSK));
					setLong("mFIA40_0395", nWarIAIRSL);
				}
				else
					setLong("mFIA30_2215L5", 0);
				//Investment Interest	
				long nIntIAIRS;
				float nIntIAIRSP;
				long nIntIAIRSF = 0, nIntIAIRSH = 0, nIntIAIRSJ = 0, nIntIAIRSL = 0;
				nIntIAIRS = getLong("mFIA30_2005");
				//****** Total IA Income - Line 60
				nIntIAIRSF = setLong("mFIA30_2010", getLong("mFIA40_0420"));
				// Same percentage scheme against total income copied from mFIA40_0420, again 0
				// when that is zero; the base is mFIA40_0620 less 0565 and 0570.
				nIntIAIRSP = setFloat("fFIA30_92015", (float)(nIntIAIRSF != 0 ? (nIntIAIRS * 100.0) / nIntIAIRSF : 0));
				setLong("mFIA30_2015L5", nIntIAIRSP * 100);
				nIntIAIRSH = getLong("mFIA40_0620") - getLong("mFIA40_0565") - getLong("mFIA40_0570");
				//****** Investment Credit - Line 61
				nIntIAIRSH = setLong("mFIA30_2020", nIntIAIRSH);
				nIntIAIRSJ = setLong("mFIA30_2025", (nIntIAIRSH * nIntIAIRSP) / 100.0);
				nIntIAIRSL = getLong("mFIA30_2030");
				long nInvestmentCreditAmount = setLong("mFIA30_2035", System.Math.Min(nIntIAIRSJ, nIntIAIRSL));
				setLong("mFIA40_0675", nInvestmentCreditAmount);
				// Only this section's credits count here; the second section below ORs this value
				// into its own result.
				hasInterest = (nWarIAIRSL != 0 || nInvestmentCreditAmount != 0);
			}
			// When both sections run, this one overwrites the mFIA40_0395 and mFIA40_0675 values
			// written above.
			if (getLong("mFIA30_2240") != 0 || getLong("mFIA30_2040") != 0)
			{
				long nWarIAIRS1;
				float nWarIAIRSK1;
				long nWarIAIRSS1 = 0, nWarIAIRSD1 = 0, nWarIAIRSH1 = 0, nWarIAIRSO1 = 0, nWarIAIRSP1 = 0, nWarIAIRSR1 = 0, nWarIAIRST1 = 0;
				if (B(""))
				{
					//********** Interest Expense - Line 59
					nWarIAIRS1 = getLong("mFIA30_2240");
					nWarIAIRSS1 = setLong("mFIA30_2245", getLong("mFIA40S_0170"));
					nWarIAIRSK1 = setFloat("fFIA30_92250", (float)(nWarIAIRSS1 != 0 ? (nWarIAIRS1 * 100.0) / nWarIAIRSS1 : 0));
					setLong("mFIA30_2250L5", nWarIAIRSK1 * 100);
					nWarIAIRSD1 = setLong("mFIA30_2255", getLong("mFIA40S_0370") - getLong("mFIA40S_0315") - getLong("mFIA40S_0320") - getLong("mFIA40S_0330") - getLong("mFIA40S_0335"));
					nWarIAIRSH1 = setLong("mFIA30_2260", (nWarIAIRSD1 * nWarIAIRSK1) / 100.0);
					nWarIAIRSO1 = getLong("mFIA30_2265");
					nWarIAIRSP1 = getLong("mFIA30_2270");
					// nWarIAIRSK1 is reused for a second percentage over 2270, so 2260 has to be
					// computed from the first percentage before this line.
					nWarIAIRSK1 = setFloat("fFIA30_92275", (float)(nWarIAIRSP1 != 0 ? (nWarIAIRS1 * 100.0) / nWarIAIRSP1 : 0));
					setLong("mFIA30_2275L5", nWarIAIRSK1 * 100);
					nWarIAIRSR1 = setLong("mFIA30_2280", (nWarIAIRSO1 * nWarIAIRSK1) / 100.0);
					nWarIAIRST1 = setLong("mFIA30_2285", System.Math.Min(nWarIAIRSH1, nWarIAIRSR1));
					setLong("mFIA40_0395", nWarIAIRST1);
				}
				long nInvestmentIncome;
				float nIntIAIRSG1, nIntIAIRSF1;
				long nIntIAIRSS1 = 0, nIntIAIRSD1 = 0, nIntIAIRSH1 = 0, nIntIAIRSO1 = 0, nIntIAIRSP1 = 0, nIntIAIRSR1 = 0, nIntIAIRST1 = 0;
				nInvestmentIncome = getLong("mFIA30_2040");
				//****** Total IA Income - Line 60
				nIntIAIRSS1 = setLong("mFIA30_2045", getLong("mFIA40_0420"));
				nIntIAIRSG1 = setFloat("fFIA30_92050", (float)(nIntIAIRSS1 != 0 ? (nInvestmentIncome * 100.0) / nIntIAIRSS1 : 0));
				setLong("mFIA30_2050L5", nIntIAIRSG1 * 100);
				nIntIAIRSD1 = setLong("mFIA30_2055", getLong("mFIA40_0620") - getLong("mFIA40_0565") - getLong("mFIA40_0570"));
				//****** Investment Credit - Line 61
				nIntIAIRSH1 = setLong("mFIA30_2060", ((nIntIAIRSD1 * nIntIAIRSG1) / 100.0));
				nIntIAIRSO1 = getLong("mFIA30_2065");
				nIntIAIRSP1 = getLong("mFIA30_2070");
				// Second percentage of the same income, over 2070. 2085 takes the smaller of the
				// two applied amounts, so 1000 in 2060 and 800 in 2080 give 800.
				nIntIAIRSF1 = setFloat("fFIA30_92075", (float)(nIntIAIRSP1 != 0 ? (nInvestmentIncome * 100.0) / nIntIAIRSP1 : 0));
				setLong("mFIA30_2075L5", nIntIAIRSF1 * 100);
				nIntIAIRSR1 = setLong("mFIA30_2080", (nIntIAIRSO1 * nIntIAIRSF1) / 100.0);
				nIntIAIRST1 = setLong("mFIA30_2085", System.Math.Min(nIntIAIRSH1, nIntIAIRSR1));
				setLong("mFIA40_0675", nIntIAIRST1);
				hasInterest = (nWarIAIRST1 != 0 || nIntIAIRST1 != 0 || hasInterest);
			}
			setBoolean("PIA30", hasInterest);
		}
	}
}
