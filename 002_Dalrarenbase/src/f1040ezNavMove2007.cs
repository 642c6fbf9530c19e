/*
 * Builds an ordered list of HTML page paths by appending to the inherited Vector, with setTr
 * deciding each page from flags and amounts read through getField and getLong. The list opens and
 * closes with default.html, and the pages between follow a fixed order. IsFieldSet reduces a field
 * to a flag by testing for a non-empty value, and most choices use it. The static Group flags and
 * formnames are shared by all instances; the constructor snapshots the Group flags, and iformnames
 * returns the shared array. An authorization page is chosen both when any of rbFESERVICES, rbFPREP
 * or rbF1040_ADV is set and when none is.
 */
using System;
using com.ms.vjsharp.cor;


namespace Dalraren.@base
{
	
	[JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040ezNavMove2007 : java.util.Vector, NavMove
	{
		/// <summary>
		/// Assigned by setTr before any page is chosen.
		/// </summary>
		[JavaFlags(0)]
		public Properties FormProperties;

		/// <summary>
		/// Shared static flags; each constructor call copies their current values into the iGroup
		/// fields, so later changes affect only objects built afterwards.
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
		/// Instance copies of the Group flags, taken at construction.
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
		/// Static and shared across instances; null until assigned, and returned by reference from
		/// iformnames.
		/// </summary>
		public static string[] formnames;

		public f1040ezNavMove2007()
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
		/// Appends pages without clearing the Vector, so a second call stacks another full
		/// sequence. Example with no flags set, online, and zero refund and payment amounts:
		/// default.html, dnameaddress.html, f1040ezs.html, fstates.html, f1040i_authb.html,
		/// default.html.
		/// </summary>
		public virtual void setTr(Properties p1)
		{
			this.FormProperties = p1;
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			// Added only when rbFESERVICES and rbFPREP are both unset; it can appear alongside the
			// f1040ez pages when only rbF1040_ADV is set.
			if (!this.IsFieldSet("rbFESERVICES") && !this.IsFieldSet("rbFPREP"))
			{
				this.addElement("d1040ez/f1040ezs.html");
			}
			// Any one of the three flags passes. The same test guards the wl8 page, f8453ol.html
			// and the authorization block, whose else branch covers the case where all three are
			// unset.
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d1040ez/f1040ez.html");
				this.addElement("d1040ez/f1040ez_p2.html");
				this.addElement("d1040ez/f1040ez_p3.html");
			}
			// rbFPREP and rbFESERVICES must both be set for the prep page.
			if (this.IsFieldSet("rbFPREP"))
			{
				if (this.IsFieldSet("rbFESERVICES"))
				{
					this.addElement("d1040prep/f1040_prep.html");
				}
			}
			if (this.IsFieldSet("rbF1040_0784"))
			{
				this.addElement("d1040ez/f1040ez_wl5.html");
			}
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d1040ez/f1040ez_wl8.html");
			}
			// Each flag here adds its own page independently, so any mix can appear, in this
			// order.
			if (this.IsFieldSet("rbFW2"))
			{
				this.addElement("dw-2/fw_2.html");
			}
			if (this.IsFieldSet("rbFW2GU"))
			{
				this.addElement("dw-2gu/fw_2gu.html");
			}
			if (this.IsFieldSet("rbF1310"))
			{
				this.addElement("d1310/f1310.html");
			}
			if (this.IsFieldSet("rbF8379"))
			{
				this.addElement("d8379/f8379.html");
			}
			if (this.IsFieldSet("rbF8833"))
			{
				this.addElement("d8833/f8833.html");
			}
			if (this.IsFieldSet("rbF8862"))
			{
				this.addElement("d8862/f8862.html");
			}
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d8453ol/f8453ol.html");
			}
			// When DalraRenApplet.offlineflag is true, the whole block is skipped, including
			// fstates.html and the deposit or payment page.
			if (!DalraRenApplet.offlineflag)
			{
				this.addElement("dstates/fstates.html");
				// Each two-letter-code flag adds one page. Several can be set, and they come out
				// in this sequence, not in selection order.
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
				// The page for this flag is for1.html, not the f-plus-code name the neighbouring
				// flags follow.
				if (this.IsFieldSet("rbFOR"))
				{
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
				// rbFSTATE_DDEP takes priority over rbFSTATE_DPAY, so at most one of the two pages
				// is added.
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
			// Requires rbFPREP and rbFESERVICES together and lands after any per-code pages.
			if (this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES"))
			{
				this.addElement("deserv/fbill.html");
			}
			// With rbFESERVICES set, the priority is rbFAUTHP, rbFAUTHS, rbFAUTH, and no page is
			// added if all are unset. With only rbFPREP or rbF1040_ADV, autho.html or authb.html
			// is always added.
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				if (this.IsFieldSet("rbFESERVICES"))
				{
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
					if (this.IsFieldSet("rbFAUTHO"))
					{
						this.addElement("d8453ol/f8453ol_autho.html");
					}
					else
					{
						this.addElement("d8453ol/f8453ol_authb.html");
					}
				}
			}
			else
			{
				// Reached only when rbFESERVICES, rbFPREP and rbF1040_ADV are all unset, so such a
				// call still gets f1040i_autho.html or f1040i_authb.html.
				if (this.IsFieldSet("rbFAUTHO"))
				{
					this.addElement("d8453ol/f1040i_autho.html");
					// The second autho page is reachable only through rbFAUTHO; rbF1040_FS2 alone
					// adds nothing.
					if (this.IsFieldSet("rbF1040_FS2"))
					{
						this.addElement("d8453ol/f1040i_authos.html");
					}
				}
				else
				{
					this.addElement("d8453ol/f1040i_authb.html");
				}
			}
			// The refund amount must be above zero and rbF8453_0010 set. For example, 0 with the
			// flag set adds neither the refund page nor any bank page.
			if (this.getLong("mF1040_1270") > 0L && this.IsFieldSet("rbF8453_0010"))
			{
				this.addElement("d1040refund/f1040_refund.html");
				// All three conditions must hold. The provider comparison ignores case, and any
				// other provider value adds no bank page.
				if (this.IsFieldSet("rbFBANK") && this.IsFieldSet("rbFESERVICES") && string.Equals(this.getField("chF1040_1465A"), "Refund-Advantage.com", StringComparison.OrdinalIgnoreCase))
				{
					this.addElement("deserv/fbankra.html");
					// rbFTILA and rbFTILAQIK are checked separately, so both pages can follow
					// fbankra.html, in this order.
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
			// A positive mF1040_1290 and rbF8453_0030 must both hold for the payment page.
			if (this.getLong("mF1040_1290") > 0L && this.IsFieldSet("rbF8453_0030"))
			{
				this.addElement("d1040pay/f1040_pay.html");
			}
			// The closing default.html is appended in every case, matching the first entry.
			this.addElement("default.html");
		}

		/// <summary>
		/// Returns true for anything getField gives back except the empty string, so values such as
		/// 0 or false count as set.
		/// </summary>
		public virtual bool IsFieldSet(string booleanfieldname)
		{
			bool result = false;
			if (string.CompareOrdinal(this.getField(booleanfieldname), "") != 0)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Returns the shared static array itself, so callers all see the same array and any change
		/// made to it.
		/// </summary>
		public virtual string[] iformnames()
		{
			return f1040ezNavMove2007.formnames;
		}
	}
}
