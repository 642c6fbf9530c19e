/*
 * Runs either the short Nebraska form or the full form, records the PDF pages to print in numbered
 * rbFSTATE_/sFSTATE_ slots and sets fixed Form 8453 codes. CalcTax and CalcTaxAdd are static
 * bracket functions called by NebraskaForm1040NS and NebraskaScheduleIII. Both work on whole
 * amounts, add 0.5 before doubleToLong and pick their table by filing-status number.
 */
using Dalraren.fney9;
using Dalraren.@base;
using com.ms.vjsharp.util;

public class NebraskaStateTax : TaxCalculation
{
	override public void docalc()
	{
		addTitle("Nebraska State Taxes");
		if (Dalraren.@base.DalraRenApplet.ini.isTest()) setString("stateF1040_0087S","NE");
		else setString("stateF1040_0087S","NE");
		// Here fs counts print slots from 1; it is not a filing status.
		int fs = 1;
		// The short form is checked first; if both flags are set it runs and the full-form flags
		// are cleared.
		if (B("rbFNE1040NS")) {
			CallSub(new NebraskaForm1040NS());
			setBoolean("rbFNE1040",false);
			setBoolean("PNE1040",false);
		} else if (B("rbFNE1040")) {
			CallSub(new NebraskaForm1040());
			setBoolean("rbFNE1040NS",false);
			setBoolean("PNE1040NS",false);
		}
		if (B("PNE1040")) {
			setBoolean("rbFSTATE_"+fs,true);
			setString("sFSTATE_"+fs,"dne/fne1040n_1y9.pdf");
			fs++;//2
			setBoolean("rbFSTATE_"+fs,true);
			setString("sFSTATE_"+fs,"dne/fne1040n_2y9.pdf");
			fs++;//3
		}
		if (B("PNE1040NS")) {
			setBoolean("rbFSTATE_"+fs,true);
			setString("sFSTATE_"+fs,"dne/fne1040nsy9.pdf");
			fs++;//2
		}
		if (B("PNE1040NSCHI") || B("PNE1040NSCHII")) {
			setBoolean("rbFSTATE_"+fs,true);
			setString("sFSTATE_"+fs,"dne/fneschiy9.pdf");
			fs++;
			fs++;
		}
		if (B("PNE1040NSCHIII")) {
			setBoolean("rbFSTATE_"+fs,true);
			setString("sFSTATE_"+fs,"dne/fneschiiiy9.pdf");
			fs++;
			fs++;
		}
		// Clears the slot after the last advance: the short form plus Schedule III use slots 1 and
		// 2, leaving fs at 4, so slot 4 is set false.
		setBoolean("rbFSTATE_"+fs,false);
		setString("sF8453_STGC","NEST");
		setString("sF8453_STST","Form1040N");
		setString("sF8453_STCA","IND");
		setString("sF8453_STSV","");
		return;
	}

	/// <summary>
	/// Each bracket's constant equals the tax at its lower bound (2400*0.0256 is 61.44; adding
	/// 15100*0.0357 gives 600.51). For status 1 and 10000, 7600*0.0357+61.44 is 332.76, plus 0.5
	/// before conversion. Status 3 uses the status-1 table, 2 and 5 share one, and any other status
	/// returns 0.
	/// </summary>
	public static long CalcTax(long i1, int m_fs, int fedexp) {
		long r1 = 0;
		if (m_fs == 1) {
			if (i1 <= 0) r1 = 0;
			else if (i1 <= 2400) r1 = Utilities.doubleToLong(i1*0.0256+(double)0.5);
			else if (i1 <= 17500) r1 = Utilities.doubleToLong((i1-2400)*0.0357+61.44+(double)0.5);
			else if (i1 <= 27000) r1 = Utilities.doubleToLong((i1-17500)*0.0512+600.51+(double)0.5);
			else r1 = Utilities.doubleToLong((i1-27000)*0.0684+1086.91+(double)0.5);
		}
		else if (m_fs == 2 || m_fs == 5) {
			if (i1 <= 0) r1 = 0;
			else if (i1 <= 4800) r1 = Utilities.doubleToLong(i1*0.0256+(double)0.5);
			else if (i1 <= 35000) r1 = Utilities.doubleToLong((i1-4800)*0.0357+122.88+(double)0.5);
			else if (i1 <= 54000) r1 = Utilities.doubleToLong((i1-35000)*0.0512+1201.02+(double)0.5);
			else r1 = Utilities.doubleToLong((i1-54000)*0.0684+2173.82+(double)0.5);
		}
		else if (m_fs == 3) {
			if (i1 <= 0) r1 = 0;
			else if (i1 <= 2400) r1 = Utilities.doubleToLong(i1*0.0256+(double)0.5);
			else if (i1 <= 17500) r1 = Utilities.doubleToLong((i1-2400)*0.0357+61.44+(double)0.5);
			else if (i1 <= 27000) r1 = Utilities.doubleToLong((i1-17500)*0.0512+600.51+(double)0.5);
			else r1 = Utilities.doubleToLong((i1-27000)*0.0684+1086.91+(double)0.5);
		}
		else if (m_fs == 4) {
			if (i1 <= 0) r1 = 0;
			else if (i1 <= 4500) r1 = Utilities.doubleToLong(i1*0.0256+(double)0.5);
			else if (i1 <= 28000) r1 = Utilities.doubleToLong((i1-4500)*0.0357+115.2+(double)0.5);
			else if (i1 <= 40000) r1 = Utilities.doubleToLong((i1-28000)*0.0512+954.15+(double)0.5);
			else r1 = Utilities.doubleToLong((i1-40000)*0.0684+1568.55+(double)0.5);
		}
		return r1;
	}

