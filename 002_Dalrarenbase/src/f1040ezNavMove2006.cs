using System;
using com.ms.vjsharp.cor;


namespace Dalraren.@base
{
	
	[JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040ezNavMove2006 : java.util.Vector, NavMove
	{
		/// <summary>
		/// Holds the field values for this return; setTr sets it before any page test reads a
		/// field.
		/// </summary>
		[JavaFlags(0)]
		public Properties FormProperties;

		/// <summary>
		/// Static switches are copied into instance fields by the constructor, so changes made
		/// after construction are not seen here.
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
		/// Snapshots each static Group flag into this instance.
		/// </summary>
		public f1040ezNavMove2006()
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
		/// Builds this year's page sequence by appending to the list; calling it twice would repeat
		/// every page.
		/// </summary>
		public virtual void setTr(Properties p1)
		{
			this.FormProperties = p1;
			// The start page opens and closes the sequence.
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			// The summary page is used only outside e-services and preparer mode.
			if (!this.IsFieldSet("rbFESERVICES") && !this.IsFieldSet("rbFPREP"))
			{
				this.addElement("d1040ez/f1040ezs.html");
			}
			// The same three-option test governs the full return pages, worksheet, signature form
			// and authorisation pages, and should stay consistent across them.
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d1040ez/f1040ez.html");
				this.addElement("d1040ez/f1040ez_p2.html");
				this.addElement("d1040ez/f1040ez_p3.html");
			}
			// The preparer page requires preparer mode and e-services together.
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
			// This year adds three optional supporting forms; each stands alone, placed after form
			// 1310 and before form 8862.
			bool flag10 = this.IsFieldSet("rbF8379");
			if (flag10)
			{
				this.addElement("d8379/f8379.html");
			}
			bool flag11 = this.IsFieldSet("rbF8833");
			if (flag11)
			{
				this.addElement("d8833/f8833.html");
			}
			bool flag12 = this.IsFieldSet("rbF8913");
			if (flag12)
			{
				this.addElement("d8913/f8913.html");
			}
			bool flag13 = this.IsFieldSet("rbF8862");
			if (flag13)
			{
				this.addElement("d8862/f8862.html");
			}
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d8453ol/f8453ol.html");
			}
			// When offline, no state pages are offered, including the state deposit or payment
			// choice.
			bool flag15 = !DalraRenApplet.offlineflag;
			if (flag15)
			{
				this.addElement("dstates/fstates.html");
				bool flag16 = this.IsFieldSet("rbFAL");
				if (flag16)
				{
					this.addElement("dal/fal.html");
				}
				bool flag17 = this.IsFieldSet("rbFAK");
				if (flag17)
				{
					this.addElement("dak/fak.html");
				}
				bool flag18 = this.IsFieldSet("rbFAR");
				if (flag18)
				{
					this.addElement("dar/far.html");
				}
				bool flag19 = this.IsFieldSet("rbFAZ");
				if (flag19)
				{
					this.addElement("daz/faz.html");
				}
				bool flag20 = this.IsFieldSet("rbFCA");
				if (flag20)
				{
					this.addElement("dca/fca.html");
				}
				bool flag21 = this.IsFieldSet("rbFCO");
				if (flag21)
				{
					this.addElement("dco/fco.html");
				}
				bool flag22 = this.IsFieldSet("rbFCT");
				if (flag22)
				{
					this.addElement("dct/fct.html");
				}
				bool flag23 = this.IsFieldSet("rbFDE");
				if (flag23)
				{
					this.addElement("dde/fde.html");
				}
				bool flag24 = this.IsFieldSet("rbFDC");
				if (flag24)
				{
					this.addElement("ddc/fdc.html");
				}
				bool flag25 = this.IsFieldSet("rbFFL");
				if (flag25)
				{
					this.addElement("dfl/ffl.html");
				}
				bool flag26 = this.IsFieldSet("rbFGA");
				if (flag26)
				{
					this.addElement("dga/fga.html");
				}
				bool flag27 = this.IsFieldSet("rbFHI");
				if (flag27)
				{
					this.addElement("dhi/fhi.html");
				}
				bool flag28 = this.IsFieldSet("rbFID");
				if (flag28)
				{
					this.addElement("did/fid.html");
				}
				bool flag29 = this.IsFieldSet("rbFIL");
				if (flag29)
				{
					this.addElement("dil/fil.html");
				}
				bool flag30 = this.IsFieldSet("rbFIN");
				if (flag30)
				{
					this.addElement("din/fin.html");
				}
				bool flag31 = this.IsFieldSet("rbFIA");
				if (flag31)
				{
					this.addElement("dia/fia.html");
				}
				bool flag32 = this.IsFieldSet("rbFKS");
				if (flag32)
				{
					this.addElement("dks/fks.html");
				}
				bool flag33 = this.IsFieldSet("rbFKY");
				if (flag33)
				{
					this.addElement("dky/fky.html");
				}
				bool flag34 = this.IsFieldSet("rbFLA");
				if (flag34)
				{
					this.addElement("dla/fla.html");
				}
				bool flag35 = this.IsFieldSet("rbFME");
				if (flag35)
				{
					this.addElement("dme/fme.html");
				}
				bool flag36 = this.IsFieldSet("rbFMH");
				if (flag36)
				{
					this.addElement("dmh/fmh.html");
				}
				bool flag37 = this.IsFieldSet("rbFMD");
				if (flag37)
				{
					this.addElement("dmd/fmd.html");
				}
				bool flag38 = this.IsFieldSet("rbFMA");
				if (flag38)
				{
					this.addElement("dma/fma.html");
				}
				bool flag39 = this.IsFieldSet("rbFMI");
				if (flag39)
				{
					this.addElement("dmi/fmi.html");
				}
				bool flag40 = this.IsFieldSet("rbFMN");
				if (flag40)
				{
					this.addElement("dmn/fmn.html");
				}
				bool flag41 = this.IsFieldSet("rbFMS");
				if (flag41)
				{
					this.addElement("dms/fms.html");
				}
				bool flag42 = this.IsFieldSet("rbFMO");
				if (flag42)
				{
					this.addElement("dmo/fmo.html");
				}
				bool flag43 = this.IsFieldSet("rbFMT");
				if (flag43)
				{
					this.addElement("dmt/fmt.html");
				}
				bool flag44 = this.IsFieldSet("rbFNE");
				if (flag44)
				{
					this.addElement("dne/fne.html");
				}
				bool flag45 = this.IsFieldSet("rbFNV");
				if (flag45)
				{
					this.addElement("dnv/fnv.html");
				}
				bool flag46 = this.IsFieldSet("rbFNH");
				if (flag46)
				{
					this.addElement("dnh/fnh.html");
				}
				bool flag47 = this.IsFieldSet("rbFNJ");
				if (flag47)
				{
					this.addElement("dnj/fnj.html");
				}
				bool flag48 = this.IsFieldSet("rbFNM");
				if (flag48)
				{
					this.addElement("dnm/fnm.html");
				}
				bool flag49 = this.IsFieldSet("rbFNY");
				if (flag49)
				{
					this.addElement("dny/fny.html");
				}
				bool flag50 = this.IsFieldSet("rbFNC");
				if (flag50)
				{
					this.addElement("dnc/fnc.html");
				}
				bool flag51 = this.IsFieldSet("rbFND");
				if (flag51)
				{
					this.addElement("dnd/fnd.html");
				}
				bool flag52 = this.IsFieldSet("rbFOH");
				if (flag52)
				{
					this.addElement("doh/foh.html");
				}
				bool flag53 = this.IsFieldSet("rbFOK");
				if (flag53)
				{
					this.addElement("dok/fok.html");
				}
				bool flag54 = this.IsFieldSet("rbFOR");
				if (flag54)
				{
					this.addElement("dor/for.html");
				}
				bool flag55 = this.IsFieldSet("rbFPA");
				if (flag55)
				{
					this.addElement("dpa/fpa.html");
				}
				bool flag56 = this.IsFieldSet("rbFRI");
				if (flag56)
				{
					this.addElement("dri/fri.html");
				}
				bool flag57 = this.IsFieldSet("rbFSC");
				if (flag57)
				{
					this.addElement("dsc/fsc.html");
				}
				bool flag58 = this.IsFieldSet("rbFSD");
				if (flag58)
				{
					this.addElement("dsd/fsd.html");
				}
				bool flag59 = this.IsFieldSet("rbFTN");
				if (flag59)
				{
					this.addElement("dtn/ftn.html");
				}
				bool flag60 = this.IsFieldSet("rbFTX");
				if (flag60)
				{
					this.addElement("dtx/ftx.html");
				}
				bool flag61 = this.IsFieldSet("rbFUT");
				if (flag61)
				{
					this.addElement("dut/fut.html");
				}
				bool flag62 = this.IsFieldSet("rbFVT");
				if (flag62)
				{
					this.addElement("dvt/fvt.html");
				}
				bool flag63 = this.IsFieldSet("rbFVA");
				if (flag63)
				{
					this.addElement("dva/fva.html");
				}
				bool flag64 = this.IsFieldSet("rbFWA");
				if (flag64)
				{
					this.addElement("dwa/fwa.html");
				}
				bool flag65 = this.IsFieldSet("rbFWV");
				if (flag65)
				{
					this.addElement("dwv/fwv.html");
				}
				bool flag66 = this.IsFieldSet("rbFWI");
				if (flag66)
				{
					this.addElement("dwi/fwi.html");
				}
				bool flag67 = this.IsFieldSet("rbFWY");
				if (flag67)
				{
					this.addElement("dwy/fwy.html");
				}
				// Deposit wins over payment; at most one of the two state pages is added.
				bool flag68 = this.IsFieldSet("rbFSTATE_DDEP");
				if (flag68)
				{
					this.addElement("dstates/fstatedep.html");
				}
				else
				{
					bool flag69 = this.IsFieldSet("rbFSTATE_DPAY");
					if (flag69)
					{
						this.addElement("dstates/fstatepay.html");
					}
				}
			}
			if (this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES"))
			{
				this.addElement("deserv/fbill.html");
			}
			// With e-services, at most one authorisation page is added, tried in the order P, S,
			// then plain. Otherwise the O page or else the B page is always added.
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				bool flag73 = this.IsFieldSet("rbFESERVICES");
				if (flag73)
				{
					bool flag74 = this.IsFieldSet("rbFAUTHP");
					if (flag74)
					{
						this.addElement("d8453ol/f8453ol_authp.html");
					}
					else
					{
						bool flag75 = this.IsFieldSet("rbFAUTHS");
						if (flag75)
						{
							this.addElement("d8453ol/f8453ol_auths.html");
						}
						else
						{
							bool flag76 = this.IsFieldSet("rbFAUTH");
							if (flag76)
							{
								this.addElement("d8453ol/f8453ol_auth.html");
							}
						}
					}
				}
				else
				{
					bool flag77 = this.IsFieldSet("rbFAUTHO");
					if (flag77)
					{
						this.addElement("d8453ol/f8453ol_autho.html");
					}
					else
					{
						this.addElement("d8453ol/f8453ol_authb.html");
					}
				}
			}
			// Refund pages need an amount above zero and the refund choice; zero shows none.
			if (this.getLong("mF1040_1270") > 0L && this.IsFieldSet("rbF8453_0010"))
			{
				this.addElement("d1040refund/f1040_refund.html");
				// The bank pages depend on the provider text, compared case-insensitively. An
				// empty or unmatched provider adds no bank page even when the bank option is set.
				if (this.IsFieldSet("rbFBANK") && this.IsFieldSet("rbFESERVICES"))
				{
					bool flag81 = string.Equals(this.getField("chF1040_1465A"), "Refundsnow.com", StringComparison.OrdinalIgnoreCase);
					if (flag81)
					{
						this.addElement("deserv/fbank.html");
						bool flag82 = this.IsFieldSet("rbFTILA");
						if (flag82)
						{
							this.addElement("deserv/ftila.html");
						}
					}
					else
					{
						// The second provider has its own bank page and two independent disclosure
						// pages; either, both or neither may follow.
						bool flag83 = string.Equals(this.getField("chF1040_1465A"), "Refund-Advantage.com", StringComparison.OrdinalIgnoreCase);
						if (flag83)
						{
							this.addElement("deserv/fbankra.html");
							bool flag84 = this.IsFieldSet("rbFTILA");
							if (flag84)
							{
								this.addElement("deserv/ftilara.html");
							}
							bool flag85 = this.IsFieldSet("rbFTILAQIK");
							if (flag85)
							{
								this.addElement("deserv/ftilaraqik.html");
							}
						}
					}
				}
			}
			// The payment page needs a positive amount owed and the payment choice.
			if (this.getLong("mF1040_1290") > 0L && this.IsFieldSet("rbF8453_0030"))
			{
				this.addElement("d1040pay/f1040_pay.html");
			}
			this.addElement("default.html");
		}

		/// <summary>
		/// Any non-empty field text counts as set, compared ordinally; there is no check of the
		/// value itself.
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
		/// Returns the shared static array itself, not a copy.
		/// </summary>
		public virtual string[] iformnames()
		{
			return f1040ezNavMove2006.formnames;
		}
	}
}
