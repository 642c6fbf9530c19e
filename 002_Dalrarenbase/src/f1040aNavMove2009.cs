/*
 * Builds, for one return, the ordered list of HTML page paths a user steps through, by appending
 * paths to the class's own Vector. setTr stores the given Properties, then walks a fixed sequence
 * of sections. At each step IsFieldSet tests named fields to decide which optional pages, full or
 * short variants, sub-pages and state pages go in. The list starts and ends with default.html. The
 * Group flags and the formnames array are static and shared by all instances, and the constructor
 * copies the flags into per-instance fields.
 */
namespace Dalraren.@base
{
	using System;
	
	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040aNavMove2009 : java.util.Vector, NavMove
	{
		/// <summary>
		/// Holds the Properties handed to setTr. That method assigns it as its first step, before
		/// any field is looked up.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Properties FormValues;
		/// <summary>
		/// Class-wide flags shared by every instance. A change made after construction does not
		/// reach instances already built, because the constructor copies these values only once.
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
		/// Per-instance copies of the static Group flags, fixed at construction time.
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
		/// Shared by all instances. As a static reference field it is null until something assigns
		/// it, and iformnames hands out this same array rather than a copy.
		/// </summary>
		public static string[] formnames;
		
		/// <summary>
		/// Copies each static GroupN into the matching iGroupN, so each instance keeps the flag
		/// values that were current when it was created.
		/// </summary>
		public f1040aNavMove2009() : base()
		{
			this.iGroup2 = Group2;
			this.iGroup3 = Group3;
			this.iGroup4 = Group4;
			this.iGroup5 = Group5;
			this.iGroup6 = Group6;
			this.iGroup7 = Group7;
			this.iGroup8 = Group8;
			this.iGroup9 = Group9;
			this.iGroup10 = Group10;
		}
		
		/// <summary>
		/// Appends pages in navigation order and removes nothing first, so a second call on the
		/// same instance adds a second full sequence after the first. The order of the if blocks is
		/// the order the pages appear, so moving a block moves its page in the walk. Example with
		/// every flag empty: default, name/address, f1040a, f1040as_info, dep, exemp, as_income,
		/// as_adjust, as_tax, credits, as_payments, as_info2, 8453ol, f1040i_auth, f1040i_autho,
		/// then default again, with fstates added before 8453ol when not offline.
		/// </summary>
		public virtual void  setTr(Properties p1)
		{
			this.FormValues = p1;
			// default.html opens the list and is appended again as the final entry, so the walk
			// starts and ends on the same page.
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			this.addElement("d1040a/f1040a.html");
			// rbF1040_ADV picks between full and short variants. The same test recurs for income,
			// adjustments, tax and payments, so this one flag switches all five section pairs
			// together.
			if (this.IsFieldSet("rbF1040_ADV"))
			{
				//--> 1040A
				this.addElement("d1040a/f1040a_info.html");
			}
			else
			{
				//--> 1040A short form
				this.addElement("d1040a/f1040as_info.html");
			}
			// The preparer page needs both rbFPREP and rbFESERVICES; either one alone leaves it
			// out. The same pair later adds the bill page near the end.
			if (this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES"))
			{
				//--> Preparers Data and signature
				this.addElement("d1040prep/f1040_prep.html");
			}
			// The dependents and exemptions pages are always added, whatever the flags.
			this.addElement("d1040a/f1040a_dep.html");
			this.addElement("d1040a/f1040a_exemp.html");
			if (this.IsFieldSet("rbF2120"))
			{
				this.addElement("d2120/f2120.html"); //--> 2120
			}
			if (this.IsFieldSet("rbF8914"))
			{
				this.addElement("d8914/f8914.html"); //--> 8914
			}
			if (this.IsFieldSet("rbF8915"))
			{
				this.addElement("d8915/f8915.html"); //--> 8915
			}
			if (this.IsFieldSet("rbFEIC"))
			{
				this.addElement("d1040a_schedule_eic/f1040a_schedule_eic.html"); //--> EIC
			}
			if (this.IsFieldSet("rbF1040_ADV"))
			{
				//--> Income
				this.addElement("d1040a/f1040a_income.html");
			}
			else
			{
				//--> Income short
				this.addElement("d1040a/f1040as_income.html");
			}
			if (this.IsFieldSet("rbFWL16"))
			{
				this.addElement("d1040a/f1040a_wl12.html"); //--> W-L 12
			}
			if (this.IsFieldSet("rbFWL20"))
			{
				this.addElement("d1040a/f1040a_wl14.html"); //--> W-L 14
			}
			if (this.IsFieldSet("rbFW2"))
			{
				this.addElement("dw-2/fw_2.html");
			} //--> W-2
			if (this.IsFieldSet("rbFW2GU"))
			{
				this.addElement("dw-2gu/fw_2gu.html");
			} //--> W-2GU
			if (this.IsFieldSet("rbF1040_1099INT"))
			{
				this.addElement("d1099-int/f1099_inti.html");
			} //--> 1099-INT
			if (this.IsFieldSet("rbF1040_1099DIV"))
			{
				this.addElement("d1099-div/f1099_divi.html");
			} //--> 1099-DIV
			// Schedule B adds three pages together, in this order.
			if (this.IsFieldSet("rbFSCHB"))
			{
				//--> B
				this.addElement("d1040_schedule_b/f1040_schedule_b.html");
				this.addElement("d1040_schedule_b/f1040_schedule_bd.html");
				this.addElement("d1040_schedule_b/f1040_schedule_bt.html");
			}
			if (this.IsFieldSet("rbF8815"))
			{
				this.addElement("d8815/f8815.html"); //--> 8815
			}
			if (this.IsFieldSet("rbF1099RI"))
			{
				this.addElement("d1040a/f1099ri.html");
			}
			if (this.IsFieldSet("rbF1040_ADV"))
			{
				//--> Adjustments
				this.addElement("d1040a/f1040a_adjust.html");
			}
			else
			{
				//--> Adjustments short
				this.addElement("d1040a/f1040as_adjust.html");
			}
			if (this.IsFieldSet("rbFWL32"))
			{
				this.addElement("d1040a/f1040a_wl17.html"); //--> W-L 17
			}
			if (this.IsFieldSet("rbF8606"))
			{
				this.addElement("d8606/f8606.html"); //--> 8606
			}
			if (this.IsFieldSet("rbF8606S"))
			{
				this.addElement("d8606/f8606s.html"); //--> 8606 short
			}
			if (this.IsFieldSet("rbFWL33"))
			{
				this.addElement("d1040a/f1040a_wl18.html"); //--> W-L 18
			}
			if (this.IsFieldSet("rbFWL34"))
			{
				this.addElement("d1040a/f1040a_wl19.html"); //--> W-L 19
			}
			if (this.IsFieldSet("rbF1040_ADV"))
			{
				//--> Tax
				this.addElement("d1040a/f1040a_tax.html");
			}
			else
			{
				//--> Tax short
				this.addElement("d1040a/f1040as_tax.html");
			}
			//--> L
			if (this.IsFieldSet("rbFSCHL"))
			{
				this.addElement("d1040_schedule_l/f1040_schedule_l.html");
			}
			if (this.IsFieldSet("rbF8917"))
			{
				this.addElement("d8917/f8917.html"); //--> 8917
			}
			if (this.IsFieldSet("rbFWL40"))
			{
				this.addElement("d1040a/f1040a_wl24.html"); //--> W-L 24
			}
			if (this.IsFieldSet("rbFWL42"))
			{
				this.addElement("d1040a/f1040a_wl26.html"); //--> W-L 26
			}
			if (this.IsFieldSet("rbFWL64"))
			{
				this.addElement("d1040a/f1040a_wl41.html");
			} //--> W-L 41
			if (this.IsFieldSet("rbFWL64A"))
			{
				this.addElement("d1040a/f1040a_wl41a.html");
			} //--> W-L 41A
			if (this.IsFieldSet("rbF8812"))
			{
				this.addElement("d8812/f8812.html"); //--> 8812
			}
			if (this.IsFieldSet("rbFWAL28D"))
			{
				this.addElement("d1040a/f1040a_wl28d.html"); //--> W-L 28D
			}
			if (this.IsFieldSet("rbFWAL28A"))
			{
				this.addElement("d1040a/f1040a_wl28a.html"); //--> W-L 28A 
			}
			// The credits page is always present, and the credit forms tested below are placed
			// after it.
			this.addElement("d1040a/f1040a_credits.html"); //--> Credits 
			// Form 2441 gets its ii page in both branches. rbFSCH2_0101 only inserts the iii page
			// ahead of ii: set gives f2441, iii, ii; empty gives f2441, ii.
			if (this.IsFieldSet("rbF2441"))
			{
				//--> 2441
				this.addElement("d2441/f2441.html");
				if (this.IsFieldSet("rbFSCH2_0101"))
				{
					this.addElement("d2441/f2441iii.html");
					this.addElement("d2441/f2441ii.html");
				}
				else
				{
					this.addElement("d2441/f2441ii.html");
				}
			}
			//--> R
			if (this.IsFieldSet("rbFSCHR"))
			{
				// Schedule R always brings its riii page. The rii page is inserted between the two
				// only when rbFSCH3_0092 is set.
				this.addElement("d1040_schedule_r/f1040_schedule_r.html");
				if (this.IsFieldSet("rbFSCH3_0092"))
				{
					this.addElement("d1040_schedule_r/f1040_schedule_rii.html");
				}
				this.addElement("d1040_schedule_r/f1040_schedule_riii.html");
			}
			// The 8863 main page goes in first, then each part page whose own flag is set. The
			// part flags are tested independently, so any mix from none to all five can appear,
			// and none of them is read when rbF8863 is empty.
			if (this.IsFieldSet("rbF8863"))
			{
				//--> 8863
				this.addElement("d8863/f8863.html");
				if (this.IsFieldSet("rbF8863_I"))
				{
					this.addElement("d8863/f8863p1.html");
				}
				if (this.IsFieldSet("rbF8863_II"))
				{
					this.addElement("d8863/f8863p2.html");
				}
				if (this.IsFieldSet("rbF8863_III"))
				{
					this.addElement("d8863/f8863p3.html");
				}
				if (this.IsFieldSet("rbF8863_IV"))
				{
					this.addElement("d8863/f8863p4.html");
				}
				if (this.IsFieldSet("rbF8863_V"))
				{
					this.addElement("d8863/f8863p5.html");
				}
			}
			if (this.IsFieldSet("rbF8880"))
			{
				this.addElement("d8880/f8880.html"); //--> 8880
			}
			if (this.IsFieldSet("rbFWL53"))
			{
				this.addElement("d1040a/f1040a_wl33.html"); //--> W-L 33
			}
			if (this.IsFieldSet("rbF8839"))
			{
				//--> 8839
				this.addElement("d8839/f8839.html");
				this.addElement("d8839/f8839p2.html");
				this.addElement("d8839/f8839p3.html");
			}
			if (this.IsFieldSet("rbFSCHM"))
			{
				//--> M
				this.addElement("d1040_schedule_m/f1040_schedule_m.html");
			}
			if (this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d1040a/f1040a_payments.html"); //--> Payments
			}
			else
			{
				this.addElement("d1040a/f1040as_payments.html"); // Payments short
			}
			// Unlike the other section pairs, which follow rbF1040_ADV alone, this one takes the
			// full variant when either rbF1040_ADV or rbFESERVICES is set. For example, a
			// short-form return with e-services set still gets f1040a_info2.
			if (this.IsFieldSet("rbF1040_ADV") || this.IsFieldSet("rbFESERVICES"))
			{
				this.addElement("d1040a/f1040a_info2.html"); //--> Info
			}
			else
			{
				this.addElement("d1040a/f1040as_info2.html"); //--> Info
			}
			if (this.IsFieldSet("rbF1310"))
			{
				this.addElement("d1310/f1310.html"); //--> 1310
			}
			if (this.IsFieldSet("rbF8862"))
			{
				this.addElement("d8862/f8862.html"); //--> 8862
			}
			if (this.IsFieldSet("rbF8379"))
			{
				this.addElement("d8379/f8379.html"); //--> 8379
			}
			// Form 2210 always adds its first two pages. rbF2210_AI adds the pai1/pai2 pair and
			// also triggers p4a/p4b through the OR, so AI alone yields f2210, p2, pai1, pai2, p4a,
			// p4b.
			if (this.IsFieldSet("rbF2210"))
			{
				//--> 2210
				this.addElement("d2210/f2210.html");
				this.addElement("d2210/f2210_p2.html");
				if (this.IsFieldSet("rbF2210_III"))
				{
					this.addElement("d2210/f2210_p3.html");
				}
				if (this.IsFieldSet("rbF2210_AI"))
				{
					this.addElement("d2210/f2210_pai1.html");
					this.addElement("d2210/f2210_pai2.html");
				}
				if (this.IsFieldSet("rbF2210_IV") || this.IsFieldSet("rbF2210_AI"))
				{
					this.addElement("d2210/f2210_p4a.html");
					this.addElement("d2210/f2210_p4b.html");
				}
			}
			//--> FStates pages
			if (!DalraRenApplet.offlineflag)
			{
				// No state page is added while DalraRenApplet.offlineflag is true. Otherwise the
				// fstates index page always goes in, followed by one page per state flag that is
				// set, in the fixed order of these tests.
				this.addElement("dstates/fstates.html"); //--> FStates
				if (this.IsFieldSet("rbFAL"))
				{
					this.addElement("dal/fal.html");
				}
				if (this.IsFieldSet("rbFAK"))
				{
					this.addElement("dak/fak.html");
				}
				if (this.IsFieldSet("rbFAR"))
				{
					this.addElement("dar/far.html");
				}
				if (this.IsFieldSet("rbFAZ"))
				{
					this.addElement("daz/faz.html");
				}
				if (this.IsFieldSet("rbFCA"))
				{
					this.addElement("dca/fca.html");
				}
				if (this.IsFieldSet("rbFCO"))
				{
					this.addElement("dco/fco.html");
				}
				if (this.IsFieldSet("rbFCT"))
				{
					this.addElement("dct/fct.html");
				}
				if (this.IsFieldSet("rbFDE"))
				{
					this.addElement("dde/fde.html");
				}
				if (this.IsFieldSet("rbFDC"))
				{
					this.addElement("ddc/fdc.html");
				}
				if (this.IsFieldSet("rbFFL"))
				{
					this.addElement("dfl/ffl.html");
				}
				if (this.IsFieldSet("rbFGA"))
				{
					this.addElement("dga/fga.html");
				}
				if (this.IsFieldSet("rbFHI"))
				{
					this.addElement("dhi/fhi.html");
				}
				if (this.IsFieldSet("rbFID"))
				{
					this.addElement("did/fid.html");
				}
				if (this.IsFieldSet("rbFIL"))
				{
					this.addElement("dil/fil.html");
				}
				if (this.IsFieldSet("rbFIN"))
				{
					this.addElement("din/fin.html");
				}
				if (this.IsFieldSet("rbFIA"))
				{
					this.addElement("dia/fia.html");
				}
				if (this.IsFieldSet("rbFKS"))
				{
					this.addElement("dks/fks.html");
				}
				if (this.IsFieldSet("rbFKY"))
				{
					this.addElement("dky/fky.html");
				}
				if (this.IsFieldSet("rbFLA"))
				{
					this.addElement("dla/fla.html");
				}
				if (this.IsFieldSet("rbFME"))
				{
					this.addElement("dme/fme.html");
				}
				if (this.IsFieldSet("rbFMH"))
				{
					this.addElement("dmh/fmh.html");
				}
				if (this.IsFieldSet("rbFMD"))
				{
					this.addElement("dmd/fmd.html");
				}
				if (this.IsFieldSet("rbFMA"))
				{
					this.addElement("dma/fma.html");
				}
				if (this.IsFieldSet("rbFMI"))
				{
					this.addElement("dmi/fmi.html");
				}
				if (this.IsFieldSet("rbFMN"))
				{
					this.addElement("dmn/fmn.html");
				}
				if (this.IsFieldSet("rbFMS"))
				{
					this.addElement("dms/fms.html");
				}
				if (this.IsFieldSet("rbFMO"))
				{
					this.addElement("dmo/fmo.html");
				}
				if (this.IsFieldSet("rbFMT"))
				{
					this.addElement("dmt/fmt.html");
				}
				if (this.IsFieldSet("rbFNE"))
				{
					this.addElement("dne/fne.html");
				}
				if (this.IsFieldSet("rbFNV"))
				{
					this.addElement("dnv/fnv.html");
				}
				if (this.IsFieldSet("rbFNH"))
				{
					this.addElement("dnh/fnh.html");
				}
				if (this.IsFieldSet("rbFNJ"))
				{
					this.addElement("dnj/fnj.html");
				}
				if (this.IsFieldSet("rbFNM"))
				{
					this.addElement("dnm/fnm.html");
				}
				if (this.IsFieldSet("rbFNY"))
				{
					this.addElement("dny/fny.html");
				}
				if (this.IsFieldSet("rbFNC"))
				{
					this.addElement("dnc/fnc.html");
				}
				if (this.IsFieldSet("rbFND"))
				{
					this.addElement("dnd/fnd.html");
				}
				if (this.IsFieldSet("rbFOH"))
				{
					this.addElement("doh/foh.html");
				}
				if (this.IsFieldSet("rbFOK"))
				{
					this.addElement("dok/fok.html");
				}
				if (this.IsFieldSet("rbFOR"))
				{
					// This state's page file is named for1.html.
					this.addElement("dor/for1.html");
				}
				if (this.IsFieldSet("rbFPA"))
				{
					this.addElement("dpa/fpa.html");
				}
				if (this.IsFieldSet("rbFRI"))
				{
					this.addElement("dri/fri.html");
				}
				if (this.IsFieldSet("rbFSC"))
				{
					this.addElement("dsc/fsc.html");
				}
				if (this.IsFieldSet("rbFSD"))
				{
					this.addElement("dsd/fsd.html");
				}
				if (this.IsFieldSet("rbFTN"))
				{
					this.addElement("dtn/ftn.html");
				}
				if (this.IsFieldSet("rbFTX"))
				{
					this.addElement("dtx/ftx.html");
				}
				if (this.IsFieldSet("rbFUT"))
				{
					this.addElement("dut/fut.html");
				}
				if (this.IsFieldSet("rbFVT"))
				{
					this.addElement("dvt/fvt.html");
				}
				if (this.IsFieldSet("rbFVA"))
				{
					this.addElement("dva/fva.html");
				}
				if (this.IsFieldSet("rbFWA"))
				{
					this.addElement("dwa/fwa.html");
				}
				if (this.IsFieldSet("rbFWV"))
				{
					this.addElement("dwv/fwv.html");
				}
				if (this.IsFieldSet("rbFWI"))
				{
					this.addElement("dwi/fwi.html");
				}
				if (this.IsFieldSet("rbFWY"))
				{
					this.addElement("dwy/fwy.html");
				}
				// At most one of the state deposit and state payment pages is added. If both flags
				// are set, the deposit page wins because of the else-if.
				if (this.IsFieldSet("rbFSTATE_DDEP"))
				{
					this.addElement("dstates/fstatedep.html");
				}
				else if (this.IsFieldSet("rbFSTATE_DPAY"))
				{
					this.addElement("dstates/fstatepay.html");
				}
			}
			if (this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES"))
			{
				this.addElement("deserv/fbill.html"); //--> Bill
			}
			// The 8453-OL page is always added. The authorization pages after it depend on the
			// e-services and preparer flags.
			this.addElement("d8453ol/f8453ol.html"); //--> 8453-OL
			// With rbFESERVICES set, rbFAUTHS takes priority over rbFPREP, and the f1040i auth
			// pages appear only when neither is set. Without e-services the f1040i pages always
			// appear. In both f1040i paths, rbF1040_FS2 adds authos after autho.
			if (this.IsFieldSet("rbFESERVICES"))
			{
				if (this.IsFieldSet("rbFAUTHS"))
				{
					this.addElement("d8453ol/f8453ol_auths.html");
				}
				else if (this.IsFieldSet("rbFPREP"))
				{
					this.addElement("d8453ol/f8453ol_authp.html");
				}
				else
				{
					this.addElement("d8453ol/f1040i_auth.html");
					this.addElement("d8453ol/f1040i_autho.html");
					if (this.IsFieldSet("rbF1040_FS2"))
					{
						this.addElement("d8453ol/f1040i_authos.html");
					}
				}
			}
			else
			{
				this.addElement("d8453ol/f1040i_auth.html");
				this.addElement("d8453ol/f1040i_autho.html");
				if (this.IsFieldSet("rbF1040_FS2"))
				{
					this.addElement("d8453ol/f1040i_authos.html");
				}
			}
			// The refund page needs a positive getLong result for mF1040_1270 and rbF8453_0010
			// set. A value of 0 or below skips it even with the flag set; 250 with the flag set
			// adds it.
			if (this.getLong("mF1040_1270") > 0L && this.IsFieldSet("rbF8453_0010"))
			{
				//--> Refund
				this.addElement("d1040refund/f1040_refund.html");
				// The bank pages also need rbFBANK, rbFESERVICES, and chF1040_1465A matching a
				// fixed name, ignoring case. Inside, the two TILA pages are tested independently.
				if (this.IsFieldSet("rbFBANK") && this.IsFieldSet("rbFESERVICES") && com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(this.getField("chF1040_1465A"), "Refund-Advantage.com"))
				{
					this.addElement("deserv/fbankra.html");
					if (this.IsFieldSet("rbFTILA"))
					{
						this.addElement("deserv/ftilara.html");
					}
					if (this.IsFieldSet("rbFTILAQIK"))
					{
						this.addElement("deserv/ftilaraqik.html");
					}
				}
			}
			// The balance-due page mirrors the refund test, using mF1040_1290 and rbF8453_0030.
			// Both pages are added when both amounts are positive and both flags are set.
			if (this.getLong("mF1040_1290") > 0L && this.IsFieldSet("rbF8453_0030"))
			{
				this.addElement("d1040pay/f1040_pay.html"); //--> Payments
			}
			this.addElement("default.html");
		}
		
		/// <summary>
		/// Treats a field as set when getField returns text that compares unequal to the empty
		/// string. Any non-empty value counts, including text such as "0" or "false".
		/// </summary>
		public virtual bool IsFieldSet(System.String booleanfieldname)
		{
			bool @checked = false;
			if (com.ms.vjsharp.lang.StringImpl.compareTo(this.getField(booleanfieldname), "") != 0)
			{
				@checked = true;
			}
			bool result = @checked;
			return result;
		}
		
		/// <summary>
		/// Returns the shared static formnames array itself, so a caller that edits an element
		/// changes it for every instance.
		/// </summary>
		public virtual System.String[] iformnames()
		{
			System.String[] names = f1040aNavMove2009.formnames;
			return names;
		}
	}
}
