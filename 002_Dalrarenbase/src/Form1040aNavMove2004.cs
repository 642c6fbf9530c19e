/*
 * Builds the ordered page path list for the 2004 1040A return, with the instance itself, a Vector,
 * holding the list, using the same fields and helpers as the 2003 class. setTr chooses between two
 * page variants at several steps depending on rbF1040_ADV. When DalraRenApplet.offlineflag is
 * false it appends the state pages, and it branches the authorization, bank and billing pages on
 * rbFESERVICES. IsFieldSet treats any non-empty field text as true. The constructor snapshots the
 * static Group flags, and iformnames returns the shared formnames array.
 */
namespace Dalraren.@base
{

	using JavaInterfaces = com.ms.vjsharp.cor.JavaInterfaces;
	using JavaFlags = com.ms.vjsharp.cor.JavaFlags;

	using StringImpl = com.ms.vjsharp.lang.StringImpl;

	using Vector = java.util.Vector;

	[JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040aNavMove2004 : Vector, NavMove
	{
		/// <summary>
		/// setTr stores its argument here before appending pages.
		/// </summary>
		[JavaFlags(0)]
		public Properties Translations;

		/// <summary>
		/// Class-wide flags; the constructor copies each of them into the matching instance field,
		/// so changes made after construction do not reach existing instances.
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
		/// Per-instance snapshot of Group2 through Group10.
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
		/// Shared static array, handed out as the same reference by iformnames.
		/// </summary>
		public static string[] formnames;

		/// <summary>
		/// The values copied are those of the static flags at the moment the constructor runs.
		/// </summary>
		public f1040aNavMove2004()
		{
			this.iGroup2 = f1040aNavMove2004.Group2;
			this.iGroup3 = f1040aNavMove2004.Group3;
			this.iGroup4 = f1040aNavMove2004.Group4;
			this.iGroup5 = f1040aNavMove2004.Group5;
			this.iGroup6 = f1040aNavMove2004.Group6;
			this.iGroup7 = f1040aNavMove2004.Group7;
			this.iGroup8 = f1040aNavMove2004.Group8;
			this.iGroup9 = f1040aNavMove2004.Group9;
			this.iGroup10 = f1040aNavMove2004.Group10;
		}

		/// <summary>
		/// Appends pages with addElement and never clears the Vector, so calling it twice
		/// duplicates the whole sequence. Every decision reads fields through IsFieldSet or getLong
		/// at the moment of the call. The list opens and closes with default.html.
		/// </summary>
		public virtual void setTr(Properties p1)
		{
			this.Translations = p1;
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			this.addElement("d1040a/f1040a.html");
			// rbF1040_ADV picks the f1040a_ page at each paired step: info, income, adjust, tax
			// and payments. Without it, the f1040as_ page is used instead. For example, with the
			// field empty the sequence includes f1040as_info, f1040as_income, f1040as_adjust,
			// f1040as_tax and f1040as_payments.
			if (this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d1040a/f1040a_info.html");
			}
			else
			{
				this.addElement("d1040a/f1040as_info.html");
			}
			// The preparer page needs both rbFPREP and rbFESERVICES; either one alone adds nothing
			// here.
			if (this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES"))
			{
				this.addElement("d1040prep/f1040_prep.html");
			}
			this.addElement("d1040a/f1040a_dep.html");
			this.addElement("d1040a/f1040a_exemp.html");
			if (this.IsFieldSet("rbF2120"))
			{
				this.addElement("d2120/f2120.html");
			}
			if (this.IsFieldSet("rbFEIC"))
			{
				this.addElement("d1040a_schedule_eic/f1040a_schedule_eic.html");
			}
			if (this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d1040a/f1040a_income.html");
			}
			else
			{
				this.addElement("d1040a/f1040as_income.html");
			}
			if (this.IsFieldSet("rbFWL16"))
			{
				this.addElement("d1040a/f1040a_wl12.html");
			}
			if (this.IsFieldSet("rbFWL20"))
			{
				this.addElement("d1040a/f1040a_wl14.html");
			}
			if (this.IsFieldSet("rbFW2"))
			{
				this.addElement("dw-2/fw_2.html");
			}
			if (this.IsFieldSet("rbFW2GU"))
			{
				this.addElement("dw-2gu/fw_2gu.html");
			}
			// The 1099-INT and 1099-DIV pages are checked independently and come after the W-2
			// pages.
			if (this.IsFieldSet("rbF1040_1099INT"))
			{
				this.addElement("d1099-int/f1099_inti.html");
			}
			if (this.IsFieldSet("rbF1040_1099DIV"))
			{
				this.addElement("d1099-div/f1099_divi.html");
			}
			if (this.IsFieldSet("rbFSCH1"))
			{
				this.addElement("d1040a_schedule_1/f1040a_schedule_1.html");
				this.addElement("d1040a_schedule_1/f1040a_schedule_1d.html");
				this.addElement("d1040a_schedule_1/f1040a_schedule_1t.html");
			}
			if (this.IsFieldSet("rbF8815"))
			{
				this.addElement("d8815/f8815.html");
			}
			if (this.IsFieldSet("rbF1099RI"))
			{
				this.addElement("d1040a/f1099ri.html");
			}
			// Same ADV choice as for the info and income steps, between f1040a_adjust and
			// f1040as_adjust.
			if (this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d1040a/f1040a_adjust.html");
			}
			else
			{
				this.addElement("d1040a/f1040as_adjust.html");
			}
			if (this.IsFieldSet("rbFWL25"))
			{
				this.addElement("d1040a/f1040a_wl17.html");
			}
			if (this.IsFieldSet("rbF8606"))
			{
				this.addElement("d8606/f8606.html");
			}
			if (this.IsFieldSet("rbF8606S"))
			{
				this.addElement("d8606/f8606s.html");
			}
			if (this.IsFieldSet("rbFWL26"))
			{
				this.addElement("d1040a/f1040a_wl18.html");
			}
			if (this.IsFieldSet("rbFWL27"))
			{
				this.addElement("d1040a/f1040a_wl19.html");
			}
			if (this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d1040a/f1040a_tax.html");
			}
			else
			{
				this.addElement("d1040a/f1040as_tax.html");
			}
			if (this.IsFieldSet("rbFWL39"))
			{
				this.addElement("d1040a/f1040a_wl24.html");
			}
			if (this.IsFieldSet("rbFWL41"))
			{
				this.addElement("d1040a/f1040a_wl26.html");
			}
			if (this.IsFieldSet("rbFWL65"))
			{
				this.addElement("d1040a/f1040a_wl41.html");
			}
			if (this.IsFieldSet("rbFWL65A"))
			{
				this.addElement("d1040a/f1040a_wl41a.html");
			}
			if (this.IsFieldSet("rbFWAL28D"))
			{
				this.addElement("d1040a/f1040a_wl28d.html");
			}
			if (this.IsFieldSet("rbFWAL28A"))
			{
				this.addElement("d1040a/f1040a_wl28a.html");
			}
			// The credits page has no variant and is added unconditionally, after any tax
			// worksheets.
			this.addElement("d1040a/f1040a_credits.html");
			if (this.IsFieldSet("rbFSCH2"))
			{
				this.addElement("d1040a_schedule_2/f1040a_schedule_2.html");
				// f1040a_schedule_2ii.html is added in both branches; rbFSCH2_0101 only decides
				// whether 2iii comes right before it.
				if (this.IsFieldSet("rbFSCH2_0101"))
				{
					this.addElement("d1040a_schedule_2/f1040a_schedule_2iii.html");
					this.addElement("d1040a_schedule_2/f1040a_schedule_2ii.html");
				}
				else
				{
					this.addElement("d1040a_schedule_2/f1040a_schedule_2ii.html");
				}
			}
			if (this.IsFieldSet("rbFSCH3"))
			{
				this.addElement("d1040a_schedule_3/f1040a_schedule_3.html");
				// f1040a_schedule_3iii.html always follows the main schedule 3 page. 3ii sits
				// between them only when rbFSCH3_0092 is set.
				if (this.IsFieldSet("rbFSCH3_0092"))
				{
					this.addElement("d1040a_schedule_3/f1040a_schedule_3ii.html");
				}
				this.addElement("d1040a_schedule_3/f1040a_schedule_3iii.html");
			}
			if (this.IsFieldSet("rbF8863"))
			{
				this.addElement("d8863/f8863.html");
				// The part pages follow f8863.html in I, II, III order, each checked
				// independently, so any subset can appear.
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
			}
			if (this.IsFieldSet("rbF8880"))
			{
				this.addElement("d8880/f8880.html");
			}
			if (this.IsFieldSet("rbFWL51"))
			{
				this.addElement("d1040a/f1040a_wl33.html");
			}
			if (this.IsFieldSet("rbF8839"))
			{
				this.addElement("d8839/f8839.html");
				this.addElement("d8839/f8839p2.html");
				this.addElement("d8839/f8839p3.html");
			}
			if (this.IsFieldSet("rbF8812"))
			{
				this.addElement("d8812/f8812.html");
			}
			if (this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d1040a/f1040a_payments.html");
			}
			else
			{
				this.addElement("d1040a/f1040as_payments.html");
			}
			// Unlike the other paired steps, this one uses OR. rbFESERVICES alone is enough to
			// pick f1040a_info2 even when rbF1040_ADV is empty.
			if (this.IsFieldSet("rbF1040_ADV") || this.IsFieldSet("rbFESERVICES"))
			{
				this.addElement("d1040a/f1040a_info2.html");
			}
			else
			{
				this.addElement("d1040a/f1040as_info2.html");
			}
			if (this.IsFieldSet("rbF1310"))
			{
				this.addElement("d1310/f1310.html");
			}
			if (this.IsFieldSet("rbF8862"))
			{
				this.addElement("d8862/f8862.html");
			}
			if (this.IsFieldSet("rbF8379"))
			{
				this.addElement("d8379/f8379.html");
			}
			// The whole state section, including the fstates selector page, is skipped when
			// DalraRenApplet.offlineflag is true. No state or state banking pages appear in that
			// case.
			if (!DalraRenApplet.offlineflag)
			{
				// fstates.html is added unconditionally inside this block, before any state page.
				// Each state page is then tested on its own field, so several states can follow
				// one another in the fixed order below.
				this.addElement("dstates/fstates.html");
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
					this.addElement("dor/for.html");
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
				// At most one state banking page is added. The deposit page wins when both fields
				// are set, and the pay page is checked only when the deposit field is empty.
				if (this.IsFieldSet("rbFSTATE_DDEP"))
				{
					this.addElement("dstates/fstatedep.html");
				}
				else
				{
					if (this.IsFieldSet("rbFSTATE_DPAY"))
					{
						this.addElement("dstates/fstatepay.html");
					}
				}
			}
			// Same two-field condition as the preparer page. The billing page is placed before
			// f8453ol.html.
			if (this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES"))
			{
				this.addElement("deserv/fbill.html");
			}
			// f8453ol.html is added unconditionally; the authorization page after it depends on
			// rbFESERVICES.
			this.addElement("d8453ol/f8453ol.html");
			if (this.IsFieldSet("rbFESERVICES"))
			{
				// With rbFESERVICES set, the first non-empty of rbFAUTHP, rbFAUTHS and rbFAUTH
				// picks the page. If all three are empty, no authorization page is added.
				if (this.IsFieldSet("rbFAUTHP"))
				{
					this.addElement("d8453ol/f8453ol_authp.html");
				}
				else
				{
					if (this.IsFieldSet("rbFAUTHS"))
					{
						this.addElement("d8453ol/f8453ol_auths.html");
					}
					else
					{
						if (this.IsFieldSet("rbFAUTH"))
						{
							this.addElement("d8453ol/f8453ol_auth.html");
						}
					}
				}
			}
			else
			{
				// Without rbFESERVICES, exactly one authorization page is always added:
				// f8453ol_autho when rbFAUTHO is set, otherwise f8453ol_authb.
				if (this.IsFieldSet("rbFAUTHO"))
				{
					this.addElement("d8453ol/f8453ol_autho.html");
				}
				else
				{
					this.addElement("d8453ol/f8453ol_authb.html");
				}
			}
			// The getLong amount must be strictly positive: 0 or less skips the refund page and
			// the bank pages nested under it.
			if (this.getLong("mF1040_1270") > 0L && this.IsFieldSet("rbF8453_0010"))
			{
				this.addElement("d1040refund/f1040_refund.html");
				// The bank page needs the refund condition above plus both rbFBANK and
				// rbFESERVICES. ftila.html is reachable only after fbank.html has been added.
				if (this.IsFieldSet("rbFBANK") && this.IsFieldSet("rbFESERVICES"))
				{
					this.addElement("deserv/fbank.html");
					if (this.IsFieldSet("rbFTILA"))
					{
						this.addElement("deserv/ftila.html");
					}
				}
			}
			// The payment page has the same shape as the refund test. It needs a positive amount
			// and a set rbF8453_0030.
			if (this.getLong("mF1040_1290") > 0L && this.IsFieldSet("rbF8453_0030"))
			{
				this.addElement("d1040pay/f1040_pay.html");
			}
			this.addElement("default.html");
		}

		/// <summary>
		/// Returns true for any field text that compares unequal to the empty string, so a
		/// non-empty value of any content counts as set.
		/// </summary>
		public virtual bool IsFieldSet(string booleanfieldname)
		{
			bool result = false;
			if (StringImpl.compareTo(this.getField(booleanfieldname), "") != 0)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Callers share one static array, so a change made through the returned reference is
		/// visible to all instances.
		/// </summary>
		public virtual string[] iformnames()
		{
			return f1040aNavMove2004.formnames;
		}
	}
}
