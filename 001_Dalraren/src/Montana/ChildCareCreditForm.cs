/*
 * Computes a reduced amount from mFMT2M_0015: the sum of mFMT02_0565 and mFMT02_1025 is stored in
 * mFMT2M_0020, and when it is 18000 or more half of the excess over 18000 is subtracted, each step
 * being stored. Below 18000 the amount passes through unchanged, and PMT2M is set whenever the
 * result is positive.
 */
namespace Dalraren.Montana{
using java.util;
using Dalraren.@base;
using com.ms.vjsharp.util;
using com.ms.vjsharp.cor;
using java.lang;
public class ChildCareCreditForm:TaxCalculation
{
//-----------------------------------------------
 public override void docalc() {

addTitle("Montana Child and Dependent Care Expense Deduction");
  setBoolean("rbFMT2441M",true);
  
	  
  long
    mFMT2M_0010    =getLong("mFMT2M_0010"),
    mFMT2M_0015    =getLong("mFMT2M_0015"),
    mFMT2M_0020    =setLong("mFMT2M_0020",
        getLong("mFMT02_0565")+
        getLong("mFMT02_1025")
	);
  long mFMT2M_0025,mFMT2M_0030,mFMT2M_0035,mFMT2M_0040;        
  // Example: a sum of 20000 takes the else branch, giving 0030 = 2000, 0035 = 1000 and 0040 = 0015
  // minus 1000.
  if (mFMT2M_0020 < 18000L) {
  setBoolean("PMT2M",(mFMT2M_0015>0?1:0)!=0);
  mFMT2M_0025    =setLong("mFMT2M_0025",0L);
  mFMT2M_0030    =setLong("mFMT2M_0030",0L);
  mFMT2M_0035    =setLong("mFMT2M_0035",0L);
  mFMT2M_0040    =setLong("mFMT2M_0040",mFMT2M_0015);
  } else {
  mFMT2M_0025    =setLong("mFMT2M_0025",18000L);
  mFMT2M_0030    =nsetLong("mFMT2M_0030",mFMT2M_0020-mFMT2M_0025);
  mFMT2M_0035    =setLong("mFMT2M_0035",
                                           mFMT2M_0030*.50f);
  mFMT2M_0040    =nsetLong("mFMT2M_0040",mFMT2M_0015-mFMT2M_0035);
  setBoolean("PMT2M",(mFMT2M_0040>0?1:0)!=0);
  }

 }
}// End class
}
