/*
 * Builds the state return in several stages. docalc fills the e-file and preparer fields, picks
 * one main form from the rbFNYIT flags, and runs that form's sub-calculation. It then runs any
 * optional attached calculations and reads P flags to build a numbered list of PDFs. The main form
 * is chosen by a fixed priority: each branch reads flags that earlier branches may have cleared.
 * The static CalcTax, CalcNYCTax and the two household credit helpers are table lookups on an fs
 * code, a count and an income, and they share no state with docalc.
 */
namespace Dalraren.NewYork {
	using System;
	public class NewYorkReturn:Dalraren.@base.TaxCalculation{
		public override void docalc(){

			addTitle("New York State Taxes");

			// With rbFPREP set, the 0330 block gets the email and checks and the 0325 flags are
			// cleared. Otherwise the reverse happens, so only one of the two blocks is filled.
			if(B("rbFPREP")){
				setString("sFNY40_0300F1L10","TAXSOFTPRO");
				setBoolean("rbFNY40_0325F1",false);
				setBoolean("rbFNY40_0325F2",false);
				if(!B("")){
					addError("This is required for E-file","rbFNY40_0330F1");
				}
				// The email falls back to rEMAIL when empty. The second isNull check reports an
				// error only if rEMAIL was empty too.
				if(isNull("sFNY40_0330F6L75")){
					setString("sFNY40_0330F6L75",getString("rEMAIL"));
				}
				if(isNull("sFNY40_0330F6L75")){
					addError("This is required for E-file","sFNY40_0330F6L75");
				}
			}else{
				setString("sFNY40_0300F1L10","TAXSOFTWAR");
				if(!B("")){
					addError("This is required for E_file","rbFNY40_0325F1");
				}
				if(B("rbF1040_FS2") && !B("")){ 
					addError("This is required for E_file","rbFNY40_0325F2");
				}
				if(isNull("sFNY40_0325F6L75")){
					setString("sFNY40_0325F6L75",getString("rEMAIL"));
				}
				if(isNull("sFNY40_0325F6L75")){
					addError("This is required for E-file","sFNY40_0325F6L75");
				}
				setBoolean("rbFNY40_0330F1",false);
			}

			setString("sFNY40_0300F11L31",getString("rFPREP_1340"));
			setString("telFNY40_0300F42L10",getString("telFPREP_1420"));
			setString("sFNY40_0300F52L13",getString("chFPREP_1338"));

			setBoolean("rbFNY40_0315F1",B("rbF1040_0035"));
			// These fields receive the names of the summary fields as text, not their values,
			// unlike the getString copies above.
			setString("vdFNY40_0310F1L8","dFSUM_1150");
			setString("vsFNY40_0310F9L4","sFSUM_1160");
			setString("vsFNY40_0310F13L1","sFSUM_0280");
			setString("vsFNY40_0310F14L50","sFSUM_0190");

			setBoolean("rbFNY40_BREAKFORMS", false);
			setBoolean("rbFNY40_PACKEDFORMS", true);

			setString("zipFST_0100", strip(getString("zipF1040_0087"),"0123456789"));
			setLong("mFNY40_FSIZE",5);
			setLong("mFNY40_FMULT",100);
			setString("sFST_0120","");
			setString("sFST_0125","");
			setString("sFST_0126","");
		    // Both branches store the same value, so the result does not depend on isTest.
		    if(Dalraren.@base.DalraRenApplet.ini.isTest()){
			  setString("stateF1040_0087S", "NY");
		    }else{
			  setString("stateF1040_0087S", "NY"); 
		    }

			// c9x is the next free rbFSTATE_/sFSTATE_ slot. Slots are filled from 1 upward with no
			// gaps.
			int c9x = 1;
			// The test reads PNY370, not rbFNYIT370. A run with only rbFNYIT370 set therefore also
			// sets rbFNYIT150 here, and the 370 branch below clears it again.
			if(!B("PNY370") && !B("rbFNYIT150") && 
			   !B("PNY150") && !B("rbFNYIT203") && !B("PNY203") && !B("rbFNYIT201") && !B("PNY201")){ // form 150 must be level one form
			   setBoolean("rbFNYIT150",true);
			}

			// The four main-form branches run in the order 370, 150, 201, 203. Each branch that
			// runs clears the other forms' rb and P flags, so the earliest selected form wins and
			// at most one sub-calculation runs. For example, with rbFNYIT150 and rbFNYIT203 both
			// set, only NewYorkIt150Form runs.
			if(B("rbFNYIT370")){
				setBoolean("PNY370", true);
				setBoolean("rbFNYIT150", false);
				setBoolean("PNY150",false);
				setBoolean("rbFNYIT203",false);
				setBoolean("PNY203",false);
				setBoolean("rbFNYIT201",false);
				setBoolean("PNY201",false);
		          CallSub(new NewYorkIt370Calc());
			}else{
				setBoolean("PNY370", false);
			}

			if(B("rbFNYIT150")){
				setBoolean("PNY370", false);
				setBoolean("rbFNYIT370", false);
				setBoolean("rbFNYIT150", true);
				setBoolean("PNY150", true);
				setBoolean("rbFNYIT203", false);
				setBoolean("PNY203", false);
				setBoolean("rbFNYIT201", false);
				setBoolean("PNY201", false);
		          CallSub(new NewYorkIt150Form());
			}else{
				// Clearing PNY150 here keeps an unselected form out of the PDF list below.
				setBoolean("PNY150", false);
			}

			if(B("rbFNYIT201")){
				setBoolean("PNY370", false);
				setBoolean("rbFNYIT370", false);
				setBoolean("rbFNYIT150", false);
				setBoolean("PNY150", false);
				setBoolean("rbFNYIT203", false);
				setBoolean("PNY203", false);
				setBoolean("rbFNYIT201", true);
				setBoolean("PNY201", true);
		          CallSub(new NewYorkIt201Form());
			}else{
				setBoolean("PNY201", false);
			}

			if(B("rbFNYIT203")){
				setBoolean("PNY370", false);
				setBoolean("rbFNYIT370", false);
				setBoolean("rbFNYIT150", false);
				setBoolean("PNY150", false);
				setBoolean("rbFNYIT203", true);
				setBoolean("PNY203", true);
				setBoolean("rbFNYIT201", false);
				setBoolean("PNY201", false);
		          CallSub(new NewYorkIt203Return());
			}else{
				setBoolean("PNY203", false);
			}

			// These optional calculations run whichever main form was chosen. When a flag is off,
			// its P flag is cleared instead.
			if(B("rbFNY1099")){
		          CallSub(new cny1099misc());
			}else{
				setBoolean("PNY99", false);
			}

			if(B("rbFNYW2GCWT")){
		          CallSub(new NewYorkW2GcwtForm());
			}else{
				setBoolean("PNYWT", false);
			}

			if(B("rbFNYIT280")){
		          CallSub(new NewYorkIt280Calc());
			}else{
				setBoolean("PNY280", false);
			}

			if(B("rbFNYIT21059")){
		          CallSub(new NyIt21059Calculation());
			}else{
				setBoolean("PNY2105", false);
			}

			// Each set P flag claims the next slot in this fixed order. For example, with only
			// PNY201 and PNY203 set, slot 1 holds fnyit201y9.pdf, slot 2 holds fnyit203y9.pdf, and
			// c9x ends at 3.
			if(B("PNY150")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit150y9.pdf"); 
				c9x ++;
			}
			if(B("PNY201")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit201y9.pdf"); 
				c9x ++;
			}
			if(B("PNY21A")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit201atty9.pdf"); 
				c9x ++;
			}
			if(B("PNY203")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit203y9.pdf"); 
				c9x ++;
			}
			if(B("PNY23A")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit203atty9.pdf"); 
				c9x ++;
			}
			// Either flag adds the single fnyit203by9.pdf entry, and it is added only once.
			if(B("PNY23BA") || B("PNY23BB")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit203by9.pdf"); 
				c9x ++;
			}
			if(B("PNYIT203C")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit203cy9.pdf"); 
				c9x ++;
			}
			if(B("PNY112C")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit112cy9.pdf"); 
				c9x ++;
			}
			if(B("PNY112R")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit112ry9.pdf"); 
				c9x ++;
			}
			if(B("PNY212")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit212y9.pdf"); 
				c9x ++;
			}
			if(B("PNY213")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit213y9.pdf"); 
				c9x ++;
			}
			if(B("PNY13A")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit213atty9.pdf"); 
				c9x ++;
			}
			if(B("PNY214")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit214y9.pdf"); 
				c9x ++;
			}
			if(B("PNY215")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit215y9.pdf"); 
				c9x ++;
			}
			if(B("PNY216")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit216y9.pdf"); 
				c9x ++;
			}
			if(B("PNY217")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit217y9.pdf"); 
				c9x ++;
			}
			if(B("PNY219")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit219y9.pdf"); 
				c9x ++;
			}
			if(B("PNY220")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit220y9.pdf"); 
				c9x ++;
			}
			if(B("PNY230")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit230y9.pdf"); 
				c9x ++;
			}
			if(B("PNY249")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit249y9.pdf"); 
				c9x ++;
			}
			if(B("PNY258")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit258y9.pdf"); 
				c9x ++;
			}
			if(B("PNY272")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit272y9.pdf"); 
				c9x ++;
			}
			if(B("PNYIT280")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit280y9.pdf"); 
				c9x ++;
			}
			if(B("PNYIT360")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit3601y9.pdf"); 
				c9x ++;
			}
			if(B("PNYIT370")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit370y9.pdf"); 
				c9x ++;
			}
			if(B("PNY2105")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit21059y9.pdf"); 
				c9x ++;
			}
			if(B("PNY135")) { 
				setBoolean("rbFSTATE_" + c9x, true);
				setString("sFSTATE_" + c9x, "dny/fnyit135y9.pdf"); 
				c9x ++;
			}

		// The value is split at its first space: the text after it goes to sFST_0105 and the text
		// before it to sFST_0110, so "AB CD" gives "CD" and "AB". The value must contain a space;
		// with none, IndexOf gives -1 and Substring(0, -1) throws.
		string s = getString("chFST_9110");
		if(!B("PNY370")){
			setString("sFST_0105", s.Substring(s.IndexOf(' ') + 1));
			setString("sFST_0110", s.Substring(0, s.IndexOf(' ')));
		}else{
			setString("sFST_0105", "");
			setString("sFST_0110", "");
		}

		// The slot just after the last filled one is set to false. Slots beyond it are not
		// touched.
		setBoolean("rbFSTATE_" + c9x, false);

	} // end docalc


