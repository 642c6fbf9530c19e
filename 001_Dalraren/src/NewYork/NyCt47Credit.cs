/*
 * Fills a credit worksheet in one pass, reading entered lines with getLong and storing each
 * derived line with setLong or nsetLong. The returned locals feed the later steps. A ratio on 0140
 * scales the sum of 0150 and 0160, and a fraction on 0210, driven by 0190, then removes part of
 * that amount. What is left is limited by a figure computed from the NY-20 keys mFNY20_0190 and
 * mFNY20_1120, and the result is written back to mFNY20_1420.
 */
using System;
using Dalraren.@base;

namespace Dalraren.NewYork
{
public class NyCt47Credit : TaxCalculation
{
  public override void docalc()
   {
    this.setBoolean("rbFNYCT47",true );
    long mFNY47_0070=this.getLong("mFNY47_0070");
    long mFNY47_0080=this.getLong("mFNY47_0080");
    long mFNY47_0090=this.setLong("mFNY47_0090",mFNY47_0070+ mFNY47_0080);

    long mFNY47_0100=this.getLong("mFNY47_0100");
    long mFNY47_0110=this.nsetLong("mFNY47_0110",mFNY47_0090-mFNY47_0100);

    long mFNY47_0120,mFNY47_0130;
    double fFNY47_0140;

    // When 0110 is zero or less, the ratio is 1.00. Otherwise, for example with 0070=6000,
    // 0080=4000 and 0100=2000, 0090 is 10000, 0110 is 8000, 0120 is 4000, 0130 is 6000 and 0140 is
    // 0.6.
    if (mFNY47_0110<=0)
     {
      mFNY47_0120=this.setLong("mFNY47_0120",0);
      mFNY47_0130=this.setLong("mFNY47_0130",0);
      fFNY47_0140=this.setDouble("fFNY47_0140",1.00);
     }
    else
     {
      mFNY47_0120=this.setLong("mFNY47_0120",mFNY47_0110*0.50);
      mFNY47_0130=this.setLong("mFNY47_0130",mFNY47_0100+mFNY47_0120);
      fFNY47_0140=this.setDouble("fFNY47_0140",mFNY47_0130*1.0/mFNY47_0090);
     }

    long mFNY47_0150=this.getLong("mFNY47_0150");
    long mFNY47_0160=this.getLong("mFNY47_0160");
    long mFNY47_0170=this.setLong("mFNY47_0170",mFNY47_0150+ mFNY47_0160);

    long mFNY47_0180=this.setLong("mFNY47_0180", mFNY47_0170*fFNY47_0140);

    long mFNY47_0190=this.getLong("mFNY47_0190");

    // Math.Min caps 0200 at 100000, so 0210 comes to at most 1.0. For example, 0190=250000 gives
    // 50000 and a fraction of 0.5, and 0180=1200 then gives 0220=600 and 0230=600.
    long mFNY47_0200=this.nsetLong("mFNY47_0200",Math.Min(mFNY47_0190-200000, 100000));

    double fFNY47_0210=this.setDouble("fFNY47_0210",mFNY47_0200/100000.0);
    long mFNY47_0220=this.setLong("mFNY47_0220",mFNY47_0180*fFNY47_0210);

    long mFNY47_0230=this.nsetLong("mFNY47_0230",mFNY47_0180-mFNY47_0220);


    long mFNY47_0240=this.getLong("mFNY47_0240");

    long mFNY47_0250=this.setLong("mFNY47_0250",mFNY47_0230+ mFNY47_0240);
    long mFNY47_0260;

    long mFNY47_0390=this.getLong("mFNY47_0390");
    // The amount on 0400 is subtracted from 0390 on the next line.
    long mFNY47_0400=this.getLong("mFNY47_0400");
    long mFNY47_0410=this.nsetLong("mFNY47_0410",mFNY47_0390-mFNY47_0400);

    long mFNY47_0420=this.getLong("mFNY47_0420");
    long mFNY47_0430=this.setLong("mFNY47_0430",mFNY47_0410+ mFNY47_0420);

    // 0260 is declared above but assigned only here, once 0390 through 0430 exist.
    mFNY47_0260=this.setLong("mFNY47_0260", mFNY47_0430);
    long mFNY47_0270=this.setLong("mFNY47_0270",mFNY47_0250-mFNY47_0260);

    long mFNY47_0280=this.setLong("mFNY47_0280",this.getLong("mFNY20_0190"));
    long mFNY47_0290=this.getLong("mFNY47_0290");
    long mFNY47_0300=this.nsetLong("mFNY47_0300",mFNY47_0280-mFNY47_0290);
    long mFNY47_0310=this.setLong("mFNY47_0310",this.getLong("mFNY20_1120"));

    long mFNY47_0320=this.nsetLong("mFNY47_0320",mFNY47_0300-mFNY47_0310);

    // 0330 is the smaller of 0270 and 0320, and 0340 keeps the part of 0270 left over.
    long mFNY47_0330=this.nsetLong("mFNY47_0330",Math.Min(mFNY47_0270, mFNY47_0320));
    this.setLong("mFNY20_1420",mFNY47_0330);

    long mFNY47_0340 = this.nsetLong("mFNY47_0340",mFNY47_0270-mFNY47_0330);


    long mFNY47_0350=this.setLong("mFNY47_0350",Math.Min(mFNY47_0230, mFNY47_0340));

    long mFNY47_0360=this.getLong("mFNY47_0360");
    long mFNY47_0370=this.getLong("mFNY47_0370");
    long mFNY47_0380=this.setLong("mFNY47_0380",(mFNY47_0340-mFNY47_0360-mFNY47_0370));
    this.setBoolean("PNY47",(mFNY47_0330!=0 || mFNY47_0340!=0));


   }
}
}
