/*
 * Builds the ordered list of HTML page paths that navigation steps through. setTr appends pages to
 * the inherited Vector: some pages always, others only when IsFieldSet finds a value for the named
 * field. IsFieldSet reads each field through getField and counts any value that differs ordinally
 * from the empty string as set. The list order is the order in which the add calls run, so moving
 * a block moves its pages in the sequence. The constructor copies static group flags into
 * per-instance fields, and iformnames returns the shared static formnames array.
 */
using System;
namespace Dalraren.@base
{
		public partial class f1041NavMove2008 : java.util.Vector, NavMove
		{
			/// <summary>
			/// Holds the Properties passed to setTr. It is assigned as setTr's first step and is
			/// null on a new instance until setTr runs.
			/// </summary>
			public Properties formProperties;
			/// <summary>
			/// Static group flags are shared by every instance. This class reads them only in its
			/// constructor.
			/// </summary>
			public static bool Group2;
			public static bool Group3;
			public static bool Group4;
			public static bool Group5;
			public static bool Group6;
			public static bool Group7;
			public static bool Group8;
			public static bool Group9;
			public static bool Group10;
			/// <summary>
			/// Per-instance copies of the static Group flags, taken once at construction. Later
			/// changes to the statics do not reach an instance that already exists.
			/// </summary>
			public bool iGroup2;
			public bool iGroup3;
			public bool iGroup4;
			public bool iGroup5;
			public bool iGroup6;
			public bool iGroup7;
			public bool iGroup8;
			public bool iGroup9;
			public bool iGroup10;
			/// <summary>
			/// One array shared by every instance. iformnames hands out this same reference.
			/// </summary>
			public static System.String[] formnames;
	
	/// <summary>
	/// Snapshots each static GroupN into its matching iGroupN, from 2 through 10.
	/// </summary>
	public  f1041NavMove2008 ()
	{iGroup2 = Group2;
	iGroup3 = Group3;
	iGroup4 = Group4;
	iGroup5 = Group5;
	iGroup6 = Group6;
	iGroup7 = Group7;
	iGroup8 = Group8;
	iGroup9 = Group9;
	iGroup10 = Group10;
	}
	