	/// <summary>
	/// Returns whole-dollar tax from a bracket schedule chosen by fs: 1 and 3 share one, 2 and 5
	/// share one, and 4 has its own. Any other fs gives 0 before the high-income step. Income under
	/// 18 counts as 0, and income under 65000 is moved to the middle of its 50-wide band, so 12345
	/// becomes 12300 + 25 = 12325.
	/// </summary>
	public static long CalcTax(int fs, long inc, long nyagi){
		long t = 0; // TAX
		long i = inc;
		if(i < 18) i = 0;		
		else if(i < 65000) i = inc/50*50+25;
		// Each bracket adds its rate on the excess to the tax at the bracket floor, and adding .49
		// before the cast rounds to whole dollars. Example: fs=1, inc 10012 gives i = 10025 and t
		// = 2025*.045 + 320 + .49 = 411.615, so 411.
		if(fs == 1 || fs == 3){
		   if(i == 0) t = 0;
		   else if(i <=  8000){ t = (long)(i*.04+.49);}
		   else if(i <= 11000){ t = (long)((i-8000)*.045+320.0+.49);} 
		   else if(i <= 13000){ t = (long)((i-11000)*.0525+455.0+.49);}
		   else if(i <= 20000){ t = (long)((i-13000)*.059+560.0+.49);} 
		   else { t = (long)((i-20000)*.0685+973.0+.49);}
		} else if(fs == 2 || fs == 5) {
		   if(i == 0) t = 0;
		   else if(i <= 16000){ t = (long)(i*.04+.49);} 
		   else if(i <= 22000){ t = (long)((i-16000)*.045+640.0+.49);} 
		   else if(i <= 26000){ t = (long)((i-22000)*.0525+910.0+.49);} 
		   else if(i <= 40000){ t = (long)((i-26000)*.059+1120.0+.49);}
		   else { t = (long)((i-40000)*.0685+1946.0+.49);}
		} else if(fs == 4) {
		   if(i == 0) t = 0;
		   else if(i <= 11000){ t = (long)(i*.04+.49);} 
		   else if(i <= 15000){ t = (long)((i-11000)*.045+440.0+.49);} 
		   else if(i <= 17000){ t = (long)((i-15000)*.0525+620.0+.49);} 
		   else if(i <= 30000){ t = (long)((i-17000)*.059+725.0+.49);}
		   else { t = (long)((i-30000)*.0685+1492.0+.49);}
		}
		// Above 150000, a flat 6.85% of inc replaces the bracket tax, so 200000 gives 13700.
		if(inc > 150000){
		    t = (long)(inc*.0685 +.49);
		} else if(inc > 100000) {
		    // Between 100000 and 150000, the gap between the bracket tax and the flat-rate tax is
		    // added in proportion to how far nyagi (not inc) is above 100000, capped at 50000 and
		    // floored at 0. Example: fs=1, inc = nyagi = 120000 gives t 7823, tt 8220, td 397, p
		    // 0.4 and ttt 159, so the result is 7982.
		    long nagi = nyagi;
		    long inc1 = inc;
		    long tt = (long)(inc1*.0685 +.49);
		    long t1 = t;
		    long td = tt - t1; if(td<0) td = 0;
		    long tmm = Math.Min(50000, nagi-100000); if(tmm<0) tmm = 0;
		    double p = tmm/50000.0; 
		    long ttt = (long)(td*p +.49);
            long t2 = t1 + ttt;
            t = t2;
		}
		return t;
	}
	/// <summary>
	/// Uses the same fs grouping and bracket layout as CalcTax with its own rates, but no band
	/// rounding and no high-income step; negative income counts as 0. Example: fs=2, inc 30000
	/// gives 8400*.03534 + 628 + .49 = 925.346, so 925.
	/// </summary>
	public static long CalcNYCTax(int fs, long inc){
		long t = 0; // TAX
		long i = inc;
		if(i < 0) i = 0;		
		if(fs == 1 || fs == 3){
		   if(i == 0) t = 0;
		   else if(i <=  12000){ t = (long)(i*.02907+.49);}
		   else if(i <=  25000){ t = (long)((i-12000)*.03534+349.0+.49);}
		   else if(i <=  50000){ t = (long)((i-25000)*.03591+808.0+.49);}
		   else { t = (long)((i-50000)*.03648+1706.0+.49);}
		} else if(fs == 2 || fs == 5) {
		   if(i == 0) t = 0;
		   else if(i <= 21600){ t = (long)(i*.02907+.49);} 
		   else if(i <= 45000){ t = (long)((i-21600)*.03534+628.0+.49);}
		   else if(i <= 90000){ t = (long)((i-45000)*.03591+1455.0+.49);}
		   else { t = (long)((i-90000)*.03648+3071.0+.49);}
		} else if(fs == 4) {
		   if(i == 0) t = 0;
		   else if(i <= 14400){ t = (long)(i*.02907+.49);} 
		   else if(i <= 30000){ t = (long)((i-14400)*.03534+419.0+.49);} 
		   else if(i <= 60000){ t = (long)((i-30000)*.03591+970.0+.49);}
		   else { t = (long)((i-60000)*.03648+2047.0+.49);}
		}
		return t;
	}

