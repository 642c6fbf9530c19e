/*
 * Builds the ordered list of page paths that a user steps through for this return. setTr fills the
 * object itself, a java.util.Vector, from the answers held in a Properties object. Each optional
 * page is appended only when a flag field tested through IsFieldSet is non-empty, so the order of
 * addElement calls fixes the page sequence. A few branches also use numeric fields through getLong
 * or the static offline flag on DalraRenApplet. The constructor only takes a snapshot of the
 * static group flags, and iformnames hands out a separate static list of form names.
 */
using System;
using Dalraren.@base;

namespace Dalraren.@base {
	/// <remarks>
	/// <p> f1040aNavMove Class declaration</p>
	/// </remarks>
	public partial class f1040aNavMove2005 : java.util.Vector, NavMove {
		/// <summary>
		/// Holds the Properties passed to setTr; it is assigned there before any IsFieldSet or
		/// getLong call is made.
		/// </summary>
		public Properties FieldValues;
		/// <summary>
		/// These flags are shared by every instance, and whatever they hold at construction time is
		/// what a new instance copies.
		/// </summary>
		public static bool Group2, Group3, Group4, Group5, Group6, Group7, Group8, Group9, Group10;
		/// <summary>
		/// Per-instance copies of the static group flags, taken once in the constructor; a later
		/// change to the statics does not reach an existing instance.
		/// </summary>
		public bool iGroup2, iGroup3, iGroup4, iGroup5, iGroup6, iGroup7, iGroup8, iGroup9, iGroup10;
		/// <summary>
		/// This array is static and shared, and iformnames returns it directly, so any caller that
		/// changes it changes it for every instance. Its entries have no .html suffix and do not
		/// match, one for one, the page list that setTr builds.
		/// </summary>
		public static string[] formnames = new String[] {"default", "dnameaddress", "d1040a/f1040a", "d1040a/f1040a_info", "d1040prep/f1040_prep", "d1040a/f1040a_dep", "d1040a/f1040a_exemp", "d2120/f2120", "d1040a/f1040a_income", "d7004/f7004", "d1099-int/f1099_inti", "d1099-div/f1099_divi", "d1040a/f1040a_taxcredits", "d1040a/f1040a_adjust", "d1040a/f1040a_nr", "d1040a/f1040a_tax", "d1040a/f1040a_credits", "d1040a_schedule_1/f1040a_schedule_1", "d1040a/f1040a_payments", "d1040a/f1040a_info2"};
		/// <summary>
		/// Copies each static Group flag into its instance field, so this object keeps the values
		/// that were set before it was created.
		/// </summary>
		public f1040aNavMove2005() : base() {
			iGroup2 = Group2;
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
		/// Appends the whole page sequence for the answers in p1 and never clears the Vector first,
		/// so a second call adds a second complete run after the first. The list always starts and
		/// ends with default.html. The name and address page, the main form, dependents,
		/// exemptions, credits and f8453ol appear whatever the flags say.
		/// </summary>
		public virtual void  setTr(Properties p1) {
			FieldValues = p1;
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			this.addElement("d1040a/f1040a.html");
			// rbF1040_ADV chooses between the f1040a_ and f1040as_ variants of a page. The same
			// choice is made for income, adjustments, tax and payments, so all five follow this
			// one flag.
			if (IsFieldSet("rbF1040_ADV"))
				this.addElement("d1040a/f1040a_info.html");
			else
				this.addElement("d1040a/f1040as_info.html");
			// The preparer page needs both rbFPREP and rbFESERVICES, and either one alone skips
			// it. The bill page near the end uses the same pair.
			if (IsFieldSet("rbFPREP") && IsFieldSet("rbFESERVICES"))
				this.addElement("d1040prep/f1040_prep.html");
			this.addElement("d1040a/f1040a_dep.html");
			this.addElement("d1040a/f1040a_exemp.html");
			if (IsFieldSet("rbF2120")) this.addElement("d2120/f2120.html");
			if (IsFieldSet("rbFEIC")) this.addElement("d1040a_schedule_eic/f1040a_schedule_eic.html");
			if (IsFieldSet("rbF1040_ADV"))
				this.addElement("d1040a/f1040a_income.html");
			else
				this.addElement("d1040a/f1040as_income.html");
			// Each worksheet page depends on its own flag, and the page number does not follow the
			// flag number: rbFWL16, for example, adds f1040a_wl12.html.
			if (IsFieldSet("rbFWL16")) this.addElement("d1040a/f1040a_wl12.html");
			if (IsFieldSet("rbFWL20")) this.addElement("d1040a/f1040a_wl14.html");
			if (IsFieldSet("rbFW2")) this.addElement("dw-2/fw_2.html");
			if (IsFieldSet("rbFW2GU")) this.addElement("dw-2gu/fw_2gu.html");
			if (IsFieldSet("rbF1040_1099INT")) this.addElement("d1099-int/f1099_inti.html");
			if (IsFieldSet("rbF1040_1099DIV")) this.addElement("d1099-div/f1099_divi.html");
			// The three schedule 1 pages are added as one block, in this order, and none of them
			// appears without rbFSCH1.
			if (IsFieldSet("rbFSCH1")) {
				this.addElement("d1040a_schedule_1/f1040a_schedule_1.html");
				this.addElement("d1040a_schedule_1/f1040a_schedule_1d.html");
				this.addElement("d1040a_schedule_1/f1040a_schedule_1t.html");
			}
			if (IsFieldSet("rbF8815")) this.addElement("d8815/f8815.html");
			if (IsFieldSet("rbF1099RI")) this.addElement("d1040a/f1099ri.html");
			if (IsFieldSet("rbF1040_ADV"))
				this.addElement("d1040a/f1040a_adjust.html");
			else
				this.addElement("d1040a/f1040as_adjust.html");
			if (IsFieldSet("rbFWL32")) this.addElement("d1040a/f1040a_wl17.html");
			if (IsFieldSet("rbF8606")) this.addElement("d8606/f8606.html");
			if (IsFieldSet("rbF8606S")) this.addElement("d8606/f8606s.html");
			if (IsFieldSet("rbFWL33")) this.addElement("d1040a/f1040a_wl18.html");
			if (IsFieldSet("rbFWL34")) this.addElement("d1040a/f1040a_wl19.html");
			if (IsFieldSet("rbF1040_ADV"))
				this.addElement("d1040a/f1040a_tax.html");
			else
				this.addElement("d1040a/f1040as_tax.html");
			if (IsFieldSet("rbFWL40")) this.addElement("d1040a/f1040a_wl24.html");
			if (IsFieldSet("rbFWL42")) this.addElement("d1040a/f1040a_wl26.html");
			if (IsFieldSet("rbFWL66")) this.addElement("d1040a/f1040a_wl41.html");
			if (IsFieldSet("rbFWL66A")) this.addElement("d1040a/f1040a_wl41a.html");
			if (IsFieldSet("rbF8812")) this.addElement("d8812/f8812.html");
			if (IsFieldSet("rbFWAL28D")) this.addElement("d1040a/f1040a_wl28d.html");
			if (IsFieldSet("rbFWAL28A")) this.addElement("d1040a/f1040a_wl28a.html");
			// The credits page is always added, after the tax worksheets and before schedules 2
			// and 3.
			this.addElement("d1040a/f1040a_credits.html");
			if (IsFieldSet("rbFSCH2")) {
				this.addElement("d1040a_schedule_2/f1040a_schedule_2.html");
				// With rbFSCH2_0101 set, the pages run f1040a_schedule_2, 2iii, 2ii; without it
				// they run f1040a_schedule_2, 2ii. Page 2ii is added on both paths.
				if (IsFieldSet("rbFSCH2_0101")) {
					this.addElement("d1040a_schedule_2/f1040a_schedule_2iii.html");
					this.addElement("d1040a_schedule_2/f1040a_schedule_2ii.html");
				} else {
					this.addElement("d1040a_schedule_2/f1040a_schedule_2ii.html");
				}
			}
			if (IsFieldSet("rbFSCH3")) {
				this.addElement("d1040a_schedule_3/f1040a_schedule_3.html");
				// Page 3ii is optional, but page 3iii always follows the main schedule 3 page.
				if (IsFieldSet("rbFSCH3_0092"))
					this.addElement("d1040a_schedule_3/f1040a_schedule_3ii.html");
				this.addElement("d1040a_schedule_3/f1040a_schedule_3iii.html");
			}
			// Each part page needs its own flag as well as rbF8863, so a part flag that is set
			// while rbF8863 is empty adds nothing.
			if (IsFieldSet("rbF8863")) {
				this.addElement("d8863/f8863.html");
				if (IsFieldSet("rbF8863_I")) this.addElement("d8863/f8863p1.html");
				if (IsFieldSet("rbF8863_II")) this.addElement("d8863/f8863p2.html");
				if (IsFieldSet("rbF8863_III")) this.addElement("d8863/f8863p3.html");
			}
			if (IsFieldSet("rbF8880")) this.addElement("d8880/f8880.html");
			if (IsFieldSet("rbFWL52")) this.addElement("d1040a/f1040a_wl33.html");
			if (IsFieldSet("rbF8839")) {
				this.addElement("d8839/f8839.html");
				this.addElement("d8839/f8839p2.html");
				this.addElement("d8839/f8839p3.html");
			}
			if (IsFieldSet("rbF1040_ADV"))
				this.addElement("d1040a/f1040a_payments.html");
			else
				this.addElement("d1040a/f1040as_payments.html");
			// Here rbFESERVICES can also select the full info2 page, so f1040as_info2 appears only
			// when both flags are empty.
			if (IsFieldSet("rbF1040_ADV") || IsFieldSet("rbFESERVICES"))
				this.addElement("d1040a/f1040a_info2.html");
			else
				this.addElement("d1040a/f1040as_info2.html");
			if (IsFieldSet("rbF1310")) this.addElement("d1310/f1310.html");
			if (IsFieldSet("rbF8862")) this.addElement("d8862/f8862.html");
			if (IsFieldSet("rbF8379")) this.addElement("d8379/f8379.html");
			// State pages are added only when DalraRenApplet.offlineflag is false. When it is
			// true, fstates.html is skipped as well, and the list moves straight from the federal
			// pages to the bill and f8453ol steps.
			if(!DalraRenApplet.offlineflag)  {
			this.addElement("dstates/fstates.html");
			// Several state flags may be set at once; their pages then appear in this fixed order,
			// whatever order they were chosen in.
			if (IsFieldSet("rbFAL"))this.addElement("dal/fal.html");
			if (IsFieldSet("rbFAK"))this.addElement("dak/fak.html");
			if (IsFieldSet("rbFAR"))this.addElement("dar/far.html");
			if (IsFieldSet("rbFAZ"))this.addElement("daz/faz.html");
			if (IsFieldSet("rbFCA"))this.addElement("dca/fca.html");
			if (IsFieldSet("rbFCO"))this.addElement("dco/fco.html");
			if (IsFieldSet("rbFCT"))this.addElement("dct/fct.html");
			if (IsFieldSet("rbFDE"))this.addElement("dde/fde.html");
			if (IsFieldSet("rbFDC"))this.addElement("ddc/fdc.html");
			if (IsFieldSet("rbFFL"))this.addElement("dfl/ffl.html");
			if (IsFieldSet("rbFGA"))this.addElement("dga/fga.html");
			if (IsFieldSet("rbFHI"))this.addElement("dhi/fhi.html");
			if (IsFieldSet("rbFID"))this.addElement("did/fid.html");
			if (IsFieldSet("rbFIL"))this.addElement("dil/fil.html");
			if (IsFieldSet("rbFIN"))this.addElement("din/fin.html");
			if (IsFieldSet("rbFIA"))this.addElement("dia/fia.html");
			if (IsFieldSet("rbFKS"))this.addElement("dks/fks.html");
			if (IsFieldSet("rbFKY"))this.addElement("dky/fky.html");
			if (IsFieldSet("rbFLA"))this.addElement("dla/fla.html");
			if (IsFieldSet("rbFME"))this.addElement("dme/fme.html");
			if (IsFieldSet("rbFMH"))this.addElement("dmh/fmh.html");
			if (IsFieldSet("rbFMD"))this.addElement("dmd/fmd.html");
			if (IsFieldSet("rbFMA"))this.addElement("dma/fma.html");
			if (IsFieldSet("rbFMI"))this.addElement("dmi/fmi.html");
			if (IsFieldSet("rbFMN"))this.addElement("dmn/fmn.html");
			if (IsFieldSet("rbFMS"))this.addElement("dms/fms.html");
			if (IsFieldSet("rbFMO"))this.addElement("dmo/fmo.html");
			if (IsFieldSet("rbFMT"))this.addElement("dmt/fmt.html");
			if (IsFieldSet("rbFNE"))this.addElement("dne/fne.html");
			if (IsFieldSet("rbFNV"))this.addElement("dnv/fnv.html");
			if (IsFieldSet("rbFNH"))this.addElement("dnh/fnh.html");
			if (IsFieldSet("rbFNJ"))this.addElement("dnj/fnj.html");
			if (IsFieldSet("rbFNM"))this.addElement("dnm/fnm.html");
			if (IsFieldSet("rbFNY"))this.addElement("dny/fny.html");
			if (IsFieldSet("rbFNC"))this.addElement("dnc/fnc.html");
			if (IsFieldSet("rbFND"))this.addElement("dnd/fnd.html");
			if (IsFieldSet("rbFOH"))this.addElement("doh/foh.html");
			if (IsFieldSet("rbFOK"))this.addElement("dok/fok.html");
			if (IsFieldSet("rbFOR"))this.addElement("dor/for.html");
			if (IsFieldSet("rbFPA"))this.addElement("dpa/fpa.html");
			if (IsFieldSet("rbFRI"))this.addElement("dri/fri.html");
			if (IsFieldSet("rbFSC"))this.addElement("dsc/fsc.html");
			if (IsFieldSet("rbFSD"))this.addElement("dsd/fsd.html");
			if (IsFieldSet("rbFTN"))this.addElement("dtn/ftn.html");
			if (IsFieldSet("rbFTX"))this.addElement("dtx/ftx.html");
			if (IsFieldSet("rbFUT"))this.addElement("dut/fut.html");
			if (IsFieldSet("rbFVT"))this.addElement("dvt/fvt.html");
			if (IsFieldSet("rbFVA"))this.addElement("dva/fva.html");
			if (IsFieldSet("rbFWA"))this.addElement("dwa/fwa.html");
			if (IsFieldSet("rbFWV"))this.addElement("dwv/fwv.html");
			if (IsFieldSet("rbFWI"))this.addElement("dwi/fwi.html");
			if (IsFieldSet("rbFWY"))this.addElement("dwy/fwy.html");
			// At most one of the state deposit and pay pages is added, and rbFSTATE_DDEP wins when
			// both are set.
			if (IsFieldSet("rbFSTATE_DDEP"))this.addElement("dstates/fstatedep.html");
			else if (IsFieldSet("rbFSTATE_DPAY"))this.addElement("dstates/fstatepay.html");
			}   // end offline if
			if (IsFieldSet("rbFPREP") && IsFieldSet("rbFESERVICES"))
				this.addElement("deserv/fbill.html");
			// f8453ol.html is always added and is followed by at most one authorization page.
			this.addElement("d8453ol/f8453ol.html");
			// With rbFESERVICES set, the first of rbFAUTHP, rbFAUTHS and rbFAUTH that is set picks
			// the page, and none is added if all three are empty. Without rbFESERVICES exactly one
			// is added: autho when rbFAUTHO is set, otherwise authb.
			if (IsFieldSet("rbFESERVICES")) {
				if (IsFieldSet("rbFAUTHP"))
					this.addElement("d8453ol/f8453ol_authp.html");
				else if (IsFieldSet("rbFAUTHS"))
					this.addElement("d8453ol/f8453ol_auths.html");
				else if (IsFieldSet("rbFAUTH"))
					this.addElement("d8453ol/f8453ol_auth.html");
			} else if (IsFieldSet("rbFAUTHO")) {
				this.addElement("d8453ol/f8453ol_autho.html");
			} else {
				this.addElement("d8453ol/f8453ol_authb.html");
			}
			// Refund pages need a positive mF1040_1270 and a set rbF8453_0010. A value of 0 or
			// below, or an empty flag, skips the refund, bank and TILA pages together.
			if ((getLong("mF1040_1270") > 0) && (IsFieldSet("rbF8453_0010"))) {
				this.addElement("d1040refund/f1040_refund.html");
				// The bank page also needs rbFBANK and rbFESERVICES, and the TILA page can only
				// come after it.
				if (IsFieldSet("rbFBANK") && IsFieldSet("rbFESERVICES")) {
					this.addElement("deserv/fbank.html");
					if (IsFieldSet("rbFTILA")) {
						this.addElement("deserv/ftila.html");
					}
			    }
			}
			// The payment page depends only on a positive mF1040_1290 and rbF8453_0030, not on the
			// refund branch, so both pages may appear with the refund page first.
			if ((getLong("mF1040_1290") > 0) && (IsFieldSet("rbF8453_0030"))) {
				this.addElement("d1040pay/f1040_pay.html");
			}
			this.addElement("default.html");
		}
		/// <summary>
		/// Returns true whenever getField's result for the name differs, under ordinal comparison,
		/// from the empty string. Any non-empty text counts as set, including values such as "0" or
		/// "false".
		/// </summary>
		public virtual bool IsFieldSet(String booleanfieldname) {
			bool ret = false;
			if (String.CompareOrdinal(getField(booleanfieldname), "") != 0) {
				ret = true;
			}
			return ret;
		}
		/// <summary>
		/// Returns the shared static formnames array itself, not a copy.
		/// </summary>
		public virtual String[] iformnames() {return formnames;}
	}
}
