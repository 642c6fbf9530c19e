/*
 * Computes a Schedule GL credit. Eight line pairs each contribute the smaller amount to 0300. The
 * share 0820/0830, scaled by 1,000,000, sets how much of the smaller of 0310 and 0320 remains in
 * 0350. The credit 0370 is the lesser of 0350 and 0300 × .0307. Column totals 0740–0810 are stored
 * alongside.
 */
using System;
using Dalraren.@base;

namespace Dalraren.fpay9
{
public class PaScheduleGlCalc : TaxCalculation
{
	public override void docalc()
	{
		setBoolean("rbFPA40SCHGL",true);

		long mFPAGL_0740=setLong("mFPAGL_0740",getLongTotal("mFPAGL_","0390,0480,0570,0660"));
		long mFPAGL_0750=setLong("mFPAGL_0750",getLongTotal("mFPAGL_","0400,0490,0580,0670"));
		long mFPAGL_0760=setLong("mFPAGL_0760",getLongTotal("mFPAGL_","0410,0500,0590,0680"));
		long mFPAGL_0770=setLong("mFPAGL_0770",getLongTotal("mFPAGL_","0420,0510,0600,0690"));
		long mFPAGL_0780=setLong("mFPAGL_0780",getLongTotal("mFPAGL_","0430,0520,0610,0700"));
		long mFPAGL_0790=setLong("mFPAGL_0790",getLongTotal("mFPAGL_","0440,0530,0620,0710"));
		long mFPAGL_0800=setLong("mFPAGL_0800",getLongTotal("mFPAGL_","0450,0540,0630,0720"));
		long mFPAGL_0810=setLong("mFPAGL_0810",getLongTotal("mFPAGL_","0460,0550,0640,0730"));
		long mFPAGL_0080=setLong("mFPAGL_0080",Math.Min(getLong("mFPAGL_0060"),getLong("mFPAGL_0070")));
		long mFPAGL_0110=setLong("mFPAGL_0110",Math.Min(getLong("mFPAGL_0090"),getLong("mFPAGL_0100")));
		long mFPAGL_0140=setLong("mFPAGL_0140",Math.Min(getLong("mFPAGL_0120"),getLong("mFPAGL_0130")));
		long mFPAGL_0170=setLong("mFPAGL_0170",Math.Min(getLong("mFPAGL_0150"),getLong("mFPAGL_0160")));
		long mFPAGL_0200=setLong("mFPAGL_0200",Math.Min(getLong("mFPAGL_0180"),getLong("mFPAGL_0190")));
		long mFPAGL_0230=setLong("mFPAGL_0230",Math.Min(getLong("mFPAGL_0210"),getLong("mFPAGL_0220")));
		long mFPAGL_0260=setLong("mFPAGL_0260",Math.Min(getLong("mFPAGL_0240"),getLong("mFPAGL_0250")));
		long mFPAGL_0290=setLong("mFPAGL_0290",Math.Min(getLong("mFPAGL_0270"),getLong("mFPAGL_0280")));
		long mFPAGL_0300=setLong("mFPAGL_0300",mFPAGL_0080+mFPAGL_0110+mFPAGL_0140+mFPAGL_0170+mFPAGL_0200+mFPAGL_0230+mFPAGL_0260+mFPAGL_0290);
		long mFPAGL_0310=getLong("mFPAGL_0310");
		long mFPAGL_0320=getLong("mFPAGL_0320");
		long mFPAGL_0330=setLong("mFPAGL_0330",Math.Min(mFPAGL_0310,mFPAGL_0320));
		long mFPAGL_0820=setLong("mFPAGL_0820",mFPAGL_0300);
		long mFPAGL_0830=setLong("mFPAGL_0830",getLongTotal("mFPAGL_","0070,0100,0130,0160,0190,0220,0250,0280"));
		double mFPAGL_0840L7=setDouble("mFPAGL_0840L7",(mFPAGL_0830!=0) ?mFPAGL_0820*1000000.0/mFPAGL_0830:0);
		double mFPAGL_0850L7=nsetDouble("mFPAGL_0850L7",1000000-mFPAGL_0840L7);
		long mFPAGL_0860=setLong("mFPAGL_0860",mFPAGL_0330*mFPAGL_0850L7/1000000);

		long mFPAGL_0340=setLong("mFPAGL_0340",mFPAGL_0860);
		long mFPAGL_0350=nsetLong("mFPAGL_0350",mFPAGL_0330-mFPAGL_0340);

		// Unlike the PA-40 tax line, no .5 is added before storing.
		long mFPAGL_0360=setLong("mFPAGL_0360",mFPAGL_0300*.0307);
		long mFPAGL_0370=setLong("mFPAGL_0370",Math.Min(mFPAGL_0350,mFPAGL_0360));
		
		setBoolean("PPAGL",(mFPAGL_0370==0 ? false : true))  ;
	}
}
}
