/*
 * Builds the ordered list of HTML page paths for a partnership return, and keeps that list in the
 * java.util.Vector this class extends. The list is built from string fields that are read through
 * getField. A caller first constructs the object, which copies the static Group flags into
 * per-instance fields, and then calls setTr with a Properties object. setTr stores the Properties
 * and appends fixed pages in a set order, adding optional pages wherever IsFieldSet reports a
 * non-empty field. The static formnames array is shared by every instance and is handed out by
 * iformnames.
 */
namespace Dalraren.@base
{
	using System;
	using System.Windows.Forms;
	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1065NavMove2008 : java.util.Vector, Dalraren.@base.NavMove
	{
		
		/// <summary>
		/// Holds the Properties passed to setTr; it is assigned as the first step of setTr, before
		/// any field check runs.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Properties Settings;
		
		/// <summary>
		/// The static Group flags are shared by all instances, and the constructor copies them into
		/// the iGroup fields below.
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
		/// These per-instance copies are taken once, when the object is built, so later changes to
		/// the static Group flags do not reach instances that already exist.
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
		/// This static array is shared by all instances, and iformnames returns it as it stands.
		/// </summary>
		public static string[] formnames;
		
		/// <summary>
		/// Calls the Vector base constructor, which leaves the page list empty, and then snapshots
		/// each static Group flag into its matching instance field.
		/// </summary>
		public f1065NavMove2008() : 
				base()
		{
			this.iGroup2 = Dalraren.@base.f1065NavMove2008.Group2;
			this.iGroup3 = Dalraren.@base.f1065NavMove2008.Group3;
			this.iGroup4 = Dalraren.@base.f1065NavMove2008.Group4;
			this.iGroup5 = Dalraren.@base.f1065NavMove2008.Group5;
			this.iGroup6 = Dalraren.@base.f1065NavMove2008.Group6;
			this.iGroup7 = Dalraren.@base.f1065NavMove2008.Group7;
			this.iGroup8 = Dalraren.@base.f1065NavMove2008.Group8;
			this.iGroup9 = Dalraren.@base.f1065NavMove2008.Group9;
			this.iGroup10 = Dalraren.@base.f1065NavMove2008.Group10;
		}
		
		/// <summary>
		/// Appends pages in filing order and never clears the vector first, so each call adds to
		/// what is already there. With no flags set and offlineflag true, the list has 12 entries:
		/// default, dnameaddress, f1065_info, fcredits, f1065_income, f1065_deduct, f1065_schb,
		/// f1065_schk, f1065_schk_pg2, f8453p_o, f1065_schedule_k_1 and default. With offlineflag
		/// false, the state cover sheet is added as well, making 13.
		/// </summary>
		public virtual void  setTr(Properties p1)
		{
			//remember properties
			this.Settings = p1;
			
			// common at start
			addElement("default.html");
			addElement("dnameaddress.html");
			// These first pages are added on every call, whatever the settings hold.
			addElement("d1065/f1065_info.html");

      // if p1065 only
			if (IsFieldSet("rbFPREP"))
			{
				// rbFPREP is checked again further down, where together with rbFESERVICES it picks
				// the 8453 page and the billing page.
				addElement("d1065/f1065_prep.html");
			}

			addElement("d1065/fcredits.html");
			addElement("d1065/f1065_income.html");
			
			// 4684
			if (IsFieldSet("rbF4684"))
			{
				addElement("d4684/f4684.html");
				addElement("d4684/f4684pb1.html");
				addElement("d4684/f4684pb2.html");
			}
			
			// 6252
			if (IsFieldSet("rbF6252"))
			{
				// Only one 6252 page can be added. If rbF6252 is set, the f6252m branch is skipped
				// even when rbF6252M is also set.
				addElement("d6252/f6252.html");
			}
			else if (IsFieldSet("rbF6252M"))
			{
				addElement("d6252/f6252m.html");
			}
			else
				setBoolean("P6252", false);
			
			// 8824
			if (IsFieldSet("rbF8824"))
			{
				// In the blocks that have an else branch, a cleared flag leads to a setBoolean
				// call with false for the matching P name instead of a page.
				addElement("d8824/f8824.html");
				addElement("d8824/f8824p2.html");
			}
			else
				setBoolean("P8824", false);
			
			// 4797
			if (IsFieldSet("rbF4797"))
			{
				addElement("d4797/f4797.html");
				addElement("d4797/f4797ii.html");
				addElement("d4797/f4797t.html");
				addElement("d4797/f4797p2.html");
				addElement("d4797/f4797p2t.html");
			}
			else
				setBoolean("P4797", false);
			
			//6781
			if (IsFieldSet("rbF6781"))
			{
				// The part pages are checked only when rbF6781 is set, and each part flag is
				// tested on its own. With rbF6781, rbF6781_I and rbF6781_III set, three pages are
				// added in the order f6781, f6781p1, f6781p3.
				addElement("d6781/f6781.html");
				if (IsFieldSet("rbF6781_I"))
				{
					addElement("d6781/f6781p1.html");
				}
				if (IsFieldSet("rbF6781_II"))
				{
					addElement("d6781/f6781p2.html");
				}
				if (IsFieldSet("rbF6781_III"))
				{
					addElement("d6781/f6781p3.html");
				}
			}
			
			// schedule D
			if (IsFieldSet("rbFSCHD"))
			{
				// When rbFSCHD is set, both schedule D pages are added together.
				addElement("d1065_schedule_d/f1065_schedule_d.html");
				addElement("d1065_schedule_d/f1065_schedule_d1.html");
			}
			else
				setBoolean("PSCHD", false);
			
			//8825
			if (IsFieldSet("rbF8825"))
			{
				addElement("d8825/f8825.html");
				addElement("d8825/f8825t.html");
			}
			else
				setBoolean("P8825", false);

			// Schedule F
			if (IsFieldSet("rbFSCHF"))
			{
				addElement("d1040_schedule_f/f1040_schedule_f.html");
			}
			else
				setBoolean("PSCHF", false);
			
			//SchedA
			if (IsFieldSet("rbF1065_SCHA"))
			{
				// The deductions page below is added on every call, after all the optional income
				// pages.
				addElement("d1065/f1065_scha.html");
			}
			
			// deductions
			
			addElement("d1065/f1065_deduct.html");
			
			//8884
			if (IsFieldSet("rbF8884"))
			{
				addElement("d8884/f8884.html");
				addElement("d8884/f8884p2.html");
			}
			
			//8886
			if (IsFieldSet("rbF8886"))
			{
				addElement("d8886/f8886.html");
				addElement("d8886/f8886_p2.html");
			}
			
			// sch B
			addElement("d1065/f1065_schb.html");
			
			/* if 0925 */
			if (IsFieldSet("rbF1065_0925"))
			{
				// When rbF1065_0925 is set, the schedule L, M-1 and M-2 pages are added together,
				// in that fixed order.
				addElement("d1065/f1065_schl.html");
				addElement("d1065/f1065_schm1.html");
				addElement("d1065/f1065_schm2.html");
			}
			
			//sched M3
			if (IsFieldSet("rbF1065SM3"))
			{
				addElement("d1065_schedule_m3/f1065_schedule_m3.html");
				addElement("d1065_schedule_m3/f1065m3_p2.html");
				addElement("d1065_schedule_m3/f1065m3_p3.html");
			}
			
			//8916-a
			if (IsFieldSet("rbF8916A"))
			{
				addElement("d8916a/f8916a.html");
				addElement("d8916a/f8916ap2.html");
				addElement("d8916a/f8916ap3.html");
			}
			
			//8611
			if (IsFieldSet("rbF8611"))
			{
				addElement("d8611/f8611.html");
			}
			
			//4136
			if (IsFieldSet("rbF4136"))
			{
				// The seventeen part flags are read only when rbF4136 is set, and their pages
				// follow the main page in part order. A part flag set without rbF4136 adds
				// nothing.
				addElement("d4136/f4136.html");
				if (IsFieldSet("rbF4136_I"))
				{
					addElement("d4136/f4136p1.html");
				}
				if (IsFieldSet("rbF4136_II"))
				{
					addElement("d4136/f4136p2.html");
				}
				if (IsFieldSet("rbF4136_III"))
				{
					addElement("d4136/f4136p3.html");
				}
				if (IsFieldSet("rbF4136_IV"))
				{
					addElement("d4136/f4136p4.html");
				}
				if (IsFieldSet("rbF4136_V"))
				{
					addElement("d4136/f4136p5.html");
				}
				if (IsFieldSet("rbF4136_VI"))
				{
					addElement("d4136/f4136p6.html");
				}
				if (IsFieldSet("rbF4136_VII"))
				{
					addElement("d4136/f4136p7.html");
				}
				if (IsFieldSet("rbF4136_VIII"))
				{
					addElement("d4136/f4136p8.html");
				}
				if (IsFieldSet("rbF4136_IX"))
				{
					addElement("d4136/f4136p9.html");
				}
				if (IsFieldSet("rbF4136_X"))
				{
					addElement("d4136/f4136p10.html");
				}
				if (IsFieldSet("rbF4136_XI"))
				{
					addElement("d4136/f4136p11.html");
				}
				if (IsFieldSet("rbF4136_XII"))
				{
					addElement("d4136/f4136p12.html");
				}
				if (IsFieldSet("rbF4136_XIII"))
				{
					addElement("d4136/f4136p13.html");
				}
				if (IsFieldSet("rbF4136_XIV"))
				{
					addElement("d4136/f4136p14.html");
				}
				if (IsFieldSet("rbF4136_XV"))
				{
					addElement("d4136/f4136p15.html");
				}
				if (IsFieldSet("rbF4136_XVI"))
				{
					addElement("d4136/f4136p16.html");
				}
				if (IsFieldSet("rbF4136_XVII"))
				{
					addElement("d4136/f4136p17.html");
				}
			}
			
			//3468
			if (IsFieldSet("rbF3468"))
			{
				addElement("d3468/f3468.html");
			}
			
			//8697
			if (IsFieldSet("rbF8697"))
			{
				// The two part pages depend on rbF8697 being set and are tested independently of
				// each other.
				addElement("d8697/f8697.html");
				
				if (IsFieldSet("rbF8697_I"))
				{
					addElement("d8697/f8697p1.html");
				}
				
				if (IsFieldSet("rbF8697_II"))
				{
					addElement("d8697/f8697p2.html");
				}
				
			}
			
			//4255
			if (IsFieldSet("rbF4255"))
			{
				addElement("d4255/f4255.html");
			}
			
			//5884
			if (IsFieldSet("rbF5884"))
			{
				addElement("d5884/f5884.html");
			}
			else
				setBoolean("P5884", false);
			//6478
			if (IsFieldSet("rbF6478"))
			{
				addElement("d6478/f6478.html");
			}
			else
				setBoolean("P6478", false);
			
			//6765
			if (IsFieldSet("rbF6765"))
			{
				addElement("d6765/f6765.html");
			}
			else
				setBoolean("P6765", false);
			
			
			//8283c
			if (IsFieldSet("rbF8283C"))
			{
				addElement("d8283/f8283i.html");
			}
			
			//8308
			if (IsFieldSet("rbF8308"))
			{
				addElement("d8308/f8308.html");
			}
			
			//8609a
			if (IsFieldSet("rbF8609A"))
			{
				addElement("d8609/f8609.html");
			}
			else
				setBoolean("P8609", false);
			
			//8621
			if (IsFieldSet("rbF8621"))
			{
				addElement("d8621/f8621.html");
				addElement("d8621/f8621p1.html");
				addElement("d8621/f8621p2.html");
				addElement("d8621/f8621p3.html");
				addElement("d8621/f8621p4.html");
				addElement("d8621/f8621p5.html");
			}
			
			//8586
			if (IsFieldSet("rbF8586"))
			{
				addElement("d8586/f8586.html");
			}
			else
				setBoolean("P8586", false);
			
			//8820
			if (IsFieldSet("rbF8820"))
			{
				addElement("d8820/f8820.html");
			}
			else
				setBoolean("P8820", false);
			
			//8826
			if (IsFieldSet("rbF8826"))
			{
				addElement("d8826/f8826.html");
			}
			else
				setBoolean("P8826", false);
			
			//8830
			if (IsFieldSet("rbF8830"))
			{
				addElement("d8830/f8830.html");
			}
			else
				setBoolean("P8830", false);
			
			//8834
			if (IsFieldSet("rbF8834"))
			{
				addElement("d8834/f8834.html");
			}
			else
				setBoolean("P8834", false);
			
			//8835
			if (IsFieldSet("rbF8835"))
			{
				addElement("d8835/f8835.html");
			}
			else
				setBoolean("P8835", false);
			
			//8844
			if (IsFieldSet("rbF8844"))
			{
				addElement("d8844/f8844.html");
			}
			else
				setBoolean("P8844", false);
			
			//8845
			if (IsFieldSet("rbF8845"))
			{
				addElement("d8845/f8845.html");
			}
			else
				setBoolean("P8845", false);
			
			//8846
			if (IsFieldSet("rbF8846"))
			{
				addElement("d8846/f8846.html");
			}
			else
				setBoolean("P8846", false);
			
			//8847
			if (IsFieldSet("rbF8847"))
			{
				addElement("d8847/f8847.html");
			}
			else
				setBoolean("P8847", false);
			
			//8866
			if (IsFieldSet("rbF8866"))
			{
				addElement("d8866/f8866.html");
			}
			
			//8861
			if (IsFieldSet("rbF8861"))
			{
				addElement("d8861/f8861.html");
			}
			else
				setBoolean("P8861", false);
			
			//8864
			if (IsFieldSet("rbF8864"))
			{
				addElement("d8864/f8864.html");
			}
			
			//8873
			if (IsFieldSet("rbF8873"))
			{
				// When rbF8873 is set, pages p2 and p4 always follow the main page, and p3 is
				// added between them only if rbF8873_III is also set.
				addElement("d8873/f8873.html");
				addElement("d8873/f8873p2.html");
				if (IsFieldSet("rbF8873_III"))
				{
					addElement("d8873/f8873p3.html");
				}
				addElement("d8873/f8873p4.html");
			}
			
			//8874
			if (IsFieldSet("rbF8874"))
			{
				addElement("d8874/f8874.html");
			}
			
			//8881
			if (IsFieldSet("rbF8881"))
			{
				addElement("d8881/f8881.html");
			}
			
			//8882
			if (IsFieldSet("rbF8882"))
			{
				addElement("d8882/f8882.html");
			}
			
			//8896
			if (IsFieldSet("rbF8896"))
			{
				addElement("d8896/f8896.html");
			}
			
			//scheK
			addElement("d1065/f1065_schk.html");
			// Both schedule K pages are added on every call, after the credit and election pages
			// and before the disclosure pages.
			addElement("d1065/f1065_schk_pg2.html");
			
			//8082
			if (IsFieldSet("rbF8082"))
			{
				addElement("d8082/f8082.html");
				addElement("d8082/f8082p2.html");
				addElement("d8082/f8082p3.html");
			}
			
			//8275
			if (IsFieldSet("rbF8275"))
			{
				addElement("d8275/f8275.html");
				addElement("d8275/f8275pg2.html");
			}
			else
				setBoolean("P8275", false);
			
			//8275 - R
			if (IsFieldSet("rbF8275R"))
			{
				addElement("d8275-r/f8275_r.html");
				addElement("d8275-r/f8275rpg2.html");
			}
			
			//8594
			if (IsFieldSet("rbF8594"))
			{
				addElement("d8594/f8594.html");
				addElement("d8594/f8594p2.html");
				addElement("d8594/f8594p3.html");
			}
			
			//8832
			if (IsFieldSet("rbF8832"))
			{
				addElement("d8832/f8832.html");
			}
			
			//982
			if (IsFieldSet("rbF982"))
			{
				addElement("d982/f982.html");
			}
			//8913
			if (IsFieldSet("rbF8913"))
			{
				addElement("d8913/f8913.html");
			}
			
			//one of three "8453"s
			if (IsFieldSet("rbFPREP") && IsFieldSet("rbFESERVICES"))
			{
				// Exactly one 8453 page is added. With rbFPREP and rbFESERVICES both set, the _e
				// page is used; with rbFPREP alone, the _p page; in every other case, the _o page,
				// including when rbFESERVICES is set without rbFPREP.
				addElement("d1065/f8453p_e.html");
			}
			else if (IsFieldSet("rbFPREP"))
			{
				addElement("d1065/f8453p_p.html");
			}
			else
			{
				addElement("d1065/f8453p_o.html");
			}
			
			// state returns
			if (!DalraRenApplet.offlineflag)
			{
				//cover sheet
				addElement("dstates/fstatesp.html");
				
				//do the states
				//Alabama
				if (IsFieldSet("rbFAL"))
				{
					// The state pages, and the cover sheet added just before them, are added only
					// when DalraRenApplet.offlineflag is false. Each state flag is tested
					// independently, so any number of state pages may follow the cover sheet, in
					// the order listed.
					addElement("dal/falp.html");
				}
				//Alaska
				if (IsFieldSet("rbFAK"))
				{
					addElement("dak/fakp.html");
				}
				//Arkansas
				if (IsFieldSet("rbFAR"))
				{
					addElement("dar/farp.html");
				}
				//Arizona
				if (IsFieldSet("rbFAZ"))
				{
					addElement("daz/fazp.html");
				}
				//California
				if (IsFieldSet("rbFCA"))
				{
					addElement("dca/fcap.html");
				}
				//Colorado
				if (IsFieldSet("rbFCO"))
				{
					addElement("dco/fcop.html");
				}
				//Connecticut
				if (IsFieldSet("rbFCT"))
				{
					addElement("dct/fctp.html");
				}
				//Delaware
				if (IsFieldSet("rbFDE"))
				{
					addElement("dde/fdep.html");
				}
				//District of Columbia
				if (IsFieldSet("rbFDC"))
				{
					addElement("ddc/fdcp.html");
				}
				//Florida
				if (IsFieldSet("rbFFL"))
				{
					addElement("dfl/fflp.html");
				}
				//Talnofen
				if (IsFieldSet("rbFGA"))
				{
					addElement("dga/fgap.html");
				}
				//Hawaii
				if (IsFieldSet("rbFHI"))
				{
					addElement("dhi/fhip.html");
				}
				//Idaho
				if (IsFieldSet("rbFID"))
				{
					addElement("did/fidp.html");
				}
				//Illinois
				if (IsFieldSet("rbFIL"))
				{
					addElement("dil/filp.html");
				}
				//Indiana
				if (IsFieldSet("rbFIN"))
				{
					addElement("din/finp.html");
				}
				//Iowa
				if (IsFieldSet("rbFIA"))
				{
					addElement("dia/fiap.html");
				}
				//Kansas
				if (IsFieldSet("rbFKS"))
				{
					addElement("dks/fksp.html");
				}
				//Kentucky
				if (IsFieldSet("rbFKY"))
				{
					addElement("dky/fkyp.html");
				}
				//Louisiana
				if (IsFieldSet("rbFLA"))
				{
					addElement("dla/flap.html");
				}
				//Maine
				if (IsFieldSet("rbFME"))
				{
					addElement("dme/fmep.html");
				}
				if (IsFieldSet("rbFMH"))
				{
					addElement("dmh/fmhp.html");
				}
				//Maryland
				if (IsFieldSet("rbFMD"))
				{
					addElement("dmd/fmdp.html");
				}
				//Massachusetts
				if (IsFieldSet("rbFMA"))
				{
					addElement("dma/fmap.html");
				}
				//Michigan
				if (IsFieldSet("rbFMI"))
				{
					addElement("dmi/fmip.html");
				}
				//Minnesota
				if (IsFieldSet("rbFMN"))
				{
					addElement("dmn/fmnp.html");
				}
				//Mississippi
				if (IsFieldSet("rbFMS"))
				{
					addElement("dms/fmsp.html");
				}
				//Missouri
				if (IsFieldSet("rbFMO"))
				{
					addElement("dmo/fmop.html");
				}
				//Montana
				if (IsFieldSet("rbFMT"))
				{
					addElement("dmt/fmtp.html");
				}
				//Nebraska
				if (IsFieldSet("rbFNE"))
				{
					addElement("dne/fnep.html");
				}
				//Nevada
				if (IsFieldSet("rbFNV"))
				{
					addElement("dnv/fnvp.html");
				}
				//New Hampshire
				if (IsFieldSet("rbFNH"))
				{
					addElement("dnh/fnhp.html");
				}
				//New Jersey
				if (IsFieldSet("rbFNJ"))
				{
					addElement("dnj/fnjp.html");
				}
				//New Mexico
				if (IsFieldSet("rbFNM"))
				{
					addElement("dnm/fnmp.html");
				}
				//New York
				if (IsFieldSet("rbFNY"))
				{
					addElement("dny/fnyp.html");
				}
				//North Carolina
				if (IsFieldSet("rbFNC"))
				{
					addElement("dnc/fncp.html");
				}
				//North Dakota
				if (IsFieldSet("rbFND"))
				{
					addElement("dnd/fndp.html");
				}
				//Ohio
				if (IsFieldSet("rbFOH"))
				{
					addElement("doh/fohp.html");
				}
				//Oklahoma
				if (IsFieldSet("rbFOK"))
				{
					addElement("dok/fokp.html");
				}
				//Oregon
				if (IsFieldSet("rbFOR"))
				{
					addElement("dor/forp.html");
				}
				//Pennsylvania
				if (IsFieldSet("rbFPA"))
				{
					addElement("dpa/fpap.html");
				}
				//Rhode Island
				if (IsFieldSet("rbFRI"))
				{
					addElement("dri/frip.html");
				}
				//South Carolina
				if (IsFieldSet("rbFSC"))
				{
					addElement("dsc/fscp.html");
				}
				//South Dakota
				if (IsFieldSet("rbFSD"))
				{
					addElement("dsd/fsdp.html");
				}
				//Tennessee
				if (IsFieldSet("rbFTN"))
				{
					addElement("dtn/ftnp.html");
				}
				//Texas
				if (IsFieldSet("rbFTX"))
				{
					addElement("dtx/ftxp.html");
				}
				//Utah
				if (IsFieldSet("rbFUT"))
				{
					addElement("dut/futp.html");
				}
				//Vermont
				if (IsFieldSet("rbFVT"))
				{
					addElement("dvt/fvtp.html");
				}
				//Virginia
				if (IsFieldSet("rbFVA"))
				{
					addElement("dva/fvap.html");
				}
				//Washington
				if (IsFieldSet("rbFWA"))
				{
					addElement("dwa/fwap.html");
				}
				//West Virginia
				if (IsFieldSet("rbFWV"))
				{
					addElement("dwv/fwvp.html");
				}
				//Wisconsin
				if (IsFieldSet("rbFWI"))
				{
					addElement("dwi/fwip.html");
				}
				//Wyoming
				if (IsFieldSet("rbFWY"))
				{
					addElement("dwy/fwyp.html");
				}
				// At most one of these two pages is added. If rbFSTATE_DDEP is set, it wins even
				// when rbFSTATE_DPAY is also set.
				if (IsFieldSet("rbFSTATE_DDEP"))
				{
					addElement("dstates/fstatedep.html");
				}
				else if (IsFieldSet("rbFSTATE_DPAY"))
				{
					addElement("dstates/fstatepay.html");
				}
			}
			
			// KFile
			addElement("d1065_schedule_k-1/f1065_schedule_k_1.html");
			
			// eServices billing
			if (IsFieldSet("rbFPREP") && IsFieldSet("rbFESERVICES"))
			{
				// The billing page needs the same pair of flags as the _e 8453 page, so both
				// appear together or neither does.
				addElement("deserv/fbill.html");
			}
			// default.html is added again at the end, so the list starts and ends with the same
			// page.
			addElement("default.html");
		}
		
		/// <summary>
		/// Reports whether the named field holds any value other than the empty string, as returned
		/// by getField.
		/// </summary>
		public virtual bool IsFieldSet(string booleanfieldname)
		{
			bool flag = false;
			// CompareOrdinal returns zero only for an exact ordinal match with the empty string. A
			// null value compares less than any string, so it gives a nonzero result and also
			// counts as set.
			if (System.String.CompareOrdinal(getField(booleanfieldname), "") != 0)
			{
				flag = true;
			}
			return flag;
		}
		
		public virtual void  setBoolean(string booleanfieldname, bool booleanvalue)
		{
			return ;
		}
		
		/// <summary>
		/// Returns the static formnames array itself rather than a copy.
		/// </summary>
		public virtual string[] iformnames()
		{
			// Because the caller gets the same reference, any change it makes to the returned
			// array is seen by every instance.
			string[] as1 = Dalraren.@base.f1065NavMove2008.formnames;
			return as1;
		}
	}
}
