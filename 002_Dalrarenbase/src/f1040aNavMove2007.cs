/*
 * Builds an ordered list of HTML page paths inside the vector this class extends, one entry for
 * each page to show. setTr stores the given Properties, then walks a fixed sequence of pages. It
 * starts with opening pages and a main block with optional attachments, then adds the per-flag
 * pages that depend on offlineflag. It ends with an authorization page, then conditional refund
 * and payment pages, and closes on the page it opened with. Each decision goes through
 * HasFieldValue, which counts a field as set when getField returns anything but the empty string;
 * two checks also read getLong. The static Group flags are copied into instance fields at
 * construction, and setTr does not read them.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using com.ms.vjsharp;
using java.lang;
using System.Windows.Forms;
namespace	 Dalraren.@base
{
	
	public partial class f1040aNavMove2007 : java.util.Vector, NavMove
	{
		/// <summary>
		/// Appends to whatever the vector already holds and never clears it, so a second call on
		/// the same instance repeats the whole sequence. The order of the addElement calls is the
		/// page order, and entries may repeat: default.html is both first and last. Example: take a
		/// run where only rbF1040_ADV is set, offlineflag is true and neither getLong check is
		/// positive. The list is then default, dnameaddress, f1040a, f1040a_info, f1040a_dep,
		/// f1040a_exemp, f1040a_income, f1040a_adjust, f1040a_tax, f1040a_credits, f1040a_payments,
		/// f1040a_info2, f8453ol, f8453ol_authb, default.
		/// </summary>
		public virtual void  setTr(Properties p1)
		{
			// Assigned before the first HasFieldValue call, so every check in this method runs
			// after this Properties is in place; a later call replaces it.
			this.formProperties = p1;
			
			addElement("default.html");
			addElement("dnameaddress.html");
			addElement("d1040a/f1040a.html");
			
			// rbF1040_ADV chooses between the f1040a_ and f1040as_ variant of a step. The same
			// plain choice recurs for income, adjust, tax and payments, so a single flag value
			// keeps the variants consistent through the run.
			if (HasFieldValue("rbF1040_ADV"))
			{
				addElement("d1040a/f1040a_info.html");
			}
			else
			{
				addElement("d1040a/f1040as_info.html");
			}
			
			// Needs both flags. The same pair later adds deserv/fbill.html, so a run with both set
			// gets this page near the start and the bill page near the end.
			if (HasFieldValue("rbFPREP") && HasFieldValue("rbFESERVICES"))
			{
				addElement("d1040prep/f1040_prep.html");
			}
			
			addElement("d1040a/f1040a_dep.html");
			addElement("d1040a/f1040a_exemp.html");
			
			if (HasFieldValue("rbF2120"))
			{
				addElement("d2120/f2120.html");
			}
			
			if (HasFieldValue("rbF8901"))
			{
				addElement("d8901/f8901.html");
			}
			
			if (HasFieldValue("rbF8914"))
			{
				addElement("d8914/f8914.html");
			}
			
			if (HasFieldValue("rbF8915"))
			{
				addElement("d8915/f8915.html");
			}
			
			if (HasFieldValue("rbFEIC"))
			{
				addElement("d1040a_schedule_eic/f1040a_schedule_eic.html");
			}
			

			if (HasFieldValue("rbF1040_ADV"))
			{
				addElement("d1040a/f1040a_income.html");
			}
			else
			{
				addElement("d1040a/f1040as_income.html");
			}


			if (HasFieldValue("rbFWL16"))
			{
				addElement("d1040a/f1040a_wl12.html");
			}
			
			if (HasFieldValue("rbFWL20"))
			{
				addElement("d1040a/f1040a_wl14.html");
			}
			
			if (HasFieldValue("rbFW2"))
			{
				addElement("dw-2/fw_2.html");
			}
			
			if (HasFieldValue("rbFW2GU"))
			{
				addElement("dw-2gu/fw_2gu.html");
			}
			
			if (HasFieldValue("rbF1040_1099INT"))
			{
				addElement("d1099-int/f1099_inti.html");
			}
			
			if (HasFieldValue("rbF1040_1099DIV"))
			{
				addElement("d1099-div/f1099_divi.html");
			}
			
			if (HasFieldValue("rbFSCH1"))
			{
				addElement("d1040a_schedule_1/f1040a_schedule_1.html");
				addElement("d1040a_schedule_1/f1040a_schedule_1d.html");
				addElement("d1040a_schedule_1/f1040a_schedule_1t.html");
			}
			
			if (HasFieldValue("rbF8815"))
			{
				addElement("d8815/f8815.html");
			}

			if (HasFieldValue("rbF1099RI"))
			{
				addElement("d1040a/f1099ri.html");
			}


			if (HasFieldValue("rbF1040_ADV"))
			{
				addElement("d1040a/f1040a_adjust.html");
			}
			else
			{
				addElement("d1040a/f1040as_adjust.html");
			}
			
			
			if (HasFieldValue("rbFWL32"))
			{
				addElement("d1040a/f1040a_wl17.html");
			}
			
			if (HasFieldValue("rbF8606"))
			{
				addElement("d8606/f8606.html");
			}
			
			if (HasFieldValue("rbF8606S"))
			{
				addElement("d8606/f8606s.html");
			}
			
			if (HasFieldValue("rbFWL33"))
			{
				addElement("d1040a/f1040a_wl18.html");
			}
			
			if (HasFieldValue("rbFWL34"))
			{
				addElement("d1040a/f1040a_wl19.html");
			}
			

			if (HasFieldValue("rbF1040_ADV"))
			{
				addElement("d1040a/f1040a_tax.html");
			}
			else
			{
				addElement("d1040a/f1040as_tax.html");
			}
			
			if (HasFieldValue("rbF8917"))
			{
				addElement("d8917/f8917.html");
			}


			if (HasFieldValue("rbFWL40"))
			{
				addElement("d1040a/f1040a_wl24.html");
			}
			
			if (HasFieldValue("rbFWL42"))
			{
				addElement("d1040a/f1040a_wl26.html");
			}
			
			if (HasFieldValue("rbFWL66"))
			{
				addElement("d1040a/f1040a_wl40.html");
			}
			
			if (HasFieldValue("rbFWL66A"))
			{
				addElement("d1040a/f1040a_wl40a.html");
			}
			
			if (HasFieldValue("rbF8812"))
			{
				addElement("d8812/f8812.html");
			}


			if (HasFieldValue("rbFWAL28D"))
			{
				addElement("d1040a/f1040a_wl28d.html");
			}
			
			if (HasFieldValue("rbFWAL28A"))
			{
				addElement("d1040a/f1040a_wl28a.html");
			}


			addElement("d1040a/f1040a_credits.html");

			// The 2ii page is added on both branches. rbFSCH2_0101 only inserts 2iii ahead of it,
			// giving schedule_2, 2iii, 2ii instead of schedule_2, 2ii.
			if (HasFieldValue("rbFSCH2"))
			{
				addElement("d1040a_schedule_2/f1040a_schedule_2.html");

				if (HasFieldValue("rbFSCH2_0101"))
				{
					addElement("d1040a_schedule_2/f1040a_schedule_2iii.html");
					addElement("d1040a_schedule_2/f1040a_schedule_2ii.html");
				}
				else
				{
					addElement("d1040a_schedule_2/f1040a_schedule_2ii.html");
				}
			}
			
			if (HasFieldValue("rbFSCH3"))
			{
				addElement("d1040a_schedule_3/f1040a_schedule_3.html");
				
				// 3ii is optional, but 3iii always follows the first schedule 3 page whenever
				// rbFSCH3 is set.
				if (HasFieldValue("rbFSCH3_0092"))
				{
					addElement("d1040a_schedule_3/f1040a_schedule_3ii.html");
				}
				
				addElement("d1040a_schedule_3/f1040a_schedule_3iii.html");
			}
			
			// The three sub-page flags are read only inside this block, so they change nothing
			// unless rbF8863 is set. Each one adds its page independently, in p1, p2, p3 order.
			if (HasFieldValue("rbF8863"))
			{
				addElement("d8863/f8863.html");
				
				if (HasFieldValue("rbF8863_I"))
				{
					addElement("d8863/f8863p1.html");
				}
				
				if (HasFieldValue("rbF8863_II"))
				{
					addElement("d8863/f8863p2.html");
				}
				
				if (HasFieldValue("rbF8863_III"))
				{
					addElement("d8863/f8863p3.html");
				}
			}
			
			if (HasFieldValue("rbF8880"))
			{
				addElement("d8880/f8880.html");
			}
			
			if (HasFieldValue("rbFWL53"))
			{
				addElement("d1040a/f1040a_wl33.html");
			}
			
			if (HasFieldValue("rbF8839"))
			{
				addElement("d8839/f8839.html");
				addElement("d8839/f8839p2.html");
				addElement("d8839/f8839p3.html");
			}


			if (HasFieldValue("rbF1040_ADV"))
			{
				addElement("d1040a/f1040a_payments.html");
			}
			else
			{
				addElement("d1040a/f1040as_payments.html");
			}


			// Unlike the plain variant choices, this step also takes the f1040a_ page when
			// rbFESERVICES is set, even if rbF1040_ADV is empty.
			if (HasFieldValue("rbF1040_ADV") || HasFieldValue("rbFESERVICES"))
			{
				addElement("d1040a/f1040a_info2.html");
			}
			else
			{
				addElement("d1040a/f1040as_info2.html");
			}


			if (HasFieldValue("rbF1310"))
			{
				addElement("d1310/f1310.html");
			}
			
			if (HasFieldValue("rbF8862"))
			{
				addElement("d8862/f8862.html");
			}
			
			if (HasFieldValue("rbF8379"))
			{
				addElement("d8379/f8379.html");
			}
			
			if (HasFieldValue("rbF2210"))
			{
				addElement("d2210/f2210.html");
				addElement("d2210/f2210_p2.html");
				
				if (HasFieldValue("rbF2210_III"))
				{
					addElement("d2210/f2210_p3.html");
				}
				
				if (HasFieldValue("rbF2210_AI"))
				{
					addElement("d2210/f2210_pai1.html");
					addElement("d2210/f2210_pai2.html");
				}
				
				// rbF2210_AI feeds two conditions. With only _AI set, the run gets f2210,
				// f2210_p2, pai1, pai2, p4a, p4b. With only _IV set, it gets f2210, f2210_p2, p4a,
				// p4b.
				if (HasFieldValue("rbF2210_IV") || HasFieldValue("rbF2210_AI"))
				{
					addElement("d2210/f2210_p4a.html");
					addElement("d2210/f2210_p4b.html");
				}
			}
			
			// The list page and every per-flag page below are added only while
			// DalraRenApplet.offlineflag is false. Each set flag adds one page in the fixed order
			// of these checks, so several can appear in one run.
			if (!DalraRenApplet.offlineflag)
			{
				addElement("dstates/fstates.html");
				
				if (HasFieldValue("rbFAL"))
				{
					addElement("dal/fal.html");
				}
				
				if (HasFieldValue("rbFAK"))
				{
					addElement("dak/fak.html");
				}
				
				if (HasFieldValue("rbFAR"))
				{
					addElement("dar/far.html");
				}
				
				if (HasFieldValue("rbFAZ"))
				{
					addElement("daz/faz.html");
				}
				
				if (HasFieldValue("rbFCA"))
				{
					addElement("dca/fca.html");
				}
				
				if (HasFieldValue("rbFCO"))
				{
					addElement("dco/fco.html");
				}
				
				if (HasFieldValue("rbFCT"))
				{
					addElement("dct/fct.html");
				}
				
				if (HasFieldValue("rbFDE"))
				{
					addElement("dde/fde.html");
				}
				
				if (HasFieldValue("rbFDC"))
				{
					addElement("ddc/fdc.html");
				}
				
				if (HasFieldValue("rbFFL"))
				{
					addElement("dfl/ffl.html");
				}
				
				if (HasFieldValue("rbFGA"))
				{
					addElement("dga/fga.html");
				}
				
				if (HasFieldValue("rbFHI"))
				{
					addElement("dhi/fhi.html");
				}
				
				if (HasFieldValue("rbFID"))
				{
					addElement("did/fid.html");
				}
				
				if (HasFieldValue("rbFIL"))
				{
					addElement("dil/fil.html");
				}
				
				if (HasFieldValue("rbFIN"))
				{
					addElement("din/fin.html");
				}
				
				if (HasFieldValue("rbFIA"))
				{
					addElement("dia/fia.html");
				}
				
				if (HasFieldValue("rbFKS"))
				{
					addElement("dks/fks.html");
				}
				
				if (HasFieldValue("rbFKY"))
				{
					addElement("dky/fky.html");
				}
				
				if (HasFieldValue("rbFLA"))
				{
					addElement("dla/fla.html");
				}
				
				if (HasFieldValue("rbFME"))
				{
					addElement("dme/fme.html");
				}
				

				if (HasFieldValue("rbFMH"))
				{
					addElement("dmh/fmh.html");
				}
				
				if (HasFieldValue("rbFMD"))
				{
					addElement("dmd/fmd.html");
				}
				
				if (HasFieldValue("rbFMA"))
				{
					addElement("dma/fma.html");
				}
				
				if (HasFieldValue("rbFMI"))
				{
					addElement("dmi/fmi.html");
				}
				
				if (HasFieldValue("rbFMN"))
				{
					addElement("dmn/fmn.html");
				}
				
				if (HasFieldValue("rbFMS"))
				{
					addElement("dms/fms.html");
				}
				
				if (HasFieldValue("rbFMO"))
				{
					addElement("dmo/fmo.html");
				}
				
				if (HasFieldValue("rbFMT"))
				{
					addElement("dmt/fmt.html");
				}
				
				if (HasFieldValue("rbFNE"))
				{
					addElement("dne/fne.html");
				}
				
				if (HasFieldValue("rbFNV"))
				{
					addElement("dnv/fnv.html");
				}
				
				if (HasFieldValue("rbFNH"))
				{
					addElement("dnh/fnh.html");
				}
				
				if (HasFieldValue("rbFNJ"))
				{
					addElement("dnj/fnj.html");
				}
				
				if (HasFieldValue("rbFNM"))
				{
					addElement("dnm/fnm.html");
				}
				
				if (HasFieldValue("rbFNY"))
				{
					addElement("dny/fny.html");
				}
				
				if (HasFieldValue("rbFNC"))
				{
					addElement("dnc/fnc.html");
				}
				
				if (HasFieldValue("rbFND"))
				{
					addElement("dnd/fnd.html");
				}
				
				if (HasFieldValue("rbFOH"))
				{
					addElement("doh/foh.html");
				}
				
				if (HasFieldValue("rbFOK"))
				{
					addElement("dok/fok.html");
				}
				
				if (HasFieldValue("rbFOR"))
				{
					addElement("dor/for1.html");
				}
				

				if (HasFieldValue("rbFPA"))
				{
					addElement("dpa/fpa.html");
				}
				
				if (HasFieldValue("rbFRI"))
				{
					addElement("dri/fri.html");
				}
				
				if (HasFieldValue("rbFSC"))
				{
					addElement("dsc/fsc.html");
				}
				
				if (HasFieldValue("rbFSD"))
				{
					addElement("dsd/fsd.html");
				}

				if (HasFieldValue("rbFTN"))
				{
					addElement("dtn/ftn.html");
				}
				
				if (HasFieldValue("rbFTX"))
				{
					addElement("dtx/ftx.html");
				}
				
				if (HasFieldValue("rbFUT"))
				{
					addElement("dut/fut.html");
				}
				
				if (HasFieldValue("rbFVT"))
				{
					addElement("dvt/fvt.html");
				}

				if (HasFieldValue("rbFVA"))
				{
					addElement("dva/fva.html");
				}
				
				if (HasFieldValue("rbFWA"))
				{
					addElement("dwa/fwa.html");
				}
				
				if (HasFieldValue("rbFWV"))
				{
					addElement("dwv/fwv.html");
				}
				
				if (HasFieldValue("rbFWI"))
				{
					addElement("dwi/fwi.html");
				}
				
				if (HasFieldValue("rbFWY"))
				{
					addElement("dwy/fwy.html");
				}


				// At most one of these two pages is added; when both flags are set, fstatedep wins
				// because of the else-if.
				if (HasFieldValue("rbFSTATE_DDEP"))
				{
					addElement("dstates/fstatedep.html");
				}
				else if (HasFieldValue("rbFSTATE_DPAY"))
				{
					addElement("dstates/fstatepay.html");
				}
			}


			
			if (HasFieldValue("rbFPREP") && HasFieldValue("rbFESERVICES"))
			{
				addElement("deserv/fbill.html");
			}
			
			// f8453ol is always added. The page after it depends first on rbFESERVICES, then on a
			// priority order among the authorization flags.
			addElement("d8453ol/f8453ol.html");
			
			// With rbFESERVICES set, the order rbFAUTHP, rbFAUTHS, rbFAUTH decides, and if none of
			// them is set no authorization page follows f8453ol. Without rbFESERVICES, rbFAUTHO
			// gives the autho page and anything else falls to authb, so that branch always adds
			// exactly one page.
			if (HasFieldValue("rbFESERVICES"))
			{
				if (HasFieldValue("rbFAUTHP"))
				{
					addElement("d8453ol/f8453ol_authp.html");
				}
				else if (HasFieldValue("rbFAUTHS"))
				{
					addElement("d8453ol/f8453ol_auths.html");
				}
				else if (HasFieldValue("rbFAUTH"))
				{
					addElement("d8453ol/f8453ol_auth.html");
				}
			}
			else if (HasFieldValue("rbFAUTHO"))
			{
				addElement("d8453ol/f8453ol_autho.html");
			}
			else
			{
				addElement("d8453ol/f8453ol_authb.html");
			}
			
			// The getLong result must be above zero; zero or a negative value skips the refund
			// pages whatever rbF8453_0010 holds.
			if ((getLong("mF1040_1270") > 0L) && HasFieldValue("rbF8453_0010"))
			{
				addElement("d1040refund/f1040_refund.html");
				
				// The field text is compared ordinally and ignoring case, so a value in different
				// letter case still matches; the static String.Equals returns false if getField
				// yields null. The two follow-on pages are independent of each other and reachable
				// only through this block.
				if (HasFieldValue("rbFBANK") && HasFieldValue("rbFESERVICES") && System.String.Equals(getField("chF1040_1465A"), "Refund-Advantage.com", StringComparison.OrdinalIgnoreCase))
				{
					addElement("deserv/fbankra.html");
					
					if (HasFieldValue("rbFTILA"))
					{
						addElement("deserv/ftilara.html");
					}
					
					if (HasFieldValue("rbFTILAQIK"))
					{
						addElement("deserv/ftilaraqik.html");
					}
				}
			}

			// Same shape as the refund check: a positive getLong result and a non-empty
			// rbF8453_0030 are both needed.
			if ((getLong("mF1040_1290") > 0L) && HasFieldValue("rbF8453_0030"))
			{
				addElement("d1040pay/f1040_pay.html");
			}
			
			// The closing entry matches the opening one, so the sequence begins and ends on the
			// same page.
			addElement("default.html");
		}

		/// <summary>
		/// Returns true for any getField result other than exactly the empty string. A field
		/// holding any text, even "0", counts as set.
		/// </summary>
		public virtual bool HasFieldValue(System.String booleanfieldname)
		{
			bool res = false;
			
			if (!(0 == System.String.CompareOrdinal(getField(booleanfieldname), "")))
			{
				res = true;
			}
			
			return res;
		}

		/// <summary>
		/// Hands back the shared static array itself, not a copy, so changes a caller makes to its
		/// elements are seen by every instance and by later calls.
		/// </summary>
		public virtual System.String[] iformnames()
		{
			System.String[] a = formnames;

			return a;
		}
		/// <summary>
		/// Static defaults read by each constructor; changing them later does not alter instances
		/// already created.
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
		/// Per-instance snapshot of the matching static Group flag, taken once in the constructor.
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
		/// A static array field starts as null, so iformnames returns null until some code assigns
		/// this field.
		/// </summary>
		public static System.String[] formnames;
		
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Properties formProperties;
		
		/// <summary>
		/// Copies the nine static Group flags into their instance counterparts, fixing the values
		/// at creation time.
		/// </summary>
		public f1040aNavMove2007()
		{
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
	}
}
