/*
 * Adds form lines column by column into total lines. The first block has a three-row group and a
 * five-row group, then a grand total for each column. Part II, run when rbF990H_II is set, adds
 * nine rows. Whole-number columns use getLongTotal over a list of line numbers; the last column of
 * each group is a double and is added with getDouble.
 */
namespace Dalraren.Form990SH{

public class Form990SHCalc :Dalraren.@base.TaxCalculation{
override public void docalc(){

	setBoolean("rbF990SH",true);
	setBoolean("P990SH",true);
	if(B("")) {
			// add up columns
		long col1=setLong("mF990H_0520",getLongTotal("mF990H_","0340,0400,0460"));
		long col2=setLong("mF990H_0530",getLongTotal("mF990H_","0350,0410,0470"));
		long col3=setLong("mF990H_0540",getLongTotal("mF990H_","0360,0420,0480"));
		long col4=setLong("mF990H_0550",getLongTotal("mF990H_","0370,0430,0490"));
		long col5=setLong("mF990H_0560",getLongTotal("mF990H_","0380,0440,0500"));
		double colf=setDouble("fF990H_0570",getDouble("fF990H_0390")
						+getDouble("fF990H_0450")
						+getDouble("fF990H_0510"));
			// add up columns
		long col6=setLong("mF990H_0880",getLongTotal("mF990H_","0580,0640,0700,0760,0820"));
		long col7=setLong("mF990H_0890",getLongTotal("mF990H_","0590,0650,0710,0770,0830"));
		long col8=setLong("mF990H_0900",getLongTotal("mF990H_","0600,0660,0720,0780,0840"));
		long col9=setLong("mF990H_0910",getLongTotal("mF990H_","0610,0670,0730,0790,0850"));
		long col10=setLong("mF990H_0920",getLongTotal("mF990H_","0620,0680,0740,0800,0860"));
		double colj=setDouble("fF990H_0930",getDouble("fF990H_0630")
						+getDouble("fF990H_0690")
						+getDouble("fF990H_0750")
						+getDouble("fF990H_0810")
						+getDouble("fF990H_0870"));
		// Each grand total adds the same column from the two groups, for example 0520 plus 0880
		// gives 0940.
		long col11=setLong("mF990H_0940",col1+col6);
		long col12=setLong("mF990H_0950",col2+col7);
		long col13=setLong("mF990H_0960",col3+col8);
		long col14=setLong("mF990H_0970",col4+col9);
		long col15=setLong("mF990H_0980",col5+col10);
		double colk=setDouble("fF990H_0990",colf+colj);
	}
	if(B("rbF990H_II")) {
		// Nine rows, 60 apart from 1000 to 1480, with each later total shifted one column.
		setLong("mF990H_1540",getLongTotal("mF990H_","1000,1060,1120,1180,1240,1300,1360,1420,1480"));
		setLong("mF990H_1550",getLongTotal("mF990H_","1010,1070,1130,1190,1250,1310,1370,1430,1490"));
		setLong("mF990H_1560",getLongTotal("mF990H_","1020,1080,1140,1200,1260,1320,1380,1440,1500"));
		setLong("mF990H_1570",getLongTotal("mF990H_","1030,1090,1150,1210,1270,1330,1390,1450,1510"));
		setLong("mF990H_1580",getLongTotal("mF990H_","1040,1100,1160,1220,1280,1340,1400,1460,1520"));
		setDouble("fF990H_1590",getDouble("fF990H_1050")
						+getDouble("fF990H_1110")
						+getDouble("fF990H_1170")
						+getDouble("fF990H_1230")
						+getDouble("fF990H_1290")
						+getDouble("fF990H_1350")
						+getDouble("fF990H_1410")
						+getDouble("fF990H_1470")
						+getDouble("fF990H_1530"));
	}
}
}
}