	/// <summary>
	/// Appends the full page sequence to this Vector. Nothing is cleared first, so a second call
	/// adds another complete sequence after the first. Pages in plain add calls always appear.
	/// Pages inside IsFieldSet checks appear only for fields with a value. Nested checks are
	/// reached only when their outer field is set.
	/// </summary>
	public virtual  void  setTr ( Properties  p1
	) 
	{	formProperties = p1;
		// The list opens with default.html and also closes with it, so the sequence starts and
		// ends on the same page.
		this.add ( "default.html" ) ; 
		this.add ( "dnameaddress.html" ) ; 

		//1041
		this.add ( "d1041/f1041.html" ) ; 
		// The prep page sits between the main 1041 page and the other-information page, and only
		// when rbFPREP is set.
		if(IsFieldSet("rbFPREP")){ this.add ( "d1041/f1041_prep.html" ) ; }
		this.add ( "d1041/f1041_other.html" ) ; 
		this.add ( "d1041/f1041_income.html" ) ; 
		//4684
		if(IsFieldSet("rbF4684")){ 
			// These three pages are always added together in this order.
			this.add("d4684/f4684.html");
			this.add("d4684/f4684pb1.html");
			this.add("d4684/f4684pb2.html");
		}
		//6252
		if(IsFieldSet("rbF6252")){ this.add("d6252/f6252.html"); }
		//8824
		if(IsFieldSet("rbF8824")){
			this.add("d8824/f8824.html");
			this.add("d8824/f8824p2.html");
		}
		//4797
		if(IsFieldSet("rbF4797")){
			this.add("d4797/f4797.html");
			this.add("d4797/f4797ii.html");
			this.add("d4797/f4797t.html");
			this.add("d4797/f4797p2.html");
			this.add("d4797/f4797p2t.html");
		}
		//6781
		if(IsFieldSet("rbF6781")){
			// The main 6781 page is added first. Each part page then depends on its own field. For
			// example, if only rbF6781_II is set, the pages are f6781.html then f6781p2.html.
			this.add("d6781/f6781.html");
			if(IsFieldSet("rbF6781_I")){ this.add("d6781/f6781p1.html"); }
			if(IsFieldSet("rbF6781_II")){ this.add("d6781/f6781p2.html"); }
			if(IsFieldSet("rbF6781_III")){ this.add("d6781/f6781p3.html"); }
		}
		//2439
		if(IsFieldSet("rbF2439")){ this.add("d2439/f2439.html"); }

		//1041 SCH D and DCLW
		if(IsFieldSet("rbFSCHD")){ 
			this.add("d1041_schedule_d/f1041_schedule_d.html");
			this.add("d1041_schedule_d/f1041_schedule_d1.html");
			this.add("d1041_schedule_d/f1041_schedule_d5.html");
			// rbFDCLW is consulted only inside the schedule D block. If rbFSCHD is unset, the
			// worksheet page is left out whatever rbFDCLW holds.
			if(IsFieldSet("rbFDCLW")){ this.add("d1041/f1041_wdcl.html"); }
		}
		//1040 Sch E
		if(IsFieldSet("rbFSCHE")){ 
		    this.add("d1040_schedule_e/f1040_schedule_e.html");
		    if(IsFieldSet("rbFSCHE_I")){
				this.add("d1040_schedule_e/f1040_schedule_ei.html");
				this.add("d1040_schedule_e/f1040_schedule_eit.html");
			}
			if(IsFieldSet("rbFSCHE_II")){
				this.add("d1040_schedule_e/f1040_schedule_eii.html");
				this.add("d1040_schedule_e/f1040_schedule_eiit.html");
			}
			if(IsFieldSet("rbFSCHE_III")){ this.add("d1040_schedule_e/f1040_schedule_eiii.html"); }
			if(IsFieldSet("rbFSCHE_IV")){ this.add("d1040_schedule_e/f1040_schedule_eiv.html"); }
			if(IsFieldSet("rbFSCHE_V")){ this.add("d1040_schedule_e/f1040_schedule_ev.html"); }
		}
		//Sch F
		if(IsFieldSet("rbFSCHF")){ 
		    this.add("d1040_schedule_f/f1040_schedule_f.html");
		}
		//C/EZ
		if(IsFieldSet("")){
			this.add("d1040_schedule_c-ez/f1040_schedule_c_ez.html");
		} 
		//1040 Sch C
		if(IsFieldSet("rbFSCHC")){ 
			this.add("d1040_schedule_c/f1040_schedule_c.html");
		}
		//1041_ODED
		this.add("d1041/f1041_deduct.html");
		//4952
		if(IsFieldSet("rbF4952")){ this.add("d4952/f4952.html"); }
		//4970
		if(IsFieldSet("rbF4970")){ this.add("d4970/f4970.html"); }
		//4972
		if(IsFieldSet("rbF4972")){
			this.add("d4972/f4972.html");
			if(IsFieldSet("rbF4972_II")){ this.add("d4972/f4972p2.html"); }
			if(IsFieldSet("rbF4972_III")){ this.add("d4972/f4972p3.html"); }
		}
		// This worksheet check sits outside the 4972 block, so rbFWL20 alone decides it.
		if(IsFieldSet("rbFWL20")){ this.add("d1041/f1041_wl20.html"); }
		//1041_SCHA
		if(IsFieldSet("rbF1041_SCHA")){ this.add("d1041/f1041_scha.html"); }
		//1041_SCHB
		if(IsFieldSet("rbF1041_SCHB")){ this.add("d1041/f1041_schb.html"); }
		//1041_SCHG
		this.add("d1041/f1041_schg.html");
		//1041_SCHI
		if(IsFieldSet("rbF1041_SCHI")){
			this.add("d1041/f1041_schi.html");
			this.add("d1041/f1041_schi2.html");
			this.add("d1041/f1041_schi3.html");
			this.add("d1041/f1041_schi4.html");
		}
		//CREDITS
		this.add("d1041/fcredits.html");
		//1116
		if(IsFieldSet("rbF1116")){ 
			// All three 1116 pages come together, in this order.
			this.add("d1116/f1116.html");
			this.add("d1116/f1116p3t.html");
			this.add("d1116/f1116p4t.html");
		}
		//3468
		if(IsFieldSet("rbF3468")){ this.add("d3468/f3468.html"); }
		//4255
		if(IsFieldSet("rbF4255")){ this.add("d4255/f4255.html"); }
		//5884
		if(IsFieldSet("rbF5884")){ this.add("d5884/f5884.html"); }
		//6478
		if(IsFieldSet("rbF6478")){ this.add("d6478/f6478.html"); }
		//6765
		if(IsFieldSet("rbF6765")){ this.add("d6765/f6765.html"); }
		//8586
		if(IsFieldSet("rbF8586")){ this.add("d8586/f8586.html"); }
		//8609A
		if(IsFieldSet("rbF8609A")){ this.add("d8609/f8609.html"); }
		//8801
		if(IsFieldSet("rbF8801")){ 
			this.add("d8801/f8801.html");
			this.add("d8801/f8801p2.html");
			// Parts III and IV are optional additions after the two fixed 8801 pages.
			if(IsFieldSet("rbF8801_III")){ this.add("d8801/f8801p3.html"); }
			if(IsFieldSet("rbF8801_IV")){ this.add("d8801/f8801p4.html"); }
		}
		//8820
		if(IsFieldSet("rbF8820")){ this.add("d8820/f8820.html"); }
		//8826
		if(IsFieldSet("rbF8826")){ this.add("d8826/f8826.html"); }
		//8830
		if(IsFieldSet("rbF8830")){ this.add("d8830/f8830.html"); }
		//8834
		if(IsFieldSet("rbF8834")){ this.add("d8834/f8834.html"); }
		//8835
		if(IsFieldSet("rbF8835")){ this.add("d8835/f8835.html"); }	
		//8844
		if(IsFieldSet("rbF8844")){ this.add("d8844/f8844.html"); }
		//8845
		if(IsFieldSet("rbF8845")){ this.add("d8845/f8845.html"); }	
		//8846
		if(IsFieldSet("rbF8846")){ this.add("d8846/f8846.html"); }	
		//8847
		if(IsFieldSet("rbF8847")){ 
			this.add("d8847/f8847.html");
			// Schedule A is reachable only when rbF8847 is also set.
			if(IsFieldSet("rbF8847A")){ this.add("d8847_schedule_a/f8847_schedule_a.html"); }
		}
		//8861
		if(IsFieldSet("rbF8861")){ this.add("d8861/f8861.html"); }
		//8860
		if(IsFieldSet("rbF8860")){
			this.add("d8860/f8860.html"); 
			this.add("d8860/f8860p2.html");
		}
		//8864
		if(IsFieldSet("rbF8864")){ this.add("d8864/f8864.html"); }
		//8874
		if(IsFieldSet("rbF8874")){ this.add("d8874/f8874.html"); }
		//8881
		if(IsFieldSet("rbF8881")){ this.add("d8881/f8881.html"); }
		//8882
		if(IsFieldSet("rbF8882")){ this.add("d8882/f8882.html"); }
		//8896
		if(IsFieldSet("rbF8896")){ this.add("d8896/f8896.html"); }	
		//4136
		if(IsFieldSet("rbF4136")){ 
			this.add("d4136/f4136.html");
			// Each of the seventeen parts is tested on its own and added in ascending part order.
			// Any subset can appear.
			if(IsFieldSet("rbF4136_I")){ this.add("d4136/f4136p1.html"); }
			if(IsFieldSet("rbF4136_II")){ this.add("d4136/f4136p2.html"); }
			if(IsFieldSet("rbF4136_III")){ this.add("d4136/f4136p3.html"); }
			if(IsFieldSet("rbF4136_IV")){ this.add("d4136/f4136p4.html"); }
			if(IsFieldSet("rbF4136_V")){ this.add("d4136/f4136p5.html"); }
			if(IsFieldSet("rbF4136_VI")){ this.add("d4136/f4136p6.html"); }
			if(IsFieldSet("rbF4136_VII")){ this.add("d4136/f4136p7.html"); }
			if(IsFieldSet("rbF4136_VIII")){ this.add("d4136/f4136p8.html"); }
			if(IsFieldSet("rbF4136_IX")){ this.add("d4136/f4136p9.html"); }
			if(IsFieldSet("rbF4136_X")){ this.add("d4136/f4136p10.html"); }
			if(IsFieldSet("rbF4136_XI")){ this.add("d4136/f4136p11.html"); }
			if(IsFieldSet("rbF4136_XII")){ this.add("d4136/f4136p12.html"); }
			if(IsFieldSet("rbF4136_XIII")){ this.add("d4136/f4136p13.html"); }
			if(IsFieldSet("rbF4136_XIV")){ this.add("d4136/f4136p14.html"); }
			if(IsFieldSet("rbF4136_XV")){ this.add("d4136/f4136p15.html"); }
			if(IsFieldSet("rbF4136_XVI")){ this.add("d4136/f4136p16.html"); }
			if(IsFieldSet("rbF4136_XVII")){ this.add("d4136/f4136p17.html"); }
		}
		//3800
		if(IsFieldSet("rbF3800")){
			this.add("d3800/f3800.html");
			this.add("d3800/f3800p2.html");
		}
		//8582
		if(IsFieldSet("rbF8582")){
			this.add("d8582/f8582.html");
			// With rbF8582_AUTO set, only the worksheets whose flags are set are added. Without
			// it, every worksheet is added: seven m and t pairs plus the extra w4cm page, fifteen
			// pages in all. Both paths use the same page order.
			if(IsFieldSet("rbF8582_AUTO")){ 
				if(IsFieldSet("rbF8582W1")){ 
					this.add("d8582/f8582w1m.html");
					this.add("d8582/f8582w1t.html");
				}
				if(IsFieldSet("rbF8582W2")){ 
					this.add("d8582/f8582w2m.html");
					this.add("d8582/f8582w2t.html");
				}
				if(IsFieldSet("rbF8582W3")){ 
					this.add("d8582/f8582w3m.html");
					this.add("d8582/f8582w3t.html");
				}
				if(IsFieldSet("rbF8582W4")){ 
					this.add("d8582/f8582w4m.html");
					// Worksheet 4 is the only one with a third page, placed between its m and t
					// pages.
					this.add("d8582/f8582w4cm.html");
					this.add("d8582/f8582w4t.html");
				}
				if(IsFieldSet("rbF8582W5")){ 
					this.add("d8582/f8582w5m.html");
					this.add("d8582/f8582w5t.html");
				}
				if(IsFieldSet("rbF8582W6")){ 
					this.add("d8582/f8582w6m.html");
					this.add("d8582/f8582w6t.html");
				}
				if(IsFieldSet("rbF8582W7")){ 
					this.add("d8582/f8582w7m.html");
					this.add("d8582/f8582w7t.html");
				}
			}else{
				//all
				this.add("d8582/f8582w1m.html");
				this.add("d8582/f8582w1t.html");
				this.add("d8582/f8582w2m.html");
				this.add("d8582/f8582w2t.html");
				this.add("d8582/f8582w3m.html");
				this.add("d8582/f8582w3t.html");
				this.add("d8582/f8582w4m.html");
				this.add("d8582/f8582w4cm.html");
				this.add("d8582/f8582w4t.html");
				this.add("d8582/f8582w5m.html");
				this.add("d8582/f8582w5t.html");
				this.add("d8582/f8582w6m.html");
				this.add("d8582/f8582w6t.html");
				this.add("d8582/f8582w7m.html");
				this.add("d8582/f8582w7t.html");
			}
		}
		//8582CR
		if(IsFieldSet("rbF8582CR")){
			this.add("d8582-cr/f8582_cr.html");
			if(IsFieldSet("rbF8582CR_I")){ this.add("d8582-cr/f8582_crp1.html"); }
			if(IsFieldSet("rbF8582CR_II")){ this.add("d8582-cr/f8582_crp2.html"); }
			if(IsFieldSet("rbF8582CR_III")){ this.add("d8582-cr/f8582_crp3.html"); }
			if(IsFieldSet("rbF8582CR_IV")){ this.add("d8582-cr/f8582_crp4.html"); }
			// Part V is added whenever rbF8582CR is set, unlike the other parts.
			this.add("d8582-cr/f8582_crp5.html"); 
			if(IsFieldSet("rbF8582CR_VI")){ this.add("d8582-cr/f8582_crp6.html"); }
		}
		//1040_SchH
		if(IsFieldSet("rbFSCHH")){
			this.add("d1040_schedule_h/f1040_schedule_h.html");
			if(IsFieldSet("rbFSCHH_I")){ this.add("d1040_schedule_h/fschhp1.html"); }
			if(IsFieldSet("rbFSCHH_II")){ 
				this.add("d1040_schedule_h/fschhp2.html");
				// The else-if means at most one of 2a or 2b is added, and 2a wins when both fields
				// are set.
				if(IsFieldSet("rbFSCHH_IIA")){ this.add("d1040_schedule_h/fschhp2a.html"); 			
				}else if(IsFieldSet("rbFSCHH_IIB")){
					this.add("d1040_schedule_h/fschhp2b.html");
				}
				// Page 3 follows whenever part II is set, even if neither 2a nor 2b was added.
				this.add("d1040_schedule_h/fschhp3.html");
			}
		}
		//1041_SCHK-1
		this.add("d1041_schedule_k-1/f1041_schedule_k_1.html");
		//8082
		if(IsFieldSet("rbF8082")){
			this.add("d8082/f8082.html");
			this.add("d8082/f8082p2.html");
			this.add("d8082/f8082p3.html");
		}
		//8275
		if(IsFieldSet("rbF8275")){
			this.add("d8275/f8275.html");
			this.add("d8275/f8275pg2.html");
		}
		//8275R
		if(IsFieldSet("rbF8275R")){
			this.add("d8275-r/f8275_r.html");
			this.add("d8275-r/f8275rpg2.html");
		}
		//8886
		if(IsFieldSet("rbF8886")){
			this.add("d8886/f8886.html");
			this.add("d8886/f8886_p2.html");
		}

		//1041_COMPUTATION
		this.add("d1041/f1041_taxes.html");
		// These two worksheets follow the tax computation page and depend only on their own
		// fields.
		if(IsFieldSet("rbFWGL1")){ this.add("d1041/f1041_wgl1.html"); }
		if(IsFieldSet("rbFDTAX")){ this.add("d1041/f1041_wdtax.html"); }
		//2210
		if(IsFieldSet("rbF2210")){
			this.add("d2210/f2210.html");
			this.add("d2210/f2210_p2.html");
			if(IsFieldSet("rbF2210_III")){ this.add("d2210/f2210_p3.html"); }
			// With rbF2210_AI set, the pai1 and pai2 pages come before the part IV pages.
			if(IsFieldSet("rbF2210_AI")){ 
				this.add("d2210/f2210_pai1.html"); 
				this.add("d2210/f2210_pai2.html"); 
			}
			// The part IV pages are added once if either field is set. For example, if both
			// rbF2210_IV and rbF2210_AI are set, p4a and p4b still appear only once.
			if(IsFieldSet("rbF2210_IV") || IsFieldSet("rbF2210_AI")){ 
				this.add("d2210/f2210_p4a.html"); 
				this.add("d2210/f2210_p4b.html"); 
			}
		}
		//2210F
		if(IsFieldSet("rbF2210F")){ this.add("d2210f/f2210f.html"); }
		
		//ES/OT
		this.add("d1041/f8453f.html");

		//PAYMENT
		if(IsFieldSet("rbFPAY")){ this.add("d1041/f1041_bank.html"); }

		// When the applet's offline flag is true, the whole state section is skipped. The list
		// then goes straight to the closing default page.
		if(!DalraRenApplet.offlineflag){
			//STATES
			this.add("dstates/fstatese.html");
			// Each state page depends only on its own field, so any number of states can be added,
			// in the order written here.
			if(IsFieldSet("rbFAL")){ this.add("dal/fale.html"); }
			if(IsFieldSet("rbFAK")){ this.add("dak/fake.html"); }
			if(IsFieldSet("rbFAR")){ this.add("dar/fare.html"); }
			if(IsFieldSet("rbFAZ")){ this.add("daz/faze.html"); }
			if(IsFieldSet("rbFCA")){ this.add("dca/fcae.html"); }
			if(IsFieldSet("rbFCO")){ this.add("dco/fcoe.html"); }
			if(IsFieldSet("rbFCT")){ this.add("dct/fcte.html"); }
			if(IsFieldSet("rbFDE")){ this.add("dde/fdee.html"); }
			if(IsFieldSet("rbFDC")){ this.add("ddc/fdce.html"); }
			if(IsFieldSet("rbFFL")){ this.add("dfl/ffle.html"); }
			if(IsFieldSet("rbFGA")){ this.add("dga/fgae.html"); }
			if(IsFieldSet("rbFHI")){ this.add("dhi/fhie.html"); }
			if(IsFieldSet("rbFID")){ this.add("did/fide.html"); }
			if(IsFieldSet("rbFIL")){ this.add("dil/file.html"); }
			if(IsFieldSet("rbFIN")){ this.add("din/fine.html"); }
			if(IsFieldSet("rbFIA")){ this.add("dia/fiae.html"); }
			if(IsFieldSet("rbFKS")){ this.add("dks/fkse.html"); }
			if(IsFieldSet("rbFKY")){ this.add("dky/fkye.html"); }
			if(IsFieldSet("rbFLA")){ this.add("dla/flae.html"); }
			if(IsFieldSet("rbFME")){ this.add("dme/fmee.html"); }
			if(IsFieldSet("rbFMH")){ this.add("dmh/fmhe.html"); }
			if(IsFieldSet("rbFMD")){ this.add("dmd/fmde.html"); }
			if(IsFieldSet("rbFMA")){ this.add("dma/fmae.html"); }
			if(IsFieldSet("rbFMI")){ this.add("dmi/fmie.html"); }
			if(IsFieldSet("rbFMN")){ this.add("dmn/fmne.html"); }
			if(IsFieldSet("rbFMS")){ this.add("dms/fmse.html"); }
			if(IsFieldSet("rbFMO")){ this.add("dmo/fmoe.html"); }
			if(IsFieldSet("rbFMT")){ this.add("dmt/fmte.html"); }
			if(IsFieldSet("rbFNE")){ this.add("dne/fnee.html"); }
			if(IsFieldSet("rbFNV")){ this.add("dnv/fnve.html"); }
			if(IsFieldSet("rbFNH")){ this.add("dnh/fnhe.html"); }
			if(IsFieldSet("rbFNJ")){ this.add("dnj/fnje.html"); }
			if(IsFieldSet("rbFNM")){ this.add("dnm/fnme.html"); }
			if(IsFieldSet("rbFNY")){ this.add("dny/fnye.html"); }
			if(IsFieldSet("rbFNC")){ this.add("dnc/fnce.html"); }
			if(IsFieldSet("rbFND")){ this.add("dnd/fnde.html"); }
			if(IsFieldSet("rbFOH")){ this.add("doh/fohe.html"); }
			if(IsFieldSet("rbFOK")){ this.add("dok/foke.html"); }
			if(IsFieldSet("rbFOR")){ this.add("dor/fore.html"); }
			if(IsFieldSet("rbFPA")){ this.add("dpa/fpae.html"); }
			if(IsFieldSet("rbFRI")){ this.add("dri/frie.html"); }
			if(IsFieldSet("rbFSC")){ this.add("dsc/fsce.html"); }
			if(IsFieldSet("rbFSD")){ this.add("dsd/fsde.html"); }
			if(IsFieldSet("rbFTN")){ this.add("dtn/ftne.html"); }
			if(IsFieldSet("rbFTX")){ this.add("dtx/ftxe.html"); }
			if(IsFieldSet("rbFUT")){ this.add("dut/fute.html"); }
			if(IsFieldSet("rbFVT")){ this.add("dvt/fvte.html"); }
			if(IsFieldSet("rbFVA")){ this.add("dva/fvae.html"); }
			if(IsFieldSet("rbFWA")){ this.add("dwa/fwae.html"); }
			if(IsFieldSet("rbFWV")){ this.add("dwv/fwve.html"); }
			if(IsFieldSet("rbFWI")){ this.add("dwi/fwie.html"); }
			if(IsFieldSet("rbFWY")){ this.add("dwy/fwye.html"); }
			// Only one closing state page is added, and the direct-deposit page takes precedence
			// over the payment page.
			if(IsFieldSet("rbFSTATE_DDEP")){ 
				this.add("dstates/fstatedep.html"); 
			}else 
			if(IsFieldSet("rbFSTATE_DPAY")){ 
				this.add("dstates/fstatepay.html"); 
			}
		}
		// Added unconditionally, after the state block and in offline mode alike.
		this.add ( "default.html" ) ;
	}
	
	/// <summary>
	/// Returns true when getField's result for the named field is not ordinally equal to the empty
	/// string. For example, a value such as "1" gives true, and an empty string gives false.
	/// </summary>
	public virtual  bool  IsFieldSet ( System.String  booleanfieldname
	) 
	{
		bool  isSet = false;
		// CompareOrdinal returns zero only for an exact match. Any other result, positive or
		// negative, marks the field as set.
		if(System.String.CompareOrdinal ( getField ( booleanfieldname ), "" ) != 0 )
		{isSet = true;
		}System.Boolean  result = (isSet);
		return result;
	}
	
	/// <summary>
	/// Returns the static formnames reference itself, so it is shared with every other instance and
	/// caller.
	/// </summary>
	public virtual  System.String [] iformnames () 
	{
		System.String [] names = formnames;
		return names;
	}
	}
}
