/*
 * Computes the Section 280H worksheet. A threshold is derived from an input and a percentage. When
 * input 0330 is below that threshold, the limitation lines are filled; otherwise all of them are
 * set to zero. Both branches write every derived field, so no value from an earlier run remains.
 * P1120SH is set from the final line, 0520.
 */
using Dalraren.@base;
using System;

namespace Dalraren.Section280H
{

	public class Section280HCalc: TaxCalculation
	{
	  public override void docalc()
	  {
		addTitle("Section 280H Limitations for a Personal Service Corporation (PSC)");
		//**************************************************
		// 280H work sheet F112H 2011 Reference to definition of PSC. Section 448(d)(2)
		// Calculate text and total fields but not inputs which are in view.
		//**************************************************

		setBoolean("rbF1120SH",true);
		double value;
		double percentage;
		double appliedPercentage;

		long mF1120_0280A=getLong("mF112H_0300");
		value=getDouble("fF112H_0310");
		// 0320 = 0300 × 0310 / 100 with 0310 taken as a percent, so 50000 at 25 gives 12500.
		long mF1120_0270a=setLong("mF112H_0320", mF1120_0280A*value/100);


		long mF1120_0390a=getLong("mF112H_0330");
		long mF112H_0370a;
		long mF112H_0410a;
		long mF112H_0450a;
		long mF112H_0460a;
		long mF112H_0470a;
		long mF112H_0490a;
		long mF112H_0510a;
		long mF112H_0520a;
		// The limitation lines are computed only when 0330 is below the 0320 threshold; equal or
		// greater values zero them all.
		if (mF1120_0390a < mF1120_0270a)
		{
			long mF112H_0340a =getLong("mF112H_0340");
			long mF112H_0350a =getLong("mF112H_0350");
			long mF112H_0360a =getLong("mF112H_0360");
			mF112H_0370a =setLong("mF112H_0370", mF112H_0340a + mF112H_0350a+mF112H_0360a);

			long mF112H_0380a=getLong("mF112H_0380");
			long mF112H_0390a=getLong("mF112H_0390");
			long mF112H_0400a=getLong("mF112H_0400");
			mF112H_0410a=setLong("mF112H_0410", mF112H_0380a + mF112H_0390a+mF112H_0400a);

			// The percentage is 0370 × 100 / 0410 and is 0 when 0370 is zero, so 0370=30 and
			// 0410=40 give 75.
			percentage=setDouble("fF112H_0420",mF112H_0370a == 0 ? 0 : mF112H_0370a*100.0/mF112H_0410a);
			// The percentage is capped at 95, so 98 becomes 95 while 75 stays 75.
			appliedPercentage= setDouble("fF112H_0430",(double)Math.Min(percentage, 95));

			long mF112H_0440a=getLong("mF112H_0440");
			mF112H_0450a=setLong("mF112H_0450",mF112H_0440a*appliedPercentage/100);
			// 0460 is the smaller of the threshold 0320 and the scaled amount 0450.
			mF112H_0460a=setLong("mF112H_0460",(long)Math.Min(mF1120_0270a,mF112H_0450a));        
		

			mF112H_0470a=setLong("mF112H_0470",mF1120_0390a);
			long mF112H_0480a=getLong("mF112H_0480");
			// Integer division truncates, so 0470=1000 and 0480=3 give 333, and a zero 0480 yields
			// 0.
			mF112H_0490a=setLong("mF112H_0490",mF112H_0480a == 0 ? 0 : mF112H_0470a/mF112H_0480a);
			long mF112H_0500a=getLong("mF112H_0500");
			mF112H_0510a=setLong("mF112H_0510",mF112H_0490a*mF112H_0500a);
			mF112H_0520a=setLong("mF112H_0520",mF112H_0470a+mF112H_0510a);
		}
		else
		{
			mF112H_0370a =setLong("mF112H_0370", 0);
			mF112H_0410a =setLong("mF112H_0410", 0);
			percentage=setDouble("fF112H_0420",0);
			appliedPercentage= setDouble("fF112H_0430",0);
			mF112H_0450a=setLong("mF112H_0450",0);
			mF112H_0460a=setLong("mF112H_0460",0);
			mF112H_0470a=setLong("mF112H_0470",0);
			mF112H_0490a=setLong("mF112H_0490",0);
			mF112H_0510a=setLong("mF112H_0510",0);
			mF112H_0520a=setLong("mF112H_0520",0);
 		}

		// A zero or negative 0520, which includes the all-zero else branch, leaves the flag false.
		setBoolean("P1120SH", (mF112H_0520a<=0 ?false:true));

}
	}
}
