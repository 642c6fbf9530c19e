using com.ms.vjsharp.cor;


namespace Dalraren.@base
{
	
	[JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040ezNavMove2005 : java.util.Vector, NavMove
	{
		/// <summary>
		/// Holds the field values for this return; IsFieldSet and the other field lookups use them,
		/// so setTr sets it before any page test.
		/// </summary>
		[JavaFlags(0)]
		public Properties FormProperties;

		/// <summary>
		/// Static group switches are shared by every instance; the constructor copies them, so a
		/// later change does not reach an object already built.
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
		/// Takes a snapshot of each static Group flag into its instance field when the object is
		/// built.
		/// </summary>
		public f1040ezNavMove2005()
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
		/// Appends page paths in the order the client steps through them; each call adds to what is
		/// already held, so one object should be filled once.
		/// </summary>
		public virtual void setTr(Properties p1)
		{
			this.FormProperties = p1;
			// The start page is added at both ends of the list, so it appears twice in every
			// sequence.
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			// The short-form summary page is shown only when neither e-services nor preparer mode
			// is selected.
			if (!this.IsFieldSet("rbFESERVICES") && !this.IsFieldSet("rbFPREP"))
			{
				this.addElement("d1040ez/f1040ezs.html");
			}
			// This three-option test recurs for the full return pages, the line 8 worksheet, the
			// signature form and the authorisation pages; the four places should change together.
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d1040ez/f1040ez.html");
				this.addElement("d1040ez/f1040ez_p2.html");
				this.addElement("d1040ez/f1040ez_p3.html");
			}
			// The preparer page needs both preparer mode and e-services; preparer mode alone adds
			// nothing here.
			bool flag3 = this.IsFieldSet("rbFPREP");
			if (flag3)
			{
				bool flag4 = this.IsFieldSet("rbFESERVICES");
				if (flag4)
				{
					this.addElement("d1040prep/f1040_prep.html");
				}
			}
			bool flag5 = this.IsFieldSet("rbF1040_0784");
			if (flag5)
			{
				this.addElement("d1040ez/f1040ez_wl5.html");
			}
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d1040ez/f1040ez_wl8.html");
			}
			bool flag7 = this.IsFieldSet("rbFW2");
			if (flag7)
			{
				this.addElement("dw-2/fw_2.html");
			}
			bool flag8 = this.IsFieldSet("rbFW2GU");
			if (flag8)
			{
				this.addElement("dw-2gu/fw_2gu.html");
			}
			bool flag9 = this.IsFieldSet("rbF1310");
			if (flag9)
			{
				this.addElement("d1310/f1310.html");
			}
			bool flag10 = this.IsFieldSet("rbF8862");
			if (flag10)
			{
				this.addElement("d8862/f8862.html");
			}
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d8453ol/f8453ol.html");
			}
			// State pages are left out entirely in offline mode, including the state deposit or
			// payment page.
			bool flag12 = !DalraRenApplet.offlineflag;
			if (flag12)
			{
				this.addElement("dstates/fstates.html");
				bool flag13 = this.IsFieldSet("rbFAL");
				if (flag13)
				{
					this.addElement("dal/fal.html");
				}
				bool flag14 = this.IsFieldSet("rbFAK");
				if (flag14)
				{
					this.addElement("dak/fak.html");
				}
				bool flag15 = this.IsFieldSet("rbFAR");
				if (flag15)
				{
					this.addElement("dar/far.html");
				}
				bool flag16 = this.IsFieldSet("rbFAZ");
				if (flag16)
				{
					this.addElement("daz/faz.html");
				}
				bool flag17 = this.IsFieldSet("rbFCA");
				if (flag17)
				{
					this.addElement("dca/fca.html");
				}
				bool flag18 = this.IsFieldSet("rbFCO");
				if (flag18)
				{
					this.addElement("dco/fco.html");
				}
				bool flag19 = this.IsFieldSet("rbFCT");
				if (flag19)
				{
					this.addElement("dct/fct.html");
				}
				bool flag20 = this.IsFieldSet("rbFDE");
				if (flag20)
				{
					this.addElement("dde/fde.html");
				}
				bool flag21 = this.IsFieldSet("rbFDC");
				if (flag21)
				{
					this.addElement("ddc/fdc.html");
				}
				bool flag22 = this.IsFieldSet("rbFFL");
				if (flag22)
				{
					this.addElement("dfl/ffl.html");
				}
				bool flag23 = this.IsFieldSet("rbFGA");
				if (flag23)
				{
					this.addElement("dga/fga.html");
				}
				bool flag24 = this.IsFieldSet("rbFHI");
				if (flag24)
				{
					this.addElement("dhi/fhi.html");
				}
				bool flag25 = this.IsFieldSet("rbFID");
				if (flag25)
				{
					this.addElement("did/fid.html");
				}
				bool flag26 = this.IsFieldSet("rbFIL");
				if (flag26)
				{
					this.addElement("dil/fil.html");
				}
				bool flag27 = this.IsFieldSet("rbFIN");
				if (flag27)
				{
					this.addElement("din/fin.html");
				}
				bool flag28 = this.IsFieldSet("rbFIA");
				if (flag28)
				{
					this.addElement("dia/fia.html");
				}
				bool flag29 = this.IsFieldSet("rbFKS");
				if (flag29)
				{
					this.addElement("dks/fks.html");
				}
				bool flag30 = this.IsFieldSet("rbFKY");
				if (flag30)
				{
					this.addElement("dky/fky.html");
				}
				bool flag31 = this.IsFieldSet("rbFLA");
				if (flag31)
				{
					this.addElement("dla/fla.html");
				}
				bool flag32 = this.IsFieldSet("rbFME");
				if (flag32)
				{
					this.addElement("dme/fme.html");
				}
				bool flag33 = this.IsFieldSet("rbFMH");
				if (flag33)
				{
					this.addElement("dmh/fmh.html");
				}
				bool flag34 = this.IsFieldSet("rbFMD");
				if (flag34)
				{
					this.addElement("dmd/fmd.html");
				}
				bool flag35 = this.IsFieldSet("rbFMA");
				if (flag35)
				{
					this.addElement("dma/fma.html");
				}
				bool flag36 = this.IsFieldSet("rbFMI");
				if (flag36)
				{
					this.addElement("dmi/fmi.html");
				}
				bool flag37 = this.IsFieldSet("rbFMN");
				if (flag37)
				{
					this.addElement("dmn/fmn.html");
				}
				bool flag38 = this.IsFieldSet("rbFMS");
				if (flag38)
				{
					this.addElement("dms/fms.html");
				}
				bool flag39 = this.IsFieldSet("rbFMO");
				if (flag39)
				{
					this.addElement("dmo/fmo.html");
				}
				bool flag40 = this.IsFieldSet("rbFMT");
				if (flag40)
				{
					this.addElement("dmt/fmt.html");
				}
				bool flag41 = this.IsFieldSet("rbFNE");
				if (flag41)
				{
					this.addElement("dne/fne.html");
				}
				bool flag42 = this.IsFieldSet("rbFNV");
				if (flag42)
				{
					this.addElement("dnv/fnv.html");
				}
				bool flag43 = this.IsFieldSet("rbFNH");
				if (flag43)
				{
					this.addElement("dnh/fnh.html");
				}
				bool flag44 = this.IsFieldSet("rbFNJ");
				if (flag44)
				{
					this.addElement("dnj/fnj.html");
				}
				bool flag45 = this.IsFieldSet("rbFNM");
				if (flag45)
				{
					this.addElement("dnm/fnm.html");
				}
				bool flag46 = this.IsFieldSet("rbFNY");
				if (flag46)
				{
					this.addElement("dny/fny.html");
				}
				bool flag47 = this.IsFieldSet("rbFNC");
				if (flag47)
				{
					this.addElement("dnc/fnc.html");
				}
				bool flag48 = this.IsFieldSet("rbFND");
				if (flag48)
				{
					this.addElement("dnd/fnd.html");
				}
				bool flag49 = this.IsFieldSet("rbFOH");
				if (flag49)
				{
					this.addElement("doh/foh.html");
				}
				bool flag50 = this.IsFieldSet("rbFOK");
				if (flag50)
				{
					this.addElement("dok/fok.html");
				}
				bool flag51 = this.IsFieldSet("rbFOR");
				if (flag51)
				{
					this.addElement("dor/for.html");
				}
				bool flag52 = this.IsFieldSet("rbFPA");
				if (flag52)
				{
					this.addElement("dpa/fpa.html");
				}
				bool flag53 = this.IsFieldSet("rbFRI");
				if (flag53)
				{
					this.addElement("dri/fri.html");
				}
				bool flag54 = this.IsFieldSet("rbFSC");
				if (flag54)
				{
					this.addElement("dsc/fsc.html");
				}
				bool flag55 = this.IsFieldSet("rbFSD");
				if (flag55)
				{
					this.addElement("dsd/fsd.html");
				}
				bool flag56 = this.IsFieldSet("rbFTN");
				if (flag56)
				{
					this.addElement("dtn/ftn.html");
				}
				bool flag57 = this.IsFieldSet("rbFTX");
				if (flag57)
				{
					this.addElement("dtx/ftx.html");
				}
				bool flag58 = this.IsFieldSet("rbFUT");
				if (flag58)
				{
					this.addElement("dut/fut.html");
				}
				bool flag59 = this.IsFieldSet("rbFVT");
				if (flag59)
				{
					this.addElement("dvt/fvt.html");
				}
				bool flag60 = this.IsFieldSet("rbFVA");
				if (flag60)
				{
					this.addElement("dva/fva.html");
				}
				bool flag61 = this.IsFieldSet("rbFWA");
				if (flag61)
				{
					this.addElement("dwa/fwa.html");
				}
				bool flag62 = this.IsFieldSet("rbFWV");
				if (flag62)
				{
					this.addElement("dwv/fwv.html");
				}
				bool flag63 = this.IsFieldSet("rbFWI");
				if (flag63)
				{
					this.addElement("dwi/fwi.html");
				}
				bool flag64 = this.IsFieldSet("rbFWY");
				if (flag64)
				{
					this.addElement("dwy/fwy.html");
				}
				// A state deposit choice takes precedence; the state payment page is added only
				// when no deposit is chosen.
				bool flag65 = this.IsFieldSet("rbFSTATE_DDEP");
				if (flag65)
				{
					this.addElement("dstates/fstatedep.html");
				}
				else
				{
					bool flag66 = this.IsFieldSet("rbFSTATE_DPAY");
					if (flag66)
					{
						this.addElement("dstates/fstatepay.html");
					}
				}
			}
			if (this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES"))
			{
				this.addElement("deserv/fbill.html");
			}
			// The e-services path tries the authorisation pages in the order P, S, then plain, and
			// adds at most one; if none is set it adds none. Every other path always adds exactly
			// one page, O or B.
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				bool flag70 = this.IsFieldSet("rbFESERVICES");
				if (flag70)
				{
					bool flag71 = this.IsFieldSet("rbFAUTHP");
					if (flag71)
					{
						this.addElement("d8453ol/f8453ol_authp.html");
					}
					else
					{
						bool flag72 = this.IsFieldSet("rbFAUTHS");
						if (flag72)
						{
							this.addElement("d8453ol/f8453ol_auths.html");
						}
						else
						{
							bool flag73 = this.IsFieldSet("rbFAUTH");
							if (flag73)
							{
								this.addElement("d8453ol/f8453ol_auth.html");
							}
						}
					}
				}
				else
				{
					bool flag74 = this.IsFieldSet("rbFAUTHO");
					if (flag74)
					{
						this.addElement("d8453ol/f8453ol_autho.html");
					}
					else
					{
						this.addElement("d8453ol/f8453ol_authb.html");
					}
				}
			}
			// A refund amount above zero is required as well as the refund choice, so a zero or
			// negative amount shows no refund pages even when the option is set.
			if (this.getLong("mF1040_1270") > 0L && this.IsFieldSet("rbF8453_0010"))
			{
				this.addElement("d1040refund/f1040_refund.html");
				// Bank product pages need both the bank option and e-services; the disclosure page
				// is added only after the bank page.
				if (this.IsFieldSet("rbFBANK") && this.IsFieldSet("rbFESERVICES"))
				{
					this.addElement("deserv/fbank.html");
					bool flag78 = this.IsFieldSet("rbFTILA");
					if (flag78)
					{
						this.addElement("deserv/ftila.html");
					}
				}
			}
			// The payment page needs a positive amount owed together with the payment option.
			if (this.getLong("mF1040_1290") > 0L && this.IsFieldSet("rbF8453_0030"))
			{
				this.addElement("d1040pay/f1040_pay.html");
			}
			this.addElement("default.html");
		}

		/// <summary>
		/// A field counts as set whenever its text is not empty under an ordinal comparison; any
		/// value, "0" included, counts as set.
		/// </summary>
		public virtual bool IsFieldSet(string booleanfieldname)
		{
			bool result = false;
			bool flag = string.CompareOrdinal(this.getField(booleanfieldname), "") != 0;
			if (flag)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Returns the shared static array, not a copy, so callers see and change the same list.
		/// </summary>
		public virtual string[] iformnames()
		{
			return f1040ezNavMove2005.formnames;
		}
	}
}
