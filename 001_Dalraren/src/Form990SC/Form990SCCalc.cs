/*
 * Computes the totals of three parts of the form, each only when its own flag is set. First, while
 * rbF990SC_2009 is false, it moves four rows of four-column values one column left and zeroes the
 * last column. Setting that flag afterwards keeps later runs from shifting again. Part IIA builds
 * its totals in order, each from values stored just before. It applies one tiered schedule to two
 * totals.
 */
namespace Dalraren.Form990SC{
using Utilities = com.ms.vjsharp.util.Utilities;

public class Form990SCCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SC",true);
	setBoolean("P990SC",true);
	if(!B("rbF990SC_2009")) {
		// Each column takes its right-hand neighbour before that neighbour is overwritten, so 2030
		// moves into 2020 and then 2040 into 2030. Reversing the order would copy one value into
		// every column.
		setLong("mF990C_2020",getLong("mF990C_2030"));
		setLong("mF990C_2030",getLong("mF990C_2040"));
		setLong("mF990C_2040",getLong("mF990C_2050"));
		setLong("mF990C_2050",0);
		setLong("mF990C_2080",getLong("mF990C_2090"));
		setLong("mF990C_2090",getLong("mF990C_2100"));
		setLong("mF990C_2100",getLong("mF990C_2110"));
		setLong("mF990C_2110",0);
		setLong("mF990C_2130",getLong("mF990C_2140"));
		setLong("mF990C_2140",getLong("mF990C_2150"));
		setLong("mF990C_2150",getLong("mF990C_2160"));
		setLong("mF990C_2160",0);
		setLong("mF990C_2190",getLong("mF990C_2200"));
		setLong("mF990C_2200",getLong("mF990C_2210"));
		setLong("mF990C_2210",getLong("mF990C_2220"));
		setLong("mF990C_2220",0);
		setBoolean("rbF990SC_2009",true);
	}
	if(B("rbF990SC_IIA")) {
		long MC1840=getLong("mF990C_1840");
		long MC1850=getLong("mF990C_1850");
		long MC1860=getLong("mF990C_1860");
		long MC1870=getLong("mF990C_1870");
		// The value returned by setLong is kept and reused for the later lines.
		long MC1880=setLong("mF990C_1880",MC1840+MC1860);
		long MC1890=setLong("mF990C_1890",MC1850+MC1870);
		long MC1900=getLong("mF990C_1900");
		long MC1910=getLong("mF990C_1910");
		long MC1920=setLong("mF990C_1920",MC1880+MC1900);
		long MC1930=setLong("mF990C_1930",MC1890+MC1910);
		long MC1940;
		// The tiers join without jumps: 500,000 gives 100,000, 1,000,000 gives 175,000, 1,500,000
		// gives 225,000 and 17,000,000 gives 1,000,000. Above that the result stays at 1,000,000.
		// For example 1,200,000 gives 175,000+0.10*200,000 = 195,000.
		if      (MC1920> 17000000) MC1940= 1000000;
		else if (MC1920> 1500000)  MC1940=Utilities.doubleToLong(225000+.05*(MC1920-1500000));
		else if (MC1920> 1000000)  MC1940=Utilities.doubleToLong(175000+.10*(MC1920-1000000));
		else if (MC1920>  500000)  MC1940=Utilities.doubleToLong(100000+.15*(MC1920-500000));
		else 					 MC1940=Utilities.doubleToLong(.2*MC1920);
		long MC1950;
		// Same schedule, applied to the second total.
		if      (MC1930> 17000000) MC1950= 1000000;
		else if (MC1930> 1500000)  MC1950=Utilities.doubleToLong(225000+.05*(MC1930-1500000));
		else if (MC1930> 1000000)  MC1950=Utilities.doubleToLong(175000+.10*(MC1930-1000000));
		else if (MC1930>  500000)  MC1950=Utilities.doubleToLong(100000+.15*(MC1930-500000));
		else 					 MC1950=Utilities.doubleToLong(.2*MC1930);

		MC1940=setLong("mF990C_1940",MC1940);
		MC1950=setLong("mF990C_1950",MC1950);
		// A quarter of each scheduled amount, so 195,000 gives 48,750.
		long MC1960=setLong("mF990C_1960",.25*MC1940);
		long MC1970=setLong("mF990C_1970",.25*MC1950);
		// Each line is a base value minus its computed amount, with nsetLong storing the result.
		long MC1980=nsetLong("mF990C_1980",MC1840-MC1960);
		long MC1990=nsetLong("mF990C_1990",MC1850-MC1970);
		long MC2000=nsetLong("mF990C_2000",MC1880-MC1940);
		long MC2010=nsetLong("mF990C_2010",MC1890-MC1950);
		// Each total adds the four shifted columns of one row; 2070 and 2180 are one and a half
		// times their row totals, so 1,000 gives 1,500.
		long MC2060=setLong("mF990C_2060",getLongTotal("mF990C_","2020,2030,2040,2050"));
		long MC2070=setLong("mF990C_2070",MC2060*1.5);
		long MC2120=setLong("mF990C_2120",getLongTotal("mF990C_","2080,2090,2100,2110"));
		long MC2170=setLong("mF990C_2170",getLongTotal("mF990C_","2130,2140,2150,2160"));
		long MC2180=setLong("mF990C_2180",MC2170*1.5);
		long MC2230=setLong("mF990C_2230",getLongTotal("mF990C_","2190,2200,2210,2220"));
	}
	if(B("rbF990SC_IIB")) {
		setLong("mF990C_0365",getLongTotal("mF990C_","0295,0305,0315,0325,0335,0345,0355"));
	}
	if(B("rbF990SC_IIIB")) {
		long MC0400=getLong("mF990C_0400");
		long MC0405=getLong("mF990C_0405");
		long MC0410=getLong("mF990C_0410");
		long MC0415=setLong("mF990C_0415",MC0405+MC0410);
		long MC0420=getLong("mF990C_0420");
		long MC0425=getLong("mF990C_0425");
		// The combined amount 0415 is reduced by both 0420 and 0425.
		long MC0430=nsetLong("mF990C_0430",MC0415-MC0420-MC0425);
	}
}
}
}
