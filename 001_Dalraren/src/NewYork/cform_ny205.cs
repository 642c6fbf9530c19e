/*
 * Copies federal mF1041 keys onto the FIB lines and totals them into 0750 and 0850. Their
 * difference, through 0240 and 0280, goes to the static CalcTax with filing status 1. Later sums
 * build 0530 and 0610, and a single branch stores either an excess on 0620 and 0630 or a shortfall
 * on 0650. Last, it fills numbered rbFSTATE_n and sFSTATE_n slots that name PDF files.
 */
using System;
using Dalraren.@base;

namespace Dalraren.NewYork
{
public class cform_ny205 : TaxCalculation
{

  public cform_ny205() {}
  public override void docalc()
   {     
     this.addTitle("Form NY205 - Fiduciary Income Tax Return");
     this.setBoolean("rbFNYIT205",true);

     long mFNYFIB_0670=this.setLong("mFNYFIB_0670",this.getLong("mF1041_0310"));
     long mFNYFIB_0680=this.setLong("mFNYFIB_0680",this.getLong("mF1041_0320"));
     long mFNYFIB_0690=this.setLong("mFNYFIB_0690",this.getLong("mF1041_0330"));
     long mFNYFIB_0700=this.setLong("mFNYFIB_0700",this.getLong("mF1041_0340"));
     long mFNYFIB_0710=this.setLong("mFNYFIB_0710",this.getLong("mF1041_0350"));
     long mFNYFIB_0720=this.setLong("mFNYFIB_0720",this.getLong("mF1041_0360"));
     long mFNYFIB_0730=this.setLong("mFNYFIB_0730",this.getLong("mF1041_0370"));
     long mFNYFIB_0740=this.setLong("mFNYFIB_0740",this.getLong("mF1041_0390"));
     long mFNYFIB_0760=this.setLong("mFNYFIB_0760",this.getLong("mF1041_0420"));
     long mFNYFIB_0770=this.setLong("mFNYFIB_0770",this.getLong("mF1041_0430"));
     long mFNYFIB_0780=this.setLong("mFNYFIB_0780",this.getLong("mF1041_0440"));
     long mFNYFIB_0790=this.setLong("mFNYFIB_0790",this.getLong("mF1041_0450"));
     long mFNYFIB_0800=this.setLong("mFNYFIB_0800",this.getLong("mF1041_0460"));
     long mFNYFIB_0810=this.setLong("mFNYFIB_0810",this.getLong("mF1041_0490")+this.getLong("mF1041_0480"));
     long mFNYFIB_0820=this.setLong("mFNYFIB_0820",this.getLong("mF1041_0530"));
     long mFNYFIB_0830=this.setLong("mFNYFIB_0830",this.getLong("mF1041_0550"));
     long mFNYFIB_0840=this.setLong("mFNYFIB_0840",this.getLong("mF1041_0560"));
     // 0750 sums 0670 through 0740 and is mirrored on 0210. 0850 sums 0760 through 0840, and their
     // difference, 0860, is mirrored on 0240.
     long mFNYFIB_0750=this.setLong("mFNYFIB_0750",mFNYFIB_0670+mFNYFIB_0680+mFNYFIB_0690+mFNYFIB_0700+mFNYFIB_0710+mFNYFIB_0720+mFNYFIB_0730+mFNYFIB_0740);

     long mFNYFIB_0210=this.setLong("mFNYFIB_0210",mFNYFIB_0750);

     long mFNYFIB_0850=this.setLong("mFNYFIB_0850",mFNYFIB_0760+mFNYFIB_0770+mFNYFIB_0780+mFNYFIB_0790+mFNYFIB_0800+mFNYFIB_0810+mFNYFIB_0820+mFNYFIB_0830+mFNYFIB_0840);

     long mFNYFIB_0860=this.setLong("mFNYFIB_0860",mFNYFIB_0750-mFNYFIB_0850);

     long mFNYFIB_0240=this.setLong("mFNYFIB_0240",mFNYFIB_0860);

     long mFNYFIB_0250=this.getLong("mFNYFIB_0250");
     long mFNYFIB_0260=this.setLong("mFNYFIB_0260",mFNYFIB_0240+mFNYFIB_0250);

     long mFNYFIB_0270=this.getLong("mFNYFIB_0270");
     long mFNYFIB_0280=this.setLong("mFNYFIB_0280",mFNYFIB_0260+mFNYFIB_0270);
   
     // Status 1 selects the first bracket table. 0280 drives the brackets, and 0240 counts only
     // when 0280 is above 100000 and at most 150000.
     long mFNYFIB_0290=this.setLong("mFNYFIB_0290",CalcTax(1,mFNYFIB_0280,mFNYFIB_0240));

     long mFNYFIB_0300=this.getLong("mFNYFIB_0300");
     long mFNYFIB_0310=this.setLong("mFNYFIB_0310",mFNYFIB_0290+mFNYFIB_0300);

     long mFNYFIB_0320=this.getLong("mFNYFIB_0320");
     long mFNYFIB_0330=this.getLong("mFNYFIB_0330");
     long mFNYFIB_0340=this.setLong("mFNYFIB_0340",mFNYFIB_0310+mFNYFIB_0320-mFNYFIB_0330);

     long mFNYFIB_0350=this.getLong("mFNYFIB_0350");
     long mFNYFIB_0360=this.getLong("mFNYFIB_0360");
     long mFNYFIB_0370=this.setLong("mFNYFIB_0370",mFNYFIB_0340+mFNYFIB_0350+mFNYFIB_0360);

     long mFNYFIB_0380=this.getLong("mFNYFIB_0380");
     long mFNYFIB_0390=this.getLong("mFNYFIB_0390");
     long mFNYFIB_0400=this.getLong("mFNYFIB_0400");
     long mFNYFIB_0410=this.setLong("mFNYFIB_0410",mFNYFIB_0380+mFNYFIB_0390+mFNYFIB_0400);

     long mFNYFIB_0420=this.getLong("mFNYFIB_0420");
     long mFNYFIB_0430=this.setLong("mFNYFIB_0430",mFNYFIB_0410-mFNYFIB_0420);

     long mFNYFIB_0440=this.getLong("mFNYFIB_0440");
     long mFNYFIB_0450=this.setLong("mFNYFIB_0450",mFNYFIB_0430+mFNYFIB_0440);

     long mFNYFIB_0460=this.getLong("mFNYFIB_0460");
     long mFNYFIB_0470=this.setLong("mFNYFIB_0470",mFNYFIB_0450-mFNYFIB_0460);

     long mFNYFIB_0490=this.getLong("mFNYFIB_0490");
     long mFNYFIB_0500=this.getLong("mFNYFIB_0500");
     long mFNYFIB_0510=this.getLong("mFNYFIB_0510");
     long mFNYFIB_0520=this.getLong("mFNYFIB_0520");
     long mFNYFIB_0530=this.setLong("mFNYFIB_0530",mFNYFIB_0370+mFNYFIB_0470+mFNYFIB_0490+mFNYFIB_0500+mFNYFIB_0510+mFNYFIB_0520);
     long mFNYFIB_0540=this.getLong("mFNYFIB_0540");
     long mFNYFIB_0550=this.getLong("mFNYFIB_0550");
     long mFNYFIB_0560=this.setLong("mFNYFIB_0560",mFNYFIB_0540-mFNYFIB_0550);    
     long mFNYFIB_0570=this.getLong("mFNYFIB_0570");
     long mFNYFIB_0580=this.getLong("mFNYFIB_0580");
     long mFNYFIB_0590=this.getLong("mFNYFIB_0590");
     long mFNYFIB_0600=this.getLong("mFNYFIB_0600");
     long mFNYFIB_0610=this.setLong("mFNYFIB_0610",mFNYFIB_0560+mFNYFIB_0570+mFNYFIB_0580+mFNYFIB_0590+mFNYFIB_0600);
 
     long mFNYFIB_0620,mFNYFIB_0630,mFNYFIB_0650;
     mFNYFIB_0620=0;
     long mFNYFIB_0660=this.getLong("mFNYFIB_0660");
     long mFNYFIB_0640=this.getLong("mFNYFIB_0640");

     // When 0610 exceeds 0530 plus 0660, for example 0610=5000, 0530=3000 and 0660=500, the excess
     // of 1500 goes to 0620. 0630 is that excess less 0640, floored at 0: 0640=400 gives 1100, and
     // 0640=2000 gives 0. Otherwise, including equality, 0620 and 0630 are 0 and 0650 holds the
     // shortfall.
     if (mFNYFIB_0610>mFNYFIB_0530+mFNYFIB_0660)
      {
        mFNYFIB_0620=this.setLong("mFNYFIB_0620",mFNYFIB_0610-(mFNYFIB_0530+mFNYFIB_0660));
        mFNYFIB_0630=this.setLong("mFNYFIB_0630",mFNYFIB_0620-mFNYFIB_0640);
        if (mFNYFIB_0630<0)
         mFNYFIB_0630=this.setLong("mFNYFIB_0630",0);
        mFNYFIB_0650=this.setLong("mFNYFIB_0650",0);
      }
     else
      {
        mFNYFIB_0620=this.setLong("mFNYFIB_0620",0);
        mFNYFIB_0630=this.setLong("mFNYFIB_0630",0);
        mFNYFIB_0650=this.setLong("mFNYFIB_0650",mFNYFIB_0530+mFNYFIB_0660-mFNYFIB_0610);
      }

     long mFNYFIB_0900=this.setLong("mFNYFIB_0900",this.getLong("mFNYFIB_0870")+this.getLong("mFNYFIB_0880")+this.getLong("mFNYFIB_0890"));
     long mFNYFIB_0930=this.setLong("mFNYFIB_0930",this.getLong("mFNYFIB_0910")+this.getLong("mFNYFIB_0920"));
     long mFNYFIB_0940=this.setLong("mFNYFIB_0940",mFNYFIB_0900-mFNYFIB_0930);

     this.pFlag("PNYIT205",true);

     // Slot 1 always names the main PDF, and slot 2 names the second PDF only when rFNYFIC_0010A_0
     // is not null. The flag of the slot after the last filled one, slot 2 or slot 3, is then set
     // false.
     int n=1;

     this.setBoolean("rbFSTATE_"+n,true);
     this.setString("sFSTATE_"+n,"dny/fnyit205y9.pdf");
     n++;

     if (!this.isNull("rFNYFIC_0010A_0"))
       {
        this.setBoolean("rbFSTATE_"+n,true);
        this.setString("sFSTATE_"+n,"dny/fnyit205cy9.pdf");
        n++;
       }

     this.setBoolean("rbFSTATE_"+n,false);
   }

