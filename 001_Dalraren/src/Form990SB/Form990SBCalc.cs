/*
 * Checks which choices are set in two groups of radio fields and attaches errors to the fields
 * themselves. The flag rbF990PF decides which group must be used and which is forbidden. It then
 * copies sF0990_6075 into sF990B_0020 and walks the indexed rows of two row sets. The prefix of
 * that copied string decides which of the checks on rbF990B_0080 to rbF990B_0110 run.
 */
namespace Dalraren.Form990SB{
using System;

public class Form990SBCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SB",true);
	setBoolean("P990SB",true);
	if(B("rbF990PF")) {
		if(B("rbF990B_0010")) addError("Not allowed","rbF990B_0010");
		if(B("rbF990B_0030")) addError("Not allowed","rbF990B_0030");
		if(B("rbF990B_0040")) addError("Not allowed","rbF990B_0040");
		// When none of the three is set, the same error goes on all three fields so each one is
		// flagged.
		if(!B("rbF990B_0050")&&!B("rbF990B_0060")&&!B("rbF990B_0070")) {
			addError("Must select one","rbF990B_0050");
			addError("Must select one","rbF990B_0060");
			addError("Must select one","rbF990B_0070");
		}
	} else {
		if(B("rbF990B_0050")) addError("Not allowed","rbF990B_0050");
		if(B("rbF990B_0060")) addError("Not allowed","rbF990B_0060");
		if(B("rbF990B_0070")) addError("Not allowed","rbF990B_0070");
		if(!B("rbF990B_0010")&&!B("rbF990B_0030")&&!B("rbF990B_0040")) {
			addError("Must select one","rbF990B_0010");
			addError("Must select one","rbF990B_0030");
			addError("Must select one","rbF990B_0040");
		}
	}
	setString("sF990B_0020",getString("sF0990_6075"));
	// Rows are read from index 0 upward and the loop stops at the first index whose row field is
	// empty, so a row after a gap is never visited.
	for(int i=0;!isEmpty("rF99B1_0210_"+i);i++) {
		// A zero row number is filled with its position counted from one, so the row at index 2
		// gets 3.
		if(getLong("mF99B1_0200_"+i)==0) {
			setLong("mF99B1_0200_"+i,i+1);
		}
		nErrGetLong("mF99B1_0260_"+i);
	}
	for(int i=0;!isEmpty("rF99B2_0410_"+i);i++) {
		nErrGetLong("mF99B2_0460_"+i);
	}
	nErrGetLong("mF990B_0120");
	// A value starting with "7", "8" or "10" leaves this whole block out; "10" also matches longer
	// values such as "105".
	if( getString("sF990B_0020").StartsWith("7")||
		getString("sF990B_0020").StartsWith("8")||
		getString("sF990B_0020").StartsWith("10")) {
				// skip this rule
	}
	else {
		int h=0;
		if(B("rbF990B_0080")) h++;
		if(B("rbF990B_0090")) h++;
		if(B("rbF990B_0100")) h++;
		if(B("rbF990B_0110")) h++;
		// With two or more set, all four fields get the error; with at most one set, only 0100 or
		// 0110 gets one.
		if(h>1) {
			addError("Only one allowed","rbF990B_0080");
			addError("Only one allowed","rbF990B_0090");
			addError("Only one allowed","rbF990B_0100");
			addError("Only one allowed","rbF990B_0110");
		} else {
			if(B("rbF990B_0100")) addError("Not allowed","rbF990B_0100");
			if(B("rbF990B_0110")) addError("Not allowed","rbF990B_0110");
		}
	}
	// Runs whatever the prefix, so 0090 is accepted only when sF990B_0020 starts with "3".
	if(!getString("sF990B_0020").StartsWith("3")&&B("rbF990B_0090")) addError("Not allowed","rbF990B_0090");
	if(B("rbF990B_0110")&&getLong("mF990B_0120")==0) addError("This is required","mF990B_0120");
}
}
}
