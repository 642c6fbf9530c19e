/*
 * Fills the Nebraska short-form fields from federal 1040 values. It sets the header and preparer
 * fields and check boxes copied or negated from federal answers. Unless the first test below
 * zeroes them, it then works out a deduction amount, the taxable amount, tax from
 * NebraskaStateTax.CalcTax plus CalcTaxAdd, a credit of 118 per unit and the tax after credit.
 * Withholding plus a 10% amount form the payments, which are compared both ways with that tax.
 */
using Dalraren.@base;
using System;

public class NebraskaForm1040NS : TaxCalculation
{
	override public void docalc()
	{
		// Since an is true, every B(...)^an below stores the opposite of B(...).
		bool an = true;
		setBoolean("rbF1040_SOXML",false);
		addTitle("Nebraska Form 1040");
		setBoolean("rbFNE1040NS",true);
		setString("zipFST_0100",getString("zipF1040_0087"));
		setString("sFNE40_BLOCK","0150,0160,0165,0170,0175,0180,0185,0190,0200,0210,0215,0220,0225");
		setBoolean("PNE1040NS",true);
		setString("sFNE40_0300F1L10","NE46200901");
		setString("sFNE40_0300F42L10",nstrip(getString("telFPREP_1420")));
		setString("sFNE40_0300F11L31",getString("rFPREP_1340"));
		setString("sFNE40_0300F52L13",getString("chFPREP_1338"));
		setString("sFNE40_0305F1L1","S");
		setString("sFNE40_0305F2L1","0");
		// Form code is 0 for rbF1040, 1 for rbF1040A, 2 for rbF1040EZ and 0 when none is set;
		// rbF1040 is tested first, so it wins.
		setString("sFNE40_0305F3L1",B("rbF1040") ? "0" : (B("rbF1040A") ? "1" : (B("rbF1040EZ") ? "2" : "0")));
		setBoolean("rbFNE40_0305F5C0",B("") || B("") ? false : true);
		setBoolean("rbFNE40_0305F6C1",B("rbF1040_FS1"));
		setBoolean("rbFNE40_0305F6C2",B("rbF1040_FS2"));
		setBoolean("rbFNE40_0305F6C3",B("rbF1040_FS3"));
		setBoolean("rbFNE40_0305F6C4",B("rbF1040_FS4"));
		setBoolean("rbFNE40_0305F6C5",B("rbF1040_FS5"));
		// Filing-status number later passed to CalcTax and CalcTaxAdd, where 2 and 5 share one
		// table.
		int fs = 1;
		if (B("")) fs = 1;
		if (B("")) fs = 2;
		if (B("")) fs = 3;
		if (B("")) fs = 4;
		if (B("")) fs = 5;
		setBoolean("rbFNE40_0305F7C1",B("rbF1040_0772"));
		setBoolean("rbFNE40_0305F7C0",B("")^an);
		setBoolean("rbFNE40_0305F8C1",B("rbF1040_0774"));
		setBoolean("rbFNE40_0305F8C0",B("")^an);
		setBoolean("rbFNE40_0305F9C1",B("rbF1040_0776"));
		setBoolean("rbFNE40_0305F9C0",B("")^an);
		setBoolean("rbFNE40_0305F10C1",B("rbF1040_0778"));
		setBoolean("rbFNE40_0305F10C0",B("")^an);
		setBoolean("rbFNE40_0305F11C1",B("rbF1040_FS2") && !B("rbF1040_0163") ? true : false);
		setBoolean("rbFNE40_0305F11C0",B(""));
		setBoolean("rbFNE40_0305F4C1",B("rbF1040_0160")^an);
		setBoolean("rbFNE40_0305F4C0",B(""));
		setBoolean("rbFNE40_9045",B("rbF1040_0160")^an);
		setBoolean("rbFNE40_9050",!B("rbF1040_0163") && B("rbF1040_FS2") ? true : false);
		setBoolean("rbFNE40_0305F12C1",true);
		setBoolean("rbFNE40_0305F13C0",B("")^an);
		setBoolean("rbFNE40_0305F14C1",false);
		setBoolean("rbFNE40_0305F14C0",B("")^an);
		setBoolean("rbFNE40_0305F15C0",B("")^an);
		setBoolean("rbFNE40_0305F16C0",true);
		setBoolean("rbFNE40_0305F16C1",true);
		setBoolean("rbFNE40_0305F17C1",B("rbF1040_FS2")^an);
		setBoolean("rbFNE40_0305F17C2",B("rbF1040_FS2"));
		// The federal amount tested follows the same form order as the form code above; the box is
		// set only when that amount is zero.
		if (B("rbF1040EZ") && getLong("mF1040_1256")==0)setBoolean("rbFNE40_0305F13C1",true);
		else if (B("rbF1040A") && getLong("mF1040_0860")==0)setBoolean("rbFNE40_0305F13C1",true);
		else if (B("rbF1040") && getLong("mF1040_0920")==0)setBoolean("rbFNE40_0305F13C1",true);
		else setBoolean("rbFNE40_0305F13C1",false);
		setBoolean("rbFNE40_0305F13C0",B("")^an);
		long i1,i2,i3,i4,i5,i6;
		if (B("")) {
			i1=setLong("mFNE40_0350",0);
			i2=setLong("mF1040_0355",0);
			i3=setLong("mFNE40_0390",0);
			i4=setLong("mFNE40_0395",0);
			i5=setLong("mFNE40_0410",0);
			i6=setLong("mFNE40_0455",0);
		} else {
			i1=B("") ? 5700 : B("") ? 11400 : B("") ? 5700 : B("") ? 8350 : B("") ? 11400 : 0;
			if (B("") || B("")) {
				// For rbF1040EZ the base is capped at the larger of 950 and mF1040_EI plus 300;
				// with EI 400 the cap is 950.
				if (B("rbF1040EZ")) i1 = Math.Min(i1,Math.Max(950,getLong("mF1040_EI")+300));
			}
			// Adds 1100 for each of the four counted flags that is set, or 1400 each if either of
			// the first two flags is set; two counted flags at 1100 add 2200.
			i1 += ((!B("") && !B("")) ? 1100 : 1400)
			*((B("")?1:0)+(B("")?1:0)+(B("")?1:0)+(B("")?1:0));
			i1=setLong("mFNE40_0350",i1);
			i2=getLong("mF1040_0355");
			// The taxable amount can go negative; CalcTax returns 0 for any amount at or below
			// zero.
			i3=setLong("mFNE40_0390",getLong("mF1040_0750")-i1);
			i4 = NebraskaStateTax.CalcTax(i3,fs,getInt("mF1040_0355")) + NebraskaStateTax.CalcTaxAdd(getLong("mF1040_0770"),i3,fs);
			setBoolean("rbFNE40_0305F16C1",false);
			setBoolean("rbFNE40_0305F16C0",B("")^an);
			i4=setLong("mFNE40_0395",i4);
			// Credit is 118 per unit of mF1040_0355; 3 gives 354.
			i5 = setLong("mFNE40_0410",i2*118);
			i6 = nsetLong("mFNE40_0455",i4-i5);
		}
		long ab = setLong("mFNE40_0460",getStateWithholding("NE"));
		long ae = setLong("mFNE40_0485",getLong("mF1040_1180")*0.10);
		long af = setLong("mFNE40_9065",ab+ae);
		// ag and ah are the two opposite differences of tax and payments, each stored through
		// nsetLong.
		long ag = nsetLong("mFNE40_0500",i6-af);
		long ah = nsetLong("mFNE40_0505",af-i6);
		long ai = getLong("mFNE40_0515");
		long aj = getLong("mFNE40_0520");
		long ak = nsetLong("mFNE40_0525",ah-ai-aj);
		setLong("mFNE40_0370",0);
		setLong("mFNE40_0375",0);
		setLong("mFNE40_0405",0);
		setLong("mFNE40_0495",0);
		return;
	}
}
