/*
 * Builds the ordered page list for a 1040EZ walk by appending HTML paths to this Vector in setTr,
 * which begins and ends with default.html. Three flags, rbFESERVICES, rbFPREP and rbF1040_ADV,
 * decide between a single short-form page and the full three-page form with its worksheet, 8453-OL
 * and authorization pages. The other flags add optional forms, state pages when not offline, and
 * refund, bank and payment pages. IsFieldSet counts any field text that differs from the empty
 * string as set. The Group flags and formnames are static and shared; the constructor copies the
 * flags into instance fields.
 */
namespace Dalraren.@base
{
	using System;
	
	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040ezNavMove2004 : java.util.Vector, NavMove
	{
		/// <summary>
		/// Set from setTr's argument as its first step, before any field lookup.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Properties FormValues;
		public static bool Group2;
		public static bool Group3;
		public static bool Group4;
		public static bool Group5;
		public static bool Group6;
		public static bool Group7;
		public static bool Group8;
		public static bool Group9;
		public static bool Group10;
		public bool iGroup2;
		public bool iGroup3;
		public bool iGroup4;
		public bool iGroup5;
		public bool iGroup6;
		public bool iGroup7;
		public bool iGroup8;
		public bool iGroup9;
		public bool iGroup10;
		public static string[] formnames;
		
		/// <summary>
		/// Copies each static GroupN into iGroupN; later changes to the statics do not reach this
		/// instance.
		/// </summary>
		public f1040ezNavMove2004() : base()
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
		
		public virtual void  setTr(Properties p1)
		{
			this.FormValues = p1;
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			// The short page appears only when rbFESERVICES and rbFPREP are both empty; the full
			// pages appear when any of the three flags is set. So with only rbF1040_ADV set, both
			// the short page and the full pages are added, and with all three empty only the short
			// page is.
			if (!this.IsFieldSet("rbFESERVICES") && !this.IsFieldSet("rbFPREP"))
			{
				this.addElement("d1040ez/f1040ezs.html"); //--> 1040ezs short form
			}
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d1040ez/f1040ez.html"); //--> 1040ez
				this.addElement("d1040ez/f1040ez_p2.html"); //--> 1040ez
				this.addElement("d1040ez/f1040ez_p3.html"); //--> 1040ez
			}
			// The preparer page needs both rbFPREP and rbFESERVICES; the bill page later uses the
			// same pair.
			if (this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES"))
			{
				this.addElement("d1040prep/f1040_prep.html"); //--> Prep
			}
			// W-L 5 depends only on rbF1040_0784, so it can appear on the short-form path too.
			if (this.IsFieldSet("rbF1040_0784"))
			{
				this.addElement("d1040ez/f1040ez_wl5.html"); //--> W-L 5
			}
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d1040ez/f1040ez_wl8.html"); //--> W-L 8
			}
			if (this.IsFieldSet("rbFW2"))
			{
				this.addElement("dw-2/fw_2.html");
			} //--> W-2
			if (this.IsFieldSet("rbFW2GU"))
			{
				this.addElement("dw-2gu/fw_2gu.html");
			} //--> W-2GU
			if (this.IsFieldSet("rbF1310"))
			{
				this.addElement("d1310/f1310.html"); //--> 1310
			}
			if (this.IsFieldSet("rbF8862"))
			{
				this.addElement("d8862/f8862.html"); //--> 8862
			}
			// 8453-OL uses the same three-flag test as the full form pages, so it is left out when
			// only the short page is shown.
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d8453ol/f8453ol.html"); //--> 8453-OL
			}
			//--> FStates pages
			if (!DalraRenApplet.offlineflag)
			{
				// No state page is added while DalraRenApplet.offlineflag is true. Otherwise the
				// index page comes first, then one page per set state flag, in the order tested.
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
				// The deposit and payment pages are exclusive; with both flags set only the
				// deposit page is added.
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
			// Inside the three-flag gate, e-services picks by priority rbFAUTHP, then rbFAUTHS,
			// then rbFAUTH, and may add none. Without e-services exactly one of autho or authb is
			// added. For example, e-services with only rbFAUTHS set gives f8453ol_auths; preparer
			// set, e-services empty and rbFAUTHO empty gives f8453ol_authb.
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				if (this.IsFieldSet("rbFESERVICES"))
				{
					if (this.IsFieldSet("rbFAUTHP"))
					{
						this.addElement("d8453ol/f8453ol_authp.html");
					}
					else if (this.IsFieldSet("rbFAUTHS"))
					{
						this.addElement("d8453ol/f8453ol_auths.html");
					}
					else if (this.IsFieldSet("rbFAUTH"))
					{
						this.addElement("d8453ol/f8453ol_auth.html");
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
			// The refund page needs mF1040_1270 above 0 and rbF8453_0010 set. The bank page then
			// also needs rbFBANK and rbFESERVICES, and the TILA page needs rbFTILA as well.
			if (this.getLong("mF1040_1270") > 0L && this.IsFieldSet("rbF8453_0010"))
			{
				//--> Refund
				this.addElement("d1040refund/f1040_refund.html");
				if (this.IsFieldSet("rbFBANK") && this.IsFieldSet("rbFESERVICES"))
				{
					this.addElement("deserv/fbank.html");
					if (this.IsFieldSet("rbFTILA"))
					{
						this.addElement("deserv/ftila.html");
					}
				}
			}
			// The payment page mirrors the refund test, using mF1040_1290 and rbF8453_0030; both
			// pages can appear in one walk.
			if (this.getLong("mF1040_1290") > 0L && this.IsFieldSet("rbF8453_0030"))
			{
				this.addElement("d1040pay/f1040_pay.html"); //--> Payments
			}
			this.addElement("default.html");
		}
		
		/// <summary>
		/// Any field text unequal to the empty string counts as set, including values such as "0".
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
		/// Hands back the shared static array itself, not a copy, so element edits are seen by
		/// every instance.
		/// </summary>
		public virtual System.String[] iformnames()
		{
			System.String[] names = f1040ezNavMove2004.formnames;
			return names;
		}
	}
}
