/*
 * Works out the student loan interest deduction and writes it to mF1040_0628. It caps the interest
 * at 2500 and reduces it in proportion to income above 50000 (100000 for FS2), across a span of
 * 15000 (30000). Income here is mF1040_0600 less mF1040_0623 and mF1040_0626, so the value it gets
 * depends on what the IRA worksheets have already stored.
 */
namespace Dalraren.Form1040A {
using System;

using Dalraren.@base;
using com.ms.vjsharp.util;

public class Form1040AStudentLoanWorksheet : TaxCalculation {
public override void docalc() {
	addTitle("Form 1040A Worksheet Lines 18");

	long l44  = getLong("mFWL26_0010");
	l44 = java.lang.Math.min(l44,2500);
	long l39  = setLong("mFWL26_0020", getLong("mF1040_0600"));
	long l45  = setLong("mFWL26_0030", getLong("mF1040_0623") + getLong("mF1040_0626"));
	long l39a = setLong("mFWL26_0040", l39 - l45);

	long taxableLimit = 50000;
	if (B("rbF1040_FS2"))
		taxableLimit = 100000;
	taxableLimit = setLong("mFWL26_0050", taxableLimit);

	long l46;
	long l47;
	float fmult;
	if (l39a > taxableLimit) {
		setBoolean("rbFWL26_0064",true);
		setBoolean("rbFWL26_0062",false);

		l46 = setLong("mFWL26_0060", l39a - taxableLimit);
		int nYearSpan = 15000;
		if (B("rbF1040_FS2"))
			nYearSpan = 30000;
		// For example, a single filer 7500 over the limit gets 7500 / 15000 = 0.5. With the 2500
		// cap that gives 1250, leaving a deduction of 1250. Ratios above 1 are held at 1.
		fmult = (float)l46/nYearSpan;
		if (fmult > 1.0)
			fmult = 1;
		setFloat("fFWL26_0070",fmult);

		l47 = setLong("mFWL26_0080", l44 * fmult);
	}
	else {
		setBoolean("rbFWL26_0064",false);
		setBoolean("rbFWL26_0062",true);

		l46  = setLong("mFWL26_0060", 0);
		fmult = setLong("mFWL26_0070", 0);
		l47  = setLong("mFWL26_0080", 0);
	}

	long l48  = nsetLong("mFWL26_0090", l44 - l47);
	setLong("mF1040_0628", l48);

	addMsg("1.", (float)l44);
	addMsg("2.", (float)l39);
	addMsg("3.", (float)l45);
	addMsg("4.", (float)l39a);
	addMsg("5.", (float)taxableLimit);
	addMsg("6.", (float)l46);
	addMsg("7.", fmult);
	addMsg("8.", (float)l47);
	addMsg("9. Student Loan Interest Deductions $", (float)l48);
}}
}