   /// <summary>
   /// Returns a whole-number tax. Statuses 1 or 3, 2 or 5, and 4 each have their own table, and for
   /// any other fs the bracket tax stays 0.
   /// </summary>
   public static long CalcTax(int fs, long inc, long nyagi)
    {
      long tax;
      tax=0;
      long taxable=inc;
      // Below 18 the amount becomes 0. Below 65000 it moves to the middle of its 50-wide band
      // through integer division, so 12345 becomes 12300+25=12325 and 18 becomes 25.
      if (taxable<18)
         taxable=0;
      else if (taxable<65000)
        taxable=(long) (((long)(inc/50))*50+25);

      // Adding 0.49 before the cast to long rounds up only positive fractions of 0.51 or more.
      // Each base is the tax at the top of the band below: 8000*0.04=320, 320+3000*0.045=455,
      // 455+2000*0.0525=560, 560+7000*0.059=973.
      if (fs==1       // Single
       || fs==3)      // Married Filing Separately
       {
        if (taxable==0) tax=0;

        else if (taxable<=8000)
          tax=(long) (taxable*0.04+0.49);

        else if (taxable<=11000)
          tax=(long) ((taxable-8000)*0.045+320+0.49);

        else if (taxable<=13000)
          tax=(long) ((taxable-11000)*0.0525+455+0.49);

        else if (taxable<=20000)
          tax=(long) ((taxable-13000)*0.059+560+0.49);

        else
          tax=(long) ((taxable-20000)*0.0685+973+0.49);
       }
      else if (fs==2       // Married Filing Jointly
       || fs==5)      // Qualifying Widow
       {
        // These bases follow the same rule: 640, then 640+270=910, 910+210=1120, and
        // 1120+826=1946.
        if (taxable==0) tax=0;

        else if (taxable<=16000)
          tax=(long) (taxable*0.04+0.49);

        else if (taxable<=22000)
          tax=(long) ((taxable-16000)*0.045+640+0.49);

        else if (taxable<=26000)
          tax=(long) ((taxable-22000)*0.0525+910+0.49);

        else if (taxable<=40000)
          tax=(long) ((taxable-26000)*0.059+1120+0.49);


        else
          tax=(long) ((taxable-40000)*0.0685+1946+0.49);
       }
      else if (fs==4)       // Head of House
       {
        // These bases follow the same rule: 440, then 440+180=620, 620+105=725, and 725+767=1492.
        if (taxable==0) tax=0;

        else if (taxable<=11000)
          tax=(long) (taxable*0.04+0.49);

        else if (taxable<=15000)
          tax=(long) ((taxable-11000)*0.045+440+0.49);

        else if (taxable<=17000)
          tax=(long) ((taxable-15000)*0.0525+620+0.49);

        else if (taxable<=30000)
          tax=(long) ((taxable-17000)*0.059+725+0.49);

        else
          tax=(long) ((taxable-30000)*0.0685+1492+0.49);
       }
      // Above 150000 the flat 0.0685 tax on the whole amount replaces the bracket tax. Above
      // 100000 the gap between the two is phased in by nyagi. For example, status 1 with 120000
      // and nyagi 125000 gives a bracket tax of 7823 and a flat tax of 8220; half of the 397 gap,
      // 198, is added, giving 8021.
      if (taxable>150000)
       {
         tax=(long) (taxable*0.0685+0.49);
       }
      else
      if (taxable>100000)
        {
         long t01=nyagi;
         long t02=taxable;
         long t03=(long) (t02*0.0685+0.49);
         long t04=tax;
         long t05=t03-t04;
         long t06=Math.Min(50000,t01-100000);
         if (t06<0) t06=0;
         double t09=t06/50000.0;
         long t08=(long) (t05*t09+0.49);
         long t10=t04+t08;
         tax= t10;

        }
      return tax;
    }

}
}
