/*
 * Works out regular income tax from taxable income and a filing status code. The instance overload
 * reads the status flags and calls the static overload, which does the arithmetic.
 */
namespace Dalraren.Form1040A {
using Dalraren.@base;
using com.ms.vjsharp.util;

public class Form1040ATaxCalculator : TaxCalculation {
public virtual long CalcTax(long i) {
	// If no status flag matches, code 1 is used, and the static method treats it as single.
	int fs = 1;
	if (B("rbF1040_FS1"))
		fs = 1;
	else if (B("rbF1040_FS2"))
		fs = 2;
	else if (B("rbF1040_FS3"))
		fs = 3;
	else if (B("rbF1040_FS4"))
		fs = 4;
	else if (B("rbF1040_FS5"))
		fs = 5;
	return CalcTax(i, fs);
}
/// <summary>
/// Incomes under 25 get fixed amounts. Below 100000, income is moved to the middle of its 25-wide
/// band (under 3000) or 50-wide band. For example, 2010 becomes 2012 and 45678 becomes 45675. Each
/// status branch then applies a marginal rate above a bracket start, plus the tax accumulated up to
/// that point.
/// </summary>
public static long CalcTax(long i, int in_fs) {
	double x;

	if (i <= 0)
		x = 0;
	else if (i < 15)
		x = 1;
	else if (i < 25)
		x = 2;
	else {
// taxable income is some where less than 100,000, figure table
		if (i < 100000) {
			if (i < 5) i = 0;
			else if (i < 3000)
				i = (i / 25 * 25) + 12;
			else if (i < 100000)
				i = (i / 50 * 50) + 25;
		}

		if (i <= 0)
			x = 0;
		else if (in_fs == 2 || in_fs == 5) { // married filing joint/kw
			if (i < 16700)
				x = .10 * i;
			else if (i < 67900)
				x = (.15 * (i - 16700)) + 1670;
			else if (i < 137050)
				x = (.25 * (i - 67900)) + 9350;
			else if (i < 208850)
				x = (.28 * (i - 137050)) + 26637.50;
			else if (i < 372950)
				x = (.33 * (i - 208850)) + 46741.50;
			else
				x = (.35 * (i - 372950)) + 100894.50;
		}
		else if (in_fs == 3) { // married filing seperate
			if (i < 8350)
				x = .10 * i;
			else if (i < 33950)
				x = (.15 * (i - 8350)) + 835;
			else if (i < 68525)
				x = (.25 * (i - 33950)) + 4675;
			else if (i < 104425)
				x = (.28 * (i - 68525)) + 13318.75;
			else if (i < 186475)
				x = (.33 * (i - 104425)) + 23370.75;
			else
				x = (.35 * (i - 186475)) + 50447.25;
		}
		else if (in_fs == 4) { // ouse holds
			if (i < 11950)
				x = .10 * i;
			else if (i < 45500)
				x = (.15 * (i - 11950)) + 1195;
			else if (i < 117450)
				x = (.25 * (i - 45500)) + 6227.50;
			else if (i < 190200)
				x = (.28 * (i - 117450)) + 24215;
			else if (i < 372950)
				x = (.33 * (i - 190200)) + 44585;
			else
				x = (.35 * (i - 372950)) + 104892.50;
		}
		else { // single
			// Any code other than 2 to 5 falls here. For example, 40000 becomes 40025, and 0.25 ×
			// 6075 + 4675 = 6193.75.
			if (i < 8350)
				x = .10 * i;
			else if (i < 33950)
				x = (.15 * (i - 8350)) + 835;
			else if (i < 82250)
				x = (.25 * (i - 33950)) + 4675;
			else if (i < 171550)
				x = (.28 * (i - 82250)) + 16750;
			else if (i < 372950)
				x = (.33 * (i - 171550)) + 41754;
			else
				x = (.35 * (i - 372950)) + 108216;
		}

	}
	// 0.5 is added before the conversion to a long.
	long n = Utilities.doubleToLong(0.5+x);

	return (n);

}
}
}