	/// <summary>
	/// The credit is 0 when ex is 0 or less, for fs outside 1 to 5, and at or above the top income
	/// limit. fs 1 ignores ex, while the other groups add a per-extra amount for each ex beyond the
	/// first. Example: fs=2, ex=3, i=21000 gives 60 + 10*2 = 80.
	/// </summary>
	public static long CalcHouseholdCredit(int fs, int ex, long i) { 
		double t = 0;
		if(ex > 0) {
		   if(fs == 1){
		       if(i < 5000) { t = 75.0;}
		       else if(i < 6000) { t = 60.0;}
		       else if(i < 7000) { t = 50.0;} 
		       else if(i < 20000) { t = 45.0;}
		       else if(i < 25000) { t = 40.0;}
		       else if(i < 28000) { t = 20.0;}
		       else t = 0;
		   } else if(fs == 2 || fs == 4 || fs == 5){ 
		       if(i < 5000) { t = 90 + 15*(ex-1);}
		       else if(i < 6000) { t = 75 + 15*(ex-1);}
		       else if(i < 7000) { t = 65 + 15*(ex-1);} 
		       else if(i < 20000) { t = 60 + 15*(ex-1);}
		       else if(i < 22000) { t = 60 + 10*(ex-1);}
		       else if(i < 25000) { t = 50 + 10*(ex-1);}
		       else if(i < 28000) { t = 40 + 5*(ex-1);}
		       else if(i < 32000) { t = 20 + 5*(ex-1);}
		       else t = 0;
		   } else if(fs == 3){
		       if(i < 5000) { t = 45.0 + 7.49*(ex-1);}
		       else if(i < 6000) { t = 37.49+ 7.49*(ex-1);}
		       else if(i < 7000) { t = 32.49 + 7.49*(ex-1);} 
		       else if(i < 20000) { t = 30.0 + 7.49*(ex-1);}
		       else if(i < 22000) { t = 30 + 5*(ex-1);}
		       else if(i < 25000) { t = 25 + 5*(ex-1);}
		       else if(i < 28000) { t = 20.0 + 2.49*(ex-1);}
		       else if(i < 32000) { t = 10.0 + 2.49*(ex-1);}
		       else t = 0;
		   }
		}
		// The cast truncates the fs 3 fractions: ex=3, i=5500 gives 37.49 + 7.49*2 = 52.47,
		// returned as 52.
		return (long)t;
	}

