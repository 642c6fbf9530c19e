/*
 * Computes and checks the Schedule A figures in one docalc pass over named fields, read with
 * getLong and getDouble and written with setLong and setDouble. It first runs a one-time shift of
 * five-field rows, guarded by the rbF990SA_2009 flag that the shift then sets. Next it validates
 * the selection flags and their dependent fields, totals the rF99A4 rows, and builds the part iv
 * and part v row sums, column sums and ratios. Finally it reports missing or mismatched values
 * through addError against the field concerned. Later sums use locals returned by earlier setLong
 * calls, so the order of statements matters.
 */
using Dalraren.@base;

namespace Dalraren.Form990ScheduleA {
public class Form990ScheduleAFiling : TaxCalculation {

public override void docalc() {
	setBoolean("rbF990SA",true);
	setBoolean("P990SA",true);

	if (!B("rbF990SA_2009")) {
		// In each five-field group the first field takes the second's value, the second takes the
		// third's, and so on, and the last is zeroed. The order matters because each field is read
		// before it is overwritten. If 0540, 0530, 0520, 0545 and 0555 hold 1, 2, 3, 4 and 5, they
		// end as 2, 3, 4, 5 and 0.
		setLong("mF990A_0540"	,getLong("mF990A_0530"));
		setLong("mF990A_0530"	,getLong("mF990A_0520"));
		setLong("mF990A_0520"	,getLong("mF990A_0545"));
		setLong("mF990A_0545"	,getLong("mF990A_0555"));
		setLong("mF990A_0555"	,0 );

		setLong("mF990A_0790"	,getLong("mF990A_0780"));
		setLong("mF990A_0780"	,getLong("mF990A_0770"));
		setLong("mF990A_0770"	,getLong("mF990A_0795"));
		setLong("mF990A_0795"	,getLong("mF990A_0805"));
		setLong("mF990A_0805"	,0 );

		setLong("mF990A_0840"	,getLong("mF990A_0830"));
		setLong("mF990A_0830"	,getLong("mF990A_0820"));
		setLong("mF990A_0820"	,getLong("mF990A_0845"));
		setLong("mF990A_0845"	,getLong("mF990A_0855"));
		setLong("mF990A_0855"	,0 );

		// These groups list their fields in ascending order, but the first-takes-second pattern
		// and the zeroed last field are the same as above.
		setLong("mF990A_1285"	,getLong("mF990A_1290"));
		setLong("mF990A_1290"	,getLong("mF990A_1295"));
		setLong("mF990A_1295"	,getLong("mF990A_1300"));
		setLong("mF990A_1300"	,getLong("mF990A_1305"));
		setLong("mF990A_1305"	,0 );

		setLong("mF990A_1315"	,getLong("mF990A_1320"));
		setLong("mF990A_1320"	,getLong("mF990A_1325"));
		setLong("mF990A_1325"	,getLong("mF990A_1330"));
		setLong("mF990A_1330"	,getLong("mF990A_1335"));
		setLong("mF990A_1335"	,0 );

		setLong("mF990A_1345"	,getLong("mF990A_1350"));
		setLong("mF990A_1350"	,getLong("mF990A_1355"));
		setLong("mF990A_1355"	,getLong("mF990A_1360"));
		setLong("mF990A_1360"	,getLong("mF990A_1365"));
		setLong("mF990A_1365"	,0 );

		setLong("mF990A_1430"	,getLong("mF990A_1435"));
		setLong("mF990A_1435"	,getLong("mF990A_1440"));
		setLong("mF990A_1440"	,getLong("mF990A_1445"));
		setLong("mF990A_1445"	,getLong("mF990A_1450"));
		setLong("mF990A_1450"	,0 );

		setLong("mF990A_1460"	,getLong("mF990A_1465"));
		setLong("mF990A_1465"	,getLong("mF990A_1470"));
		setLong("mF990A_1470"	,getLong("mF990A_1475"));
		setLong("mF990A_1475"	,getLong("mF990A_1480"));
		setLong("mF990A_1480"	,0 );

		setLong("mF990A_1490"	,getLong("mF990A_1495"));
		setLong("mF990A_1495"	,getLong("mF990A_1500"));
		setLong("mF990A_1500"	,getLong("mF990A_1505"));
		setLong("mF990A_1505"	,getLong("mF990A_1510"));
		setLong("mF990A_1510"	,0 );

		setLong("mF990A_1520"	,getLong("mF990A_1525"));
		setLong("mF990A_1525"	,getLong("mF990A_1530"));
		setLong("mF990A_1530"	,getLong("mF990A_1535"));
		setLong("mF990A_1535"	,getLong("mF990A_1540"));
		setLong("mF990A_1540"	,0 );

		setLong("mF990A_1550"	,getLong("mF990A_1555"));
		setLong("mF990A_1555"	,getLong("mF990A_1560"));
		setLong("mF990A_1560"	,getLong("mF990A_1565"));
		setLong("mF990A_1565"	,getLong("mF990A_1570"));
		setLong("mF990A_1570"	,0 );

		setLong("mF990A_1610"	,getLong("mF990A_1615"));
		setLong("mF990A_1615"	,getLong("mF990A_1620"));
		setLong("mF990A_1620"	,getLong("mF990A_1625"));
		setLong("mF990A_1625"	,getLong("mF990A_1630"));
		setLong("mF990A_1630"	,0 );

		setLong("mF990A_1640"	,getLong("mF990A_1645"));
		setLong("mF990A_1645"	,getLong("mF990A_1650"));
		setLong("mF990A_1650"	,getLong("mF990A_1655"));
		setLong("mF990A_1655"	,getLong("mF990A_1660"));
		setLong("mF990A_1660"	,0 );

		setLong("mF990A_1735"	,getLong("mF990A_1740"));
		setLong("mF990A_1740"	,getLong("mF990A_1745"));
		setLong("mF990A_1745"	,getLong("mF990A_1750"));
		setLong("mF990A_1750"	,getLong("mF990A_1755"));
		setLong("mF990A_1755"	,0 );

		setLong("mF990A_1765"	,getLong("mF990A_1770"));
		setLong("mF990A_1770"	,getLong("mF990A_1775"));
		setLong("mF990A_1775"	,getLong("mF990A_1780"));
		setLong("mF990A_1780"	,getLong("mF990A_1785"));
		setLong("mF990A_1785"	,0 );

		setLong("mF990A_1825"	,getLong("mF990A_1830"));
		setLong("mF990A_1830"	,getLong("mF990A_1835"));
		setLong("mF990A_1835"	,getLong("mF990A_1840"));
		setLong("mF990A_1840"	,getLong("mF990A_1845"));
		setLong("mF990A_1845"	,0 );

		setLong("mF990A_1855"	,getLong("mF990A_1860"));
		setLong("mF990A_1860"	,getLong("mF990A_1865"));
		setLong("mF990A_1865"	,getLong("mF990A_1870"));
		setLong("mF990A_1870"	,getLong("mF990A_1875"));
		setLong("mF990A_1875"	,0 );

		// Setting the flag inside the branch keeps a later pass from shifting the same values a
		// second time.
		setBoolean("rbF990SA_2009",true);
	}

	// When none of these fifteen flags is true, the error is placed on every one of them.
	// rbF990A_0450 is not in the list because it is derived further down.
	if (!B("rbF990A_0350") && !B("rbF990A_0360") && !B("rbF990A_0370") && !B("rbF990A_0380")
		&& !B("rbF990A_0390") && !B("rbF990A_0410") && !B("rbF990A_0420") && !B("rbF990A_0430")
		&& !B("rbF990A_0440") && !B("rbF990A_0460") && !B("rbF990A_0470") && !B("rbF990A_0480")
		&& !B("rbF990A_0490") && !B("rbF990A_0500") && !B("rbF990A_0510")) {
		addError("Must select one", "rbF990A_0350");
		addError("Must select one", "rbF990A_0360");
		addError("Must select one", "rbF990A_0370");
		addError("Must select one", "rbF990A_0380");
		addError("Must select one", "rbF990A_0390");
		addError("Must select one", "rbF990A_0410");
		addError("Must select one", "rbF990A_0420");
		addError("Must select one", "rbF990A_0430");
		addError("Must select one", "rbF990A_0440");
		addError("Must select one", "rbF990A_0460");
		addError("Must select one", "rbF990A_0470");
		addError("Must select one", "rbF990A_0480");
		addError("Must select one", "rbF990A_0490");
		addError("Must select one", "rbF990A_0500");
		addError("Must select one", "rbF990A_0510");
	}

	//part ii
		//14
	if (B("rbF990A_0390")) {
		// With rbF990A_0390 true the three fields are required; otherwise the branch below reports
		// any that is filled, so each field draws at most one of the two errors.
		if (isNull("sF990A_0400")) { addError("This is required","sF990A_0400"); }
		if (isNull("sF990A_0404")) { addError("This is required","sF990A_0404"); }
		if (isNull("stateF990A_0408")) { addError("This is required","stateF990A_0408"); }
	} else {
		if (!isNull("sF990A_0400")) { addError("Must be blank","sF990A_0400"); }
		if (!isNull("sF990A_0404")) { addError("Must be blank","sF990A_0404"); }
		if (!isNull("stateF990A_0408")) { addError("Must be blank","stateF990A_0408"); }
	}

		//16
	int	j = 0;
	long	totDisc=0;
	// Scans rows from index 0 and stops at the first index whose rF99A4_0010 field is empty, so a
	// gap ends the count. Two rows holding 100 and 250 in mF99A4_0060 give mF990A_0505 = 350 and
	// mF990A_0506 = 2; with no rows, both are 0.
	while(!isEmpty("rF99A4_0010_"+j)) {
		totDisc+=getLong("mF99A4_0060_"+j);
		j++;
	}
	setLong("mF990A_0505",totDisc);
	setLong("mF990A_0506",j);

	// rbF990A_0450 is recomputed on each pass as the OR of the four sub-options, so whatever it
	// held before is replaced.
	setBoolean("rbF990A_0450",B("rbF990A_0460") || B("rbF990A_0470") || B("rbF990A_0480") || B("rbF990A_0490") );

	//part iv
	long a10= getLong("mF990A_0540");
	long b10= getLong("mF990A_0530");
	long c10= getLong("mF990A_0520");
	long d10= getLong("mF990A_0545");
	long e10= getLong("mF990A_0555");

	// f10 is row 1's five-column total; later totals reuse the locals that setLong returns instead
	// of reading the fields back.
	long f10= setLong("mF990A_0560",a10+b10+c10+d10+e10);

	long a11= getLong("mF990A_0790");
	long b11= getLong("mF990A_0780");
	long c11= getLong("mF990A_0770");
	long d11= getLong("mF990A_0795");
	long e11= getLong("mF990A_0805");

	long f11= setLong("mF990A_0810",a11+b11+c11+d11+e11);

	long a12= getLong("mF990A_0840");
	long b12= getLong("mF990A_0830");
	long c12= getLong("mF990A_0820");
	long d12= getLong("mF990A_0845");
	long e12= getLong("mF990A_0855");

	long f12= setLong("mF990A_0860",a12+b12+c12+d12+e12);

	// Column totals of rows 1 to 3 go into the 09xx fields, while f4 sums the three row totals
	// f10, f11 and f12.
	long a4= setLong("mF990A_0940",a10+a11+a12);
	long b4= setLong("mF990A_0930",b10+b11+b12);
	long c4= setLong("mF990A_0920",c10+c11+c12);
	long d4= setLong("mF990A_0945",d10+d11+d12);
	long e4= setLong("mF990A_0955",e10+e11+e12);
	long f4= setLong("mF990A_0960",f10+f11+f12);

	// f5 is read as entered rather than computed, and f8 is f4 minus it; with f4 = 1000 and f5 =
	// 200, mF990A_1150 gets 800.
	long f5= getLong("mF990A_1070");
	long f8= setLong("mF990A_1150",f4-f5);

	long a9= setLong("mF990A_1255",a4);
	long b9= setLong("mF990A_1260",b4);
	long c9= setLong("mF990A_1265",c4);
	long d9= setLong("mF990A_1270",d4);
	long e9= setLong("mF990A_1275",e4);
	long f9= setLong("mF990A_1280",f4);

	// Rows 13 to 15 are entered amounts, and each gets its own five-column total in f13, f14 and
	// f15.
	long a13= getLong("mF990A_1285");
	long b13= getLong("mF990A_1290");
	long c13= getLong("mF990A_1295");
	long d13= getLong("mF990A_1300");
	long e13= getLong("mF990A_1305");

	long f13=setLong("mF990A_1310",a13+b13+c13+d13+e13);

	long a14= getLong("mF990A_1315");
	long b14= getLong("mF990A_1320");
	long c14= getLong("mF990A_1325");
	long d14= getLong("mF990A_1330");
	long e14= getLong("mF990A_1335");

	long f14=setLong("mF990A_1340",a14+b14+c14+d14+e14);

	long a15= getLong("mF990A_1345");
	long b15= getLong("mF990A_1350");
	long c15= getLong("mF990A_1355");
	long d15= getLong("mF990A_1360");
	long e15= getLong("mF990A_1365");

	// After this row sum, f16 adds f9, f13, f14 and f15, and f18 divides f8 by f16. The 1.00
	// factor makes this a double division, so f8 = 300 and f16 = 1200 give 0.25 rather than an
	// integer 0. When f16 is 0, 0 is stored instead of dividing.
	long f15=setLong("mF990A_1370",a15+b15+c15+d15+e15);

	//f16
	long f16=setLong("mF990A_1375",f9+f13+f14+f15);

	//f17
	long f17= getLong("mF990A_1380");

	//f18
	double f18=setDouble("fF990A_1385",f16!=0?1.00*f8/f16:0);

	//f19
	double f19=getDouble("fF990A_1390");

	//part v
	long a22= getLong("mF990A_1430");
	// Part v rows 22, 24, 26, 28 and 30 are entered five-column amounts, and each row total goes
	// into the local numbered one higher (a23, a25 and so on).
	long b22= getLong("mF990A_1435");
	long c22= getLong("mF990A_1440");
	long d22= getLong("mF990A_1445");
	long e22= getLong("mF990A_1450");

	long a23= setLong("mF990A_1455",a22+b22+c22+d22+e22);

	long a24= getLong("mF990A_1460");
	long b24= getLong("mF990A_1465");
	long c24= getLong("mF990A_1470");
	long d24= getLong("mF990A_1475");
	long e24= getLong("mF990A_1480");

	long a25= setLong("mF990A_1485",a24+b24+c24+d24+e24);

	long a26= getLong("mF990A_1490");
	long b26= getLong("mF990A_1495");
	long c26= getLong("mF990A_1500");
	long d26= getLong("mF990A_1505");
	long e26= getLong("mF990A_1510");

	long a27= setLong("mF990A_1515",a26+b26+c26+d26+e26);

	long a28= getLong("mF990A_1520");
	long b28= getLong("mF990A_1525");
	long c28= getLong("mF990A_1530");
	long d28= getLong("mF990A_1535");
	long e28= getLong("mF990A_1540");

	long a29= setLong("mF990A_1545",a28+b28+c28+d28+e28);

	long a30= getLong("mF990A_1550");
	long b30= getLong("mF990A_1555");
	long c30= getLong("mF990A_1560");
	long d30= getLong("mF990A_1565");
	long e30= getLong("mF990A_1570");

	long a31= setLong("mF990A_1575",a30+b30+c30+d30+e30);

	// These are the column totals of the five part v rows; f32, the grand total, is taken across
	// those column totals.
	long a32= setLong("mF990A_1580",a22+a24+a26+a28+a30);
	long b32= setLong("mF990A_1585",b22+b24+b26+b28+b30);
	long c32= setLong("mF990A_1590",c22+c24+c26+c28+c30);
	long d32= setLong("mF990A_1595",d22+d24+d26+d28+d30);
	long e32= setLong("mF990A_1600",e22+e24+e26+e28+e30);
	long f32= setLong("mF990A_1605",a32+b32+c32+d32+e32);

	// Rows 34 and 36 are each totaled on their own row, then combined by column in the block
	// below.
	long a34= getLong("mF990A_1610");
	long b34= getLong("mF990A_1615");
	long c34= getLong("mF990A_1620");
	long d34= getLong("mF990A_1625");
	long e34= getLong("mF990A_1630");

	long a35= setLong("mF990A_1635",a34+b34+c34+d34+e34);

	long a36= getLong("mF990A_1640");
	long b36= getLong("mF990A_1645");
	long c36= getLong("mF990A_1650");
	long d36= getLong("mF990A_1655");
	long e36= getLong("mF990A_1660");

	long a37= setLong("mF990A_1665",a36+b36+c36+d36+e36);

	// a38 to e38 add rows 34 and 36 by column, while f38 adds their row totals. f41 is f32 minus
	// f38, so f32 = 5000 and f38 = 1200 give 3800. a42 to f42 copy the row 32 totals unchanged.
	long
		a38= setLong("mF990A_1670",a34+a36),
		b38= setLong("mF990A_1675",b34+b36),
		c38= setLong("mF990A_1680",c34+c36),
		d38= setLong("mF990A_1685",d34+d36),
		e38= setLong("mF990A_1690",e34+e36),
		f38= setLong("mF990A_1695",a35+a37),
		f41= setLong("mF990A_1700",f32-f38),

		a42= setLong("mF990A_1705",a32),
		b42= setLong("mF990A_1710",b32),
		c42= setLong("mF990A_1715",c32),
		d42= setLong("mF990A_1720",d32),
		e42= setLong("mF990A_1725",e32),
		f42= setLong("mF990A_1730",f32);

	// Rows 39 and 47 follow the same pattern: a40 and a48 are their row totals, they are combined
	// by column into a43 to e43, and f43 is a40 plus a48.
	long a39= getLong("mF990A_1735");
	long b39= getLong("mF990A_1740");
	long c39= getLong("mF990A_1745");
	long d39= getLong("mF990A_1750");
	long e39= getLong("mF990A_1755");

	long a40= setLong("mF990A_1760",a39+b39+c39+d39+e39);

	long a47= getLong("mF990A_1765");
	long b47= getLong("mF990A_1770");
	long c47= getLong("mF990A_1775");
	long d47= getLong("mF990A_1780");
	long e47= getLong("mF990A_1785");

	long a48= setLong("mF990A_1790",a47+b47+c47+d47+e47);

	long
		a43= setLong("mF990A_1795",a39+a47),
		b43= setLong("mF990A_1800",b39+b47),
		c43= setLong("mF990A_1805",c39+c47),
		d43= setLong("mF990A_1810",d39+d47),
		e43= setLong("mF990A_1815",e39+e47),
		f43= setLong("mF990A_1820",a40+a48);

	// The columns of rows 49 and 52 feed a44 to e44, while their row totals a50 and a53 feed only
	// f44.
	long a49= getLong("mF990A_1825");
	long b49= getLong("mF990A_1830");
	long c49= getLong("mF990A_1835");
	long d49= getLong("mF990A_1840");
	long e49= getLong("mF990A_1845");

	long a50= setLong("mF990A_1850",a49+b49+c49+d49+e49);

	long a52= getLong("mF990A_1855");
	long b52= getLong("mF990A_1860");
	long c52= getLong("mF990A_1865");
	long d52= getLong("mF990A_1870");
	long e52= getLong("mF990A_1875");

	long a53= setLong("mF990A_1880",a52+b52+c52+d52+e52);

	// These are the column sums of rows 42, 43, 49 and 52. f44 is built from the row totals f42,
	// f43, a50 and a53, not from a44 to e44.
	long
		a44= setLong("mF990A_1881",a42+a43+a49+a52),
		b44= setLong("mF990A_1882",b42+b43+b49+b52),
		c44= setLong("mF990A_1883",c42+c43+c49+c52),
		d44= setLong("mF990A_1884",d42+d43+d49+d52),
		e44= setLong("mF990A_1885",e42+e43+e49+e52),
		f44= setLong("mF990A_1886",f42+f43+a50+a53);

	//f45
	double f45= setDouble("fF990A_9890",f44!=0?f41*100.00/f44:0);
	// f45, stored in fF990A_9890, is f41 as a percent of f44, or 0 when f44 is 0; this line stores
	// the same figure as a fraction. With f41 = 250 and f44 = 1000, the two fields get 25 and
	// 0.25.
	setDouble("fF990A_1890",f45/100);

	//f46
	double f46= getDouble("fF990A_9895");
	// f46 is taken from fF990A_9895 as entered, and only its fraction form is computed here, so
	// 12.5 becomes 0.125.
	setDouble("fF990A_1895",f46/100);

	//f47
	double f47= setDouble("fF990A_9900",f44!=0?f43*100.00/f44:0);
	// f47 is f43 as a percent of f44, or 0 when f44 is 0, and it is stored as both percent and
	// fraction, as f45 is.
	setDouble("fF990A_1900",f47/100);

	//f48
	double f48= getDouble("fF990A_9905");
	// This repeats the read-and-scale step of f46, for fF990A_9905.
	setDouble("fF990A_1905",f48/100);

	// j is reset here and reused. Each row from index 0 up to the first empty rF99A2_0010 needs
	// all four fields, and each empty field gets its own error.
	for (j=0;!isEmpty("rF99A2_0010_"+j);j++) {
		if (isEmpty("sF99A2_0020_"+j)) {
			addError("This is required","sF99A2_0020_"+j);
		}
		if (isEmpty("sF99A2_0030_"+j)) {
			addError("This is required","sF99A2_0030_"+j);
		}
		if (isEmpty("stateF99A2_0040_"+j)) {
			addError("This is required","stateF99A2_0040_"+j);
		}
		if (isEmpty("zipF99A2_0040_"+j)) {
			addError("This is required","zipF99A2_0040_"+j);
		}
	}
	// Options 0410, 0420 and 0430 require a nonzero mF990A_1150, and the next block requires a
	// nonzero ratio in fF990A_1385; the 0 stored when f16 is 0 also trips that check.
	if (B("rbF990A_0410")||B("rbF990A_0420")||B("rbF990A_0430")) {
		if (getLong("mF990A_1150")==0) {
			addError("This is required","mF990A_1150");
		}
	}
	if (B("rbF990A_0410")||B("rbF990A_0420")||B("rbF990A_0430")) {
		if (getDouble("fF990A_1385")==0) {
			addError("This is required","fF990A_1385");
		}
	}
	// Option 0440 needs a nonzero mF990A_1700 and nonzero fractions in fF990A_1890 and
	// fF990A_1900, which are 0 whenever f44 is 0.
	if (B("rbF990A_0440") && getDouble("mF990A_1700")==0) {
		addError("This is required","mF990A_1700");
	}
	if (B("rbF990A_0440") && getDouble("fF990A_1890")==0) {
		addError("This is required","fF990A_1890");
	}
	if (B("rbF990A_0440") && getDouble("fF990A_1900")==0) {
		addError("This is required","fF990A_1900");
	}
	if (B("rbF990A_0450") && !B("rbF990A_0460") && !B("rbF990A_0470") && !B("rbF990A_0480") && !B("rbF990A_0490")) {
		addError("Must select one","rbF990A_0460");
		addError("Must select one","rbF990A_0470");
		addError("Must select one","rbF990A_0480");
		addError("Must select one","rbF990A_0490");
	}
	// Rechecks mF990A_1150 against the total that getLongTotal forms from the listed suffixes,
	// less mF990A_1070, so the stored figure must agree with the current field values.
	if (B("rbF990A_0410")||B("rbF990A_0420")||B("rbF990A_0430")) {
		if (getLong("mF990A_1150")!=getLongTotal("mF990A_","0560,0810,0860")-getLong("mF990A_1070")) {
			addError("Must equal Line 1f+2f+3f-5f","mF990A_1150");
		}
	}
	// This is the same recheck for mF990A_1375, against fields 0960, 1310, 1340 and 1370.
	if (B("rbF990A_0410")||B("rbF990A_0420")||B("rbF990A_0430")) {
		if (getLong("mF990A_1375")!=getLongTotal("mF990A_","0960,1310,1340,1370")) {
			addError("Must equal Line 4f+8f+9f+10f","mF990A_1375");
		}
	}
	// mF990A_1700 must equal the five part v row totals less the 1635 and 1665 row totals, and any
	// mismatch is reported on mF990A_1700.
	if (B("rbF990A_0440") && getLong("mF990A_1700")!=getLongTotal("mF990A_","1455,1485,1515,1545,1575")-getLong("mF990A_1635")-getLong("mF990A_1665")) {
		addError("Must equal Line 1f+2f+3f+4f+5f-7a(f)-7b(f)","mF990A_1700");
	}
	// The total checked here is the overall total, compared against sums of the overall totals.
	if (B("rbF990A_0440") && getLong("mF990A_1886")!=getLongTotal("mF990A_","1605,1760,1790,1850,1880")) {
		addError("Must equal Line 6f+10a(f)+10b(f)+11(f)+12(f)","mF990A_1886");
	}

}

}}