	public static long CalcTaxAdd(long fedinc, long neinc, int m_fs) {
		long r1 = 0;
		long fed = fedinc;
		// Nothing is added unless fedinc exceeds 166800, or 83400 for status 3.
		if (fedinc > (m_fs != 3 ? 166800 : 83400)) {
			// When neinc is under 54000 and under 10% of the excess, the extra is the flat 0.0684
			// rate on neinc minus bracket tax. Fed 400000 and neinc 20000 give 1368 less CalcTax's
			// 728.51, both before their 0.5. Otherwise the status tables below price fedinc, with
			// cumulative constants as in CalcTax.
			if (neinc < 54000 && neinc < Utilities.doubleToLong((fedinc-(m_fs != 3 ? 166800 : 83400))*0.1+(double)0.5)) {
				long i3 = Utilities.doubleToLong((fedinc-(m_fs != 3 ? 166800 : 83400))*0.1+(double)0.5);
				if (i3 < 0) i3 = 0;
				if (neinc < i3) {
					r1 = Utilities.doubleToLong(0.0684 * neinc + (double)0.5) - CalcTax(neinc, m_fs, 0);
				}
			} else if (m_fs == 1) {
				// Status 1, fed 200000 with neinc at least 3320: 9200*0.00327+102.72 is 132.804
				// before the 0.5; past the top bound the amount stays at 759.89.
				if (fed <= 0) r1 = 0;
				else if (fed <= 166800) r1 = Utilities.doubleToLong(fed*0.0+(double)0.5);
				else if (fed <= 190800) r1 = Utilities.doubleToLong((fed-166800)*0.00428+0.0+(double)0.5);
				else if (fed <= 341800) r1 = Utilities.doubleToLong((fed-190800)*0.00327+102.72+(double)0.5);
				else if (fed <= 436800) r1 = Utilities.doubleToLong((fed-341800)*0.00172+596.49+(double)0.5);
				else r1 = Utilities.doubleToLong((fed-436800)*0.0+759.89+(double)0.5);
			}
			else if (m_fs == 2 || m_fs == 5) {
				if (fed <= 0) r1 = 0;
				else if (fed <= 166800) r1 = Utilities.doubleToLong(fed*0.0+(double)0.5);
				else if (fed <= 214800) r1 = Utilities.doubleToLong((fed-166800)*0.00428+0.0+(double)0.5);
				else if (fed <= 516800) r1 = Utilities.doubleToLong((fed-214800)*0.00327+205.44+(double)0.5);
				else if (fed <= 706800) r1 = Utilities.doubleToLong((fed-516800)*0.00172+1192.98+(double)0.5);
				else r1 = Utilities.doubleToLong((fed-706800)*0.0+1519.78+(double)0.5);
			}
			else if (m_fs == 3) {
				if (fed <= 0) r1 = 0;
				else if (fed <= 83400) r1 = Utilities.doubleToLong(fed*0.0+(double)0.5);
				else if (fed <= 107400) r1 = Utilities.doubleToLong((fed-83400)*0.00428+0.0+(double)0.5);
				else if (fed <= 258400) r1 = Utilities.doubleToLong((fed-107400)*0.00327+102.72+(double)0.5);
				else if (fed <= 353400) r1 = Utilities.doubleToLong((fed-258400)*0.00172+596.49+(double)0.5);
				else r1 = Utilities.doubleToLong((fed-353400)*0.0+759.89+(double)0.5);
			}
			else if (m_fs == 4) {
				if (fed <= 0) r1 = 0;
				else if (fed <= 166800) r1 = Utilities.doubleToLong(fed*0.0+(double)0.5);
				else if (fed <= 211800) r1 = Utilities.doubleToLong((fed-166800)*0.00428+0.0+(double)0.5);
				else if (fed <= 446800) r1 = Utilities.doubleToLong((fed-211800)*0.00327+192.6+(double)0.5);
				else if (fed <= 566800) r1 = Utilities.doubleToLong((fed-446800)*0.00172+961.05+(double)0.5);
				else r1 = Utilities.doubleToLong((fed-566800)*0.0+1167.45+(double)0.5);
			}
		}
		return r1;
	}

}
