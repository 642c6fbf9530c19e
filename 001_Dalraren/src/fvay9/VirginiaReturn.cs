/*
 * Runs the Virginia return. It sets field defaults, copies contact and signature values, and runs
 * one of the 760, 760PY or 763 calculations plus any selected schedules. It then lists the PDF
 * pages to print in numbered rbFSTATE_n and sFSTATE_n slots. The three main forms are kept
 * exclusive by clearing the other two flags after the chosen one runs, so rbFVA760 wins over 760PY
 * and 763, and 760PY wins over 763. CalcTax is a static bracket function that uses no stored
 * fields.
 */
using com.ms.vjsharp.util;

using Dalraren.@base;

namespace Dalraren.fvay9
{
    public class VirginiaReturn : TaxCalculation
    {
        public override void docalc()
        {
            setLong("mFVA60_FSIZE", 5);
            setLong("mFVA60_FMULT", 100);

            setBoolean("rbF1040_SOXML", false);

            setString("sFVA60_0325F1L25" ,getString("rEMAIL"));
            setString("sFVA60_0325F26L39",getString("sFSUM_0190"));
            setLong("mFVA60_0330F1L12" ,getLong("mF8879_0020"));
            setLong("mFVA60_0330F13L12",getLong("mF8879_0050"));
            // The email goes in only when rbFPREP is set; otherwise the field is blanked.
            if(B("rbFPREP"))setString("sFVA60_0330F25L25",getString("rEMAIL"));
            else setString("sFVA60_0330F25L25","");
            // This stores the field name sFSUM_0190 itself, not its value.
            setString("vsFVA60_0325F26L39", "sFSUM_0190");

            addTitle("Virginia State Taxes");

            if(DalraRenApplet.ini.isTest()){
              setString("stateF1040_0087S","VA");
            }else{
              setString("stateF1040_0087S","VA");
            }


            // rbFVASCHMD and rbFVASCHNC are cleared before the form calculations, so the later
            // checks on them pass only if one of those calculations sets them again.
            setBoolean("rbFVASCHMD",false);
            setBoolean("PVAMD",false);
            setBoolean("rbFVASCHNC",false);
            setBoolean("PVANC",false);
            // stateCallCount is the next free page slot, starting at 1.
            int stateCallCount=1;
            if(B("rbFVA760")){
              CallSub(new Va760Form());
              setBoolean("rbFVA760PY",false);
              setBoolean("rbFVA763",false);
              setBoolean("PVA760PY",false);
              setBoolean("PVA763",false);
            }else{
              setBoolean("rbFVA760",false);
              setBoolean("PVA760",false);
            }
            // This check runs after the 760 branch, which has already cleared rbFVA760PY when 760
            // is selected.
            if(B("rbFVA760PY")){
              CallSub(new Va760Payment());
              setBoolean("rbFVA760",false);
              setBoolean("PVA760",false);
              setBoolean("rbFVA763",false);
              setBoolean("PVA763",false);
            }else{
              setBoolean("rbFVA760PY",false);
              setBoolean("PVA760PY",false);
            }
            if(B("rbFVA763")){
              CallSub(new Va763Form());
              setBoolean("rbFVA760PY",false);
              setBoolean("rbFVA760",false);
              setBoolean("PVA760PY",false);
              setBoolean("PVA760",false);
            }else{
              setBoolean("rbFVA763",false);
              setBoolean("PVA763",false);
            }
            // Each optional schedule runs only when its flag is set; otherwise its page flag is
            // set false.
            if(B("rbFVA1099MISC")){
              CallSub(new c1099misc());
            }else{
              setBoolean("PVA99",false);
            }
            if(B("rbFVA1099G")){
              CallSub(new Virginia1099G());
            }else{
              setBoolean("PVA9G",false);
            }
            if(B("rbFVASCHNC")){
              CallSub(new cvanc());
            }else{
              setBoolean("PVANC",false);
            }
            if(B("rbFVASCHMD")){
              CallSub(new cvamd());
            }else{
              setBoolean("PVAMD",false);
            }


            if(B("rbFVASCHOSC")){
              CallSub(new cvaschosc());
            }else{
              setBoolean("PVAOC",false);
            }
            // The federal-schedule pass runs when Schedule A is selected or when any of the listed
            // federal page flags is on.
            if(B("rbFSCHA")||B("PSCHC")||B("P2106")||B("P2106S")||B("P2106Z")||B("P2106ZS")||B("PSCHF")){
              CallSub(new cvaschfed());
            }
            // Forms add their PDF paths in this fixed order. For example, 760 together with the
            // credit pages fills slots 1 and 2, then slots 3 to 8.
            if(B("PVA760")){
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fva760_1y9.pdf");
              stateCallCount++;
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fva760_2y9.pdf");
              stateCallCount++;
            }
            if(B("PVA760PY")){
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fva760py_1y9.pdf");
              stateCallCount++;
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fva760py_2y9.pdf");
              stateCallCount++;
            }
            if(B("PVA763")){
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fva763_1y9.pdf");
              stateCallCount++;
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fva763_2y9.pdf");
              stateCallCount++;
            }
            // Adjustment and NPY pages are split in two, and each half is added when any of its
            // part flags is on.
            if(B("PVA760ADJP1")||B("PVA760ADJP2")||B("PVA760ADJP3")){
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fvaadj_1y9.pdf");
              stateCallCount++;
            }
            if(B("PVA760ADJP4")||B("PVA760ADJP5")||B("PVA760ADJP6")){
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fvaadj_2y9.pdf");
              stateCallCount++;
            }
            if(B("PVANPYP1")||B("PVANPYP2")||B("PVANPYP3")){
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fvanpy_1y9.pdf");
              stateCallCount++;
            }
            if(B("PVANPYP4")||B("PVANPYP5")){
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fvanpy_2y9.pdf");
              stateCallCount++;
            }
            if(B("PVACR")){
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fvacr_1y9.pdf");
              stateCallCount++;
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fvacr_2y9.pdf");
              stateCallCount++;
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fvacr_3y9.pdf");
              stateCallCount++;
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fvacr_4y9.pdf");
              stateCallCount++;
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fvacr_5y9.pdf");
              stateCallCount++;
              setBoolean("rbFSTATE_"+stateCallCount,true);
              setString("sFSTATE_"+stateCallCount,"dva/fvacr_6y9.pdf");
              stateCallCount++;
            }

           // Marks the first unused slot as false, for example slot 9 in the 760 and credit
           // example.
           setBoolean("rbFSTATE_"+stateCallCount,false);
        }

         /// <summary>
         /// Applies four brackets to a taxable amount and treats anything under 25 as zero. Each
         /// added constant is the tax at that bracket's start: 3000 × 0.02 = 60, 60 + 2000 × 0.03 =
         /// 120, and 120 + 12000 × 0.05 = 720. For example, 4000 gives 1000 × 0.03 + 60 + 0.49 =
         /// 90.49 before Utilities.doubleToLong converts it.
         /// </summary>
         public static long CalcTax(long inc){
           long tax = 0;
           long actTaxInc = inc;
           if( actTaxInc < 25 )
             actTaxInc = 0;
           if( actTaxInc <= 0 )
             tax = 0;
           else if( actTaxInc <= 3000 )
             tax = Utilities.doubleToLong(actTaxInc*0.02+0.49);
           else if( actTaxInc <= 5000 )
             tax = Utilities.doubleToLong((actTaxInc-3000)*0.03+60+0.49);
           else if( actTaxInc <= 17000 )
             tax = Utilities.doubleToLong((actTaxInc-5000)*0.05+120+0.49);
           else
             tax = Utilities.doubleToLong((actTaxInc-17000)*0.0575+720+0.49);
            return tax;
         }
    }
}
