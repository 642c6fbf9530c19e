/*
 * Computes the PA-40 return. It first writes fixed header fields, then runs each attached schedule
 * calculation through CallSub. It then combines the line values those schedules leave in the
 * shared field store into total income, tax, credits and the balance. A schedule runs only when
 * its rb flag is set; otherwise its P flag is cleared so the lines gated on that flag read 0. Each
 * schedule runs before the lines that read its outputs, so moving a CallSub below its getLong
 * changes the result.
 */
using System;
using Dalraren.@base;

namespace Dalraren.fpay9
{
public class PaForm40Calc : TaxCalculation
{
	public override void docalc()
	{
		// Pennsylvania Form PA-40                                             2009
		if(!string.Equals(getString("sFPA40_0310F45L4"),"2009",StringComparison.OrdinalIgnoreCase))
		{
			// When the stored year marker is not 2009, row 0 of the FPA40 table is deleted and the
			// marker is set, so later runs skip this reset.
			tr.DeleteRow("FPA40",0);
			// Clear Tables
			setString("sFPA40_0310F45L4","2009");
		}
		setBoolean("rbFPA40",true);
		
		setBoolean("PPA40",true);
		
		setString("sFPA40_0300F1L10","TAXSOFTWAR");
		setString("sFPA40_0300F11L31",getString("rFPREP_1340"));
		setString("telFPA40_0300F42L10",getString("telFPREP_1420"));
		
		setString("sFPA40_0300F52L13",getString("chFPREP_1338"));
		setString("sFPA40_0310F9","V");
		
		setString("sFPA40_0315F1L12","000000000000");
		setString("sFPA40_0315F14L20",getString("sF1040_1322"));
		setString("sFPA40_0315F34L20",getString("sF1040_1327"));
		
		setString("sFPA40_BLOCK", "0150,0155,0160,0165,0170,0175,0180,0185,0190,0195,0200,0205");
		
		setBoolean("rbFPA40_0310F75CL",true);
		setBoolean("rbFPA40_DATER",true);
		setBoolean("rbFPA40_DATEGF",true);
		
		setString("sFST_0105","");
		setString("chFST_0110","");
		setString("sFST_0110","");
		setString("sFPA40_0310F59L8", DATE("dFPA40_9310F59L8"));
		setString("sFPA40_0310F67L8", DATE("dFPA40_9310F67L8"));

		if(isEmpty("sFPA40_9115A"))
		{
			setString("sFPA40_9115A","00");
		}
		// Builds one code from three parts padded by RPad to widths 2, 3 and 7, with nstrip
		// applied to parts B and C. Part A defaults to "00" just above, so its segment is never
		// blank.
		setString("sFPA40_0115",RPad(getString("sFPA40_9115A"),2)+RPad(nstrip(getString("sFPA40_9115B")),3)+RPad(nstrip(getString("sFPA40_9115C")),7));

		if( B("rbFPA40W2S") || B("rbFW2")		)
		{
			CallSub(new PaW2Schedule());
		}
		else
		{
			setBoolean("PPAW2",false);
		}

		if(B("")
		)
		{
			CallSub(new PaScheduleNrhCalc());
		}
		else
		{
			setBoolean("PPASN",false);
		}

		long mFPA40_0350=getLong("mFPA40_0350");
		if(B("rbFPA40SCUE"))
		{
			CallSub(new PaScheduleUE());
		}
		else
		{
			setBoolean("PPAUE",false);
		}

		long mFPA40_0355=getLong("mFPA40_0355");
		long mFPA40_0360=setLong("mFPA40_0360",B("PPASN")?getLong("mFPASN_0330"):mFPA40_0350-mFPA40_0355);
		if(B("rbFPA40SCHA"))
		{
			CallSub(new cpa40scha());
		}
		else
		{
			setBoolean("PPASA",false);
		}
		long mFPA40_0365=getLong("mFPA40_0365");

		if(B("rbFPA40SCHB"))
		{
			CallSub(new PaScheduleBCalc());
		}
		else
		{
			setBoolean("PPASB",false);
		}
		long mFPA40_0370=getLong("mFPA40_0370");

		if(B("rbFPA40SCHC"))
		{
			CallSub(new PaScheduleCCalc());
		}
		else
		{
			setBoolean("PPASC",false);
		}

		if(B("rbFPA40SCHEZ"))
		{
			CallSub(new cpa40schcez());
		}
		else
		{
			setBoolean("PPACZ",false);
		}

		if(B("rbFPA40SCHF"))
		{
			CallSub(new PaScheduleF());
		}
		else
		{
			setBoolean("PPASF",false);
		}

		if(B("rbFPA40SCHCF"))
		{
			CallSub(new PaScheduleCfCalc());
		}
		else
		{
			setBoolean("PPACF",false);
		}

		// Sums the result lines of the C, C-EZ, F, CF, NRH, RK and K1 fields. A schedule that did
		// not run contributes its field's current value. A negative sum is flagged.
		long mFPA40_0375=setLong("mFPA40_0375", getLong("mFPASC_0930")+getLong("mFPACZ_0140")+getLong("mFPASF_0560")+getLong("mFPACF_0340")+getLong("mFPASN_0570")+getLong("mFPARK_0360")+getLong("mFPAK1_0360"));
		setBoolean("rbFPA40_90375", (mFPA40_0375 < 0 )) ;

		if(B("rbFPA40SCHD"))
		{
			CallSub(new PaScheduleDCalc());
		}
		else
		{
			setBoolean("PPASD",false);
		}

		if(B("")			)
		{
			CallSub(new cpaschnrk());
		}
		else
		{
			setBoolean("PPAK1",false);
		}

		if(B("rbFPA40SCHRK1"))
		{
			CallSub(new cpaschrk1());
		}
		else
		{
			setBoolean("PPARK",false);
		}
		long mFPA40_0380=setLong("mFPA40_0380", getLong("mFPASD_1430"));
		setBoolean("rbFPA40_90380", (mFPA40_0380 < 0 )) ;
		if(B("rbFPA40SCHE"))
		{
			CallSub(new cpa40sche());
		}
		else
		{
			setBoolean("PPASE",false);
		}
		long mFPA40_0385=setLong("mFPA40_0385", getLong("mFPAK1_0400")+getLong("mFPARK_0400"));
		setBoolean("rbFPA40_90385", (mFPA40_0385 < 0 )) ;
		if(B("rbFPA40SCHJ"))
		{
			CallSub(new PaScheduleJ());
		}
		else
		{
			setBoolean("PPASJ",false);
		}
		long mFPA40_0390=getLong("mFPA40_0390");
		if(B("rbFPA40SCHT"))
		{
			CallSub(new PaScheduleT());
		}
		else
		{
			setBoolean("PPAST",false);
		}
		long mFPA40_0395=getLong("mFPA40_0395");
		// Total Income
		long mFPA40_0400=setLong("mFPA40_0400",mFPA40_0360+mFPA40_0365+mFPA40_0370+(mFPA40_0375<=0 ? 0 : mFPA40_0375)+(mFPA40_0380<=0 ? 0 : mFPA40_0380)+(mFPA40_0385<=0 ? 0 : mFPA40_0385)+mFPA40_0390+mFPA40_0395);

		if(B("rbFPA40SCHO"))
		{
			CallSub(new cpa40scho());
		}
		else
		{
			setBoolean("PPASO",false);
		}
		long mFPA40_0405=getLong("mFPA40_0405");
		// Total
		long mFPA40_0410=setLong("mFPA40_0410",mFPA40_0400-mFPA40_0405);
		// Tax Due
		long mFPA40_0415=setLong("mFPA40_0415", mFPA40_0410*.0307+.5);

		long mFPA40_0425=setLong("mFPA40_0425",!B("PPAW2")?0:getLong("mFPA40_0425"));

		long mFPA40_0430=getLong("mFPA40_0430");
		long mFPA40_0435=getLong("mFPA40_0435");
		long mFPA40_0440=getLong("mFPA40_0440");
		long mFPA40_0445=setLong("mFPA40_0445",getLong("mFPAK1_0430"));
		// Total Credits
		long mFPA40_0450=setLong("mFPA40_0450",mFPA40_0430+mFPA40_0435+mFPA40_0440+mFPA40_0445);
		if(B("rbFPA40SCHSP"))
		{
			CallSub(new PaScheduleSP());
		}
		else
		{
			setBoolean("PPASP",false);
		}
		// The Schedule SP lines are filled only when PPASP is set and are not part of the 0495
		// sum.
		long mFPA40_0455=setLong("mFPA40_0455",!B("PPASP")?0:getLong("mFPASP_0410L2"));
		long mFPA40_0460=setLong("mFPA40_0460",!B("PPASP")?0:getLong("mFPASP_0800"));

		long mFPA40_0465=getLong("mFPA40_0465");
		if(B("rbFPA40SCHG"))
		{
			CallSub(new PaScheduleG());
		}
		else
		{
			setBoolean("PPAGS",false);
		}
		long mFPA40_0470=getLong("mFPA40_0470");
		if(B("rbFPA40SCHOC"))
		{
			CallSub(new PaScheduleOcCalc());
		}
		else
		{
			setBoolean("PPAOC",false);
		}
		long mFPA40_0475=getLong("mFPA40_0475");
		long mFPA40_0495=setLong("mFPA40_0495",mFPA40_0425+mFPA40_0450+mFPA40_0465+mFPA40_0470+mFPA40_0475);
		// Total Tax Due
		long mFPA40_0500=nsetLong("mFPA40_0500",mFPA40_0415-mFPA40_0495);

		if(B("rbFPAREV1630"))
		{
			CallSub(new PennsylvaniaUnderpaymentSchedule());
		}
		else
		{
			setBoolean("PPARV",false);
		}
		long mFPA40_0505=setLong("mFPA40_0505",!B("PPARV")?0:getLong("mFPARV_0760"));

		// Total Payment
		long mFPA40_0510=setLong("mFPA40_0510",mFPA40_0500+mFPA40_0505);
		long mFPA40_0515=nsetLong("mFPA40_0515",mFPA40_0495-mFPA40_0415-mFPA40_0505);
	}
}
}
