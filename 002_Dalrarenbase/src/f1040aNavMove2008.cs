/*
 * Fills the vector this class extends with an ordered list of HTML page paths, each entry a page
 * to show. setTr stores the given Properties, then appends page names in a fixed sequence, with
 * each optional page gated by one or more named fields. HasFieldValue decides every gate by
 * treating a field as set when getField returns anything but the empty string; two gates also need
 * a positive getLong result. The sequence runs from opening pages through the income, adjust, tax,
 * credits and payments steps. After these come per-flag pages that depend on offlineflag, then an
 * authorization block, then refund and payment pages, closing on the page it opened with. The
 * constructor copies static Group flags into instance fields.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using com.ms.vjsharp;
using java.lang;
using System.Windows.Forms;
namespace	 Dalraren.@base
{
	
	public partial class f1040aNavMove2008 : java.util.Vector, NavMove
	{
		/// <summary>
		/// Appends to the current contents without clearing them, so calling it again on the same
		/// instance duplicates every entry. Page order is exactly the order of the addElement
		/// calls, and default.html appears at both ends. Example: take a run where only rbF1040_ADV
		/// is set, offlineflag is true and neither getLong check is positive. The list is then
		/// default, dnameaddress, f1040a, f1040a_info, f1040a_dep, f1040a_exemp, f1040a_income,
		/// f1040a_adjust, f1040a_tax, f1040a_credits, f1040a_payments, f1040a_info2, f8453ol,
		/// f1040i_auth, f1040i_autho, default.
		/// </summary>
		public virtual void  setTr(Properties p1)
		{
			// Set before any HasFieldValue or getLong call in this method; a later call replaces
			// the stored Properties.
			this.formProperties = p1;
			
			addElement("default.html");
			addElement("dnameaddress.html");
			addElement("d1040a/f1040a.html");
			
			// rbF1040_ADV picks the f1040a_ page over the f1040as_ page. The same either-or choice
			// recurs for income, adjust, tax and payments, so one flag value keeps all these steps
			// on the same variant.
			if (HasFieldValue("rbF1040_ADV"))
			{
				addElement("d1040a/f1040a_info.html");
			}
			else
			{
				addElement("d1040a/f1040as_info.html");
			}
			
			// Both flags are needed; the same pair also adds deserv/fbill.html after the
			// offline-gated block.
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

			// Whichever branch runs, 2ii is added. rbFSCH2_0101 only places 2iii in front of it,
			// giving schedule_2, 2iii, 2ii rather than schedule_2, 2ii.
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
				
				// 3ii is optional, but 3iii is always appended after the first schedule 3 page
				// when rbFSCH3 is set.
				if (HasFieldValue("rbFSCH3_0092"))
				{
					addElement("d1040a_schedule_3/f1040a_schedule_3ii.html");
				}
				
				addElement("d1040a_schedule_3/f1040a_schedule_3iii.html");
			}
			
			// The sub-page flags are read only inside this block, so they have no effect without
			// rbF8863. Each one adds its own page independently, in p1, p2, p3 order.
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

			// rbFWL70 adds the wl42 page between the f8839 group and the payments step.
			if (HasFieldValue("rbFWL70"))
			{
				addElement("d1040a/f1040a_wl42.html");
			}



			if (HasFieldValue("rbF1040_ADV"))
			{
				addElement("d1040a/f1040a_payments.html");
			}
			else
			{
				addElement("d1040a/f1040as_payments.html");
			}


			// This step takes the f1040a_ page when either rbF1040_ADV or rbFESERVICES is set,
			// unlike the plain variant choices above.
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
				
				// rbF2210_AI counts here as well. With only _AI set, the run gets f2210, f2210_p2,
				// pai1, pai2, p4a, p4b. With only _IV set, it gets f2210, f2210_p2, p4a, p4b.
				if (HasFieldValue("rbF2210_IV") || HasFieldValue("rbF2210_AI"))
				{
					addElement("d2210/f2210_p4a.html");
					addElement("d2210/f2210_p4b.html");
				}
			}
			
			// Nothing in this block is added while DalraRenApplet.offlineflag is true. Otherwise
			// the list page comes first, then one page for each set flag in the fixed order below,
			// so any number of them can appear.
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


				// The else-if allows at most one of these pages; with both flags set, fstatedep is
				// added and fstatepay is not.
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
			
			// Always appended; the pages that follow depend on rbFESERVICES and then on rbFAUTHS
			// and rbFPREP.
			addElement("d8453ol/f8453ol.html");
			
			if (HasFieldValue("rbFESERVICES"))
			{
				// rbFAUTHS takes priority over rbFPREP. When neither is set, this branch falls
				// back to the same auth and autho pair used without rbFESERVICES, so every path
				// adds at least one page after f8453ol.
				if (HasFieldValue("rbFAUTHS"))
				{
					addElement("d8453ol/f8453ol_auths.html");
				}
				else if (HasFieldValue("rbFPREP"))
				{
					addElement("d8453ol/f8453ol_authp.html");
				}
				else
				{
					addElement("d8453ol/f1040i_auth.html");
					addElement("d8453ol/f1040i_autho.html");

					// rbF1040_FS2 adds a third page after the pair only on this fallback path; it
					// is not checked when rbFAUTHS or rbFPREP chose the page.
					if (HasFieldValue("rbF1040_FS2"))
					{
						addElement("d8453ol/f1040i_authos.html");
					}
				}
			}
			else
			{
				// Without rbFESERVICES the authorization flags are never consulted: the pair is
				// fixed, and only rbF1040_FS2 changes the count from two pages to three.
				addElement("d8453ol/f1040i_auth.html");
				addElement("d8453ol/f1040i_autho.html");
				
				if (HasFieldValue("rbF1040_FS2"))
				{
					addElement("d8453ol/f1040i_authos.html");
				}
			}

			// A getLong result of zero or below skips the refund pages even when rbF8453_0010 is
			// set.
			if ((getLong("mF1040_1270") > 0L) && HasFieldValue("rbF8453_0010"))
			{
				addElement("d1040refund/f1040_refund.html");
				
				// The field text is matched ordinally and ignoring letter case, and the static
				// String.Equals gives false for a null getField result. The two follow-on pages
				// each depend only on their own flag once this block is entered.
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

			// Mirrors the refund check: both a positive getLong result and a non-empty
			// rbF8453_0030 are required for the payment page.
			if ((getLong("mF1040_1290") > 0L) && HasFieldValue("rbF8453_0030"))
			{
				addElement("d1040pay/f1040_pay.html");
			}
			
			// Repeats the first entry, so the list starts and ends on the same page.
			addElement("default.html");
		}

		/// <summary>
		/// Any getField result except exactly the empty string yields true, so text such as "0"
		/// still counts as set.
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
		/// Returns the static array reference directly, so a caller that edits its elements changes
		/// what every instance sees.
		/// </summary>
		public virtual System.String[] iformnames()
		{
			System.String[] a = formnames;
			return a;
		}
		/// <summary>
		/// Shared defaults copied by each constructor; later changes here leave already-built
		/// instances unchanged.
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
		/// Instance copy of the matching static Group flag, fixed when the object is created.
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
		/// Static array fields start as null, so iformnames returns null until some code assigns
		/// this one.
		/// </summary>
		public static System.String[] formnames;
		
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Properties formProperties;
		
		/// <summary>
		/// Snapshots the nine static Group flags into the instance fields at creation time.
		/// </summary>
		public f1040aNavMove2008()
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
