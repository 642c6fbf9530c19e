/*
 * Sets the Schedule CR credit to the smallest of three amounts: CalcTax on mFALCR_0100 with the
 * rbF1040_FS2 brackets, the entry mFALCR_0300, and Form 40's tax mFAL40_0420, which must already
 * be set. The result goes to mFAL40_0425.
 */
using System;
using Dalraren;
using Dalraren.@base;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
public class ScheduleCR: TaxCalculation {
public override void docalc() {
addTitle("Alabama Schedule CR");
setBoolean("rbFALCR", true);

long mFALCR_0100 = getLong("mFALCR_0100");
long mFALCR_0200 = setLong("mFALCR_0200", (long)AlabamaForm40.CalcTax(B("rbF1040_FS2"), mFALCR_0100));
		long mFALCR_0300 = getLong("mFALCR_0300");
		long mFALCR_0400 = setLong("mFALCR_0400", getLong("mFAL40_0420"));
		long mFALCR_0500 = setLong("mFALCR_0500", Math.Min( mFALCR_0200,
         Math.Min(mFALCR_0300, mFALCR_0400)));
		setLong("mFAL40_0425", mFALCR_0500);
		setBoolean("PALCR", mFALCR_0500 > 0);
	}
}