	/// <summary>
	/// Has the same shape as CalcHouseholdCredit with its own tables. fs 1 gets a flat 15 or 10
	/// below 12500, and every fs 2/4/5 and fs 3 amount equals the band base times ex. Example:
	/// fs=3, ex=2, i=16000 gives 24.98, returned as 24.
	/// </summary>
	public static long CalcNYCHouseholdCredit(int fs, int ex, long i) { 
		double t = 0;
		if(ex > 0) {
		   if(fs == 1){
		       if(i < 10000) { t = 15.0;}
		       else if(i < 12500) { t = 10.0;}
		       else t = 0;
		   } else if(fs == 2 || fs == 4 || fs == 5){ 
		       if(i < 15000) { t = 30 + 30*(ex-1);}
		       else if(i < 17500) { t = 25 + 25*(ex-1);}
		       else if(i < 20000) { t = 15 + 15*(ex-1);} 
		       else if(i < 22500) { t = 10 + 10*(ex-1);}
		       else t = 0;
		   } else if(fs == 3){
		       if(i < 15000) { t = 15 + 15*(ex-1);}
		       else if(i < 17500) { t = 12.49 + 12.49*(ex-1);}
		       else if(i < 20000) { t = 7.49 + 7.49*(ex-1);} 
		       else if(i < 22500) { t = 5.0 + 5.0*(ex-1);}
		       else t = 0;
		   }
		}
		return (long)t;
	}

	}
}
