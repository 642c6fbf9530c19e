/*
 * Computes or clears the totals of several parts of the form, each controlled by its own section
 * flag. A set flag computes the totals from fixed lines or from indexed rows read until the first
 * null row. A cleared flag writes zero to the same output lines, so a section that is turned off
 * leaves no old totals.
 */
namespace Dalraren.Form990SD{

public class Form990SDCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SD",true);
	setBoolean("P990SD",true);
	if(B("rbF990SD_VI")) setLong("mF990D_0365",getLongTotal("mF990D_","0280,0300,0320,0340,0360"));
	else setLong("mF990D_0365",0);
	if(B("rbF990SD_VII")) {
		long total=getLong("mF990D_1010")+getLong("mF990D_1030");
		// Row values are added to the two fixed lines until the first index whose row field is
		// null.
		for(int i=0;!isNull("rF990D7_0005_"+i);i++) {
			total+=getLong("mF990D7_0010_"+i);
		}
		setLong("mF990D_0370",total);
	} else setLong("mF990D_0370",0);
	if(B("rbF990SD_VIII")) {
		long total=0;
		for(int i=0;!isNull("rF990D8_0010_"+i);i++) {
			total+=getLong("mF990D8_0015_"+i);
		}
		setLong("mF990D_0375",total);
	} else setLong("mF990D_0375",0);
	if(B("rbF990SD_IX")) {
		long total=0;
		for(int i=0;!isNull("rF990D9_0010_"+i);i++) {
			total+=getLong("mF990D9_0015_"+i);
		}
		setLong("mF990D_0380",total);
	} else setLong("mF990D_0380",0);
	if(B("rbF990SD_X")) {
		long total=0;
		for(int i=0;!isNull("rF990DX_0010_"+i);i++) {
			total+=getLong("mF990DX_0015_"+i);
		}
		setLong("mF990D_0385",total);
	} else setLong("mF990D_0385",0);
	if(B("rbF990SD_XI")) {
		// Both inputs are copied from lines of mF0990 rather than entered here.
		long MD0388=setLong("mF990D_0388",getLong("mF0990_2185"));
		long MD0390=setLong("mF990D_0390",getLong("mF0990_2880"));
		// For example 500 and 200 give 300, and a 0425 total of 50 then makes 0430 equal to 350.
		long MD0395=setLong("mF990D_0395",MD0388-MD0390);
		long total = getLong("mF990D_0400");
		total+= getLong("mF990D_0405");
		total+= getLong("mF990D_0410");
		total+= getLong("mF990D_0415");
		total+= getLong("mF990D_0420");
		long MD0425=setLong("mF990D_0425",total);
		long MD0430=setLong("mF990D_0430",MD0395+MD0425);
	} else {
		setLong("mF990D_0388",0);
		setLong("mF990D_0390",0);
		setLong("mF990D_0395",0);
		setLong("mF990D_0425",0);
		setLong("mF990D_0430",0);
	}
	if(B("rbF990SD_XII")) {
		long MD0435 = getLong("mF990D_0435");
		long MD0440=getLong("mF990D_0440");
		long MD0445=getLong("mF990D_0445");
		long MD0450=getLong("mF990D_0450");
		long MD0455=getLong("mF990D_0455");
		// Four amounts are subtracted from 0435, and 0470 plus 0475 is then added back to give
		// 0485.
		long MD0460=setLong("mF990D_0460",MD0440+MD0445+MD0450+MD0455);
		long MD0465 = setLong("mF990D_0465",MD0435-MD0460);
		long MD0470 = getLong("mF990D_0470");
		long MD0475 = getLong("mF990D_0475");
		long MD0480=setLong("mF990D_0480",MD0470+MD0475);
		long MD0485=setLong("mF990D_0485",MD0465+MD0480);
	} else {
		setLong("mF990D_0460",0);
		setLong("mF990D_0465",0);
		setLong("mF990D_0480",0);
		setLong("mF990D_0485",0);
	}
	if(B("rbF990SD_XIII")) {
		long MD0490=getLong("mF990D_0490");
		long MD0495=getLong("mF990D_0495");
		long MD0500=getLong("mF990D_0500");
		long MD0505=getLong("mF990D_0505");
		long MD0510=getLong("mF990D_0510");
		// The same pattern: four amounts are taken from 0490 and the sum of 0525 and 0530 is added
		// to give 0540.
		long MD0515=setLong("mF990D_0515",
			MD0495+
			MD0500+
			MD0505+
			MD0510);
		long MD0520 = setLong("mF990D_0520",MD0490-MD0515);
		long MD0525 = getLong("mF990D_0525");
		long MD0530=getLong("mF990D_0530");
		long MD0535=setLong("mF990D_0535",MD0525+MD0530);
		long MD0540=setLong("mF990D_0540",MD0520+MD0535);
	} else {
		setLong("mF990D_0515",0);
		setLong("mF990D_0520",0);
		setLong("mF990D_0535",0);
		setLong("mF990D_0540",0);
	}
}
}
}
