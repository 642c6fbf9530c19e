using System;
using com.ms.vjsharp.cor;


namespace Dalraren.@base
{
	
	[JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040ezNavMove2007 : java.util.Vector, NavMove
	{
		/// <summary>
		/// Holds the field values for this return; setTr sets it before reading any field.
		/// </summary>
		[JavaFlags(0)]
		public Properties FormProperties;

		/// <summary>
		/// Static switches are copied per instance at construction; later changes do not affect
		/// built objects.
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
		/// Appends this year's page sequence; it never clears the list first, so it is meant to run
		/// once per object.
		/// </summary>
		public virtual void setTr(Properties p1)
		{
			this.FormProperties = p1;
			// The start page is both the first and the last entry.
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			if (!this.IsFieldSet("rbFESERVICES") && !this.IsFieldSet("rbFPREP"))
			{
				this.addElement("d1040ez/f1040ezs.html");
			}
			// This three-option test also decides which authorisation branch runs further down;
			// keep the copies identical.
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
			// Supporting forms are added in a fixed order between the worksheet pages and the
			// signature form.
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
			bool flag12 = this.IsFieldSet("rbF8862");
			if (flag12)
			{
				this.addElement("d8862/f8862.html");
			}
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				this.addElement("d8453ol/f8453ol.html");
			}
			// Offline mode skips every state page.
			bool flag14 = !DalraRenApplet.offlineflag;
			if (flag14)
			{
				this.addElement("dstates/fstates.html");
				bool flag15 = this.IsFieldSet("rbFAL");
				if (flag15)
				{
					this.addElement("dal/fal.html");
				}
				bool flag16 = this.IsFieldSet("rbFAK");
				if (flag16)
				{
					this.addElement("dak/fak.html");
				}
				bool flag17 = this.IsFieldSet("rbFAR");
				if (flag17)
				{
					this.addElement("dar/far.html");
				}
				bool flag18 = this.IsFieldSet("rbFAZ");
				if (flag18)
				{
					this.addElement("daz/faz.html");
				}
				bool flag19 = this.IsFieldSet("rbFCA");
				if (flag19)
				{
					this.addElement("dca/fca.html");
				}
				bool flag20 = this.IsFieldSet("rbFCO");
				if (flag20)
				{
					this.addElement("dco/fco.html");
				}
				bool flag21 = this.IsFieldSet("rbFCT");
				if (flag21)
				{
					this.addElement("dct/fct.html");
				}
				bool flag22 = this.IsFieldSet("rbFDE");
				if (flag22)
				{
					this.addElement("dde/fde.html");
				}
				bool flag23 = this.IsFieldSet("rbFDC");
				if (flag23)
				{
					this.addElement("ddc/fdc.html");
				}
				bool flag24 = this.IsFieldSet("rbFFL");
				if (flag24)
				{
					this.addElement("dfl/ffl.html");
				}
				bool flag25 = this.IsFieldSet("rbFGA");
				if (flag25)
				{
					this.addElement("dga/fga.html");
				}
				bool flag26 = this.IsFieldSet("rbFHI");
				if (flag26)
				{
					this.addElement("dhi/fhi.html");
				}
				bool flag27 = this.IsFieldSet("rbFID");
				if (flag27)
				{
					this.addElement("did/fid.html");
				}
				bool flag28 = this.IsFieldSet("rbFIL");
				if (flag28)
				{
					this.addElement("dil/fil.html");
				}
				bool flag29 = this.IsFieldSet("rbFIN");
				if (flag29)
				{
					this.addElement("din/fin.html");
				}
				bool flag30 = this.IsFieldSet("rbFIA");
				if (flag30)
				{
					this.addElement("dia/fia.html");
				}
				bool flag31 = this.IsFieldSet("rbFKS");
				if (flag31)
				{
					this.addElement("dks/fks.html");
				}
				bool flag32 = this.IsFieldSet("rbFKY");
				if (flag32)
				{
					this.addElement("dky/fky.html");
				}
				bool flag33 = this.IsFieldSet("rbFLA");
				if (flag33)
				{
					this.addElement("dla/fla.html");
				}
				bool flag34 = this.IsFieldSet("rbFME");
				if (flag34)
				{
					this.addElement("dme/fme.html");
				}
				bool flag35 = this.IsFieldSet("rbFMH");
				if (flag35)
				{
					this.addElement("dmh/fmh.html");
				}
				bool flag36 = this.IsFieldSet("rbFMD");
				if (flag36)
				{
					this.addElement("dmd/fmd.html");
				}
				bool flag37 = this.IsFieldSet("rbFMA");
				if (flag37)
				{
					this.addElement("dma/fma.html");
				}
				bool flag38 = this.IsFieldSet("rbFMI");
				if (flag38)
				{
					this.addElement("dmi/fmi.html");
				}
				bool flag39 = this.IsFieldSet("rbFMN");
				if (flag39)
				{
					this.addElement("dmn/fmn.html");
				}
				bool flag40 = this.IsFieldSet("rbFMS");
				if (flag40)
				{
					this.addElement("dms/fms.html");
				}
				bool flag41 = this.IsFieldSet("rbFMO");
				if (flag41)
				{
					this.addElement("dmo/fmo.html");
				}
				bool flag42 = this.IsFieldSet("rbFMT");
				if (flag42)
				{
					this.addElement("dmt/fmt.html");
				}
				bool flag43 = this.IsFieldSet("rbFNE");
				if (flag43)
				{
					this.addElement("dne/fne.html");
				}
				bool flag44 = this.IsFieldSet("rbFNV");
				if (flag44)
				{
					this.addElement("dnv/fnv.html");
				}
				bool flag45 = this.IsFieldSet("rbFNH");
				if (flag45)
				{
					this.addElement("dnh/fnh.html");
				}
				bool flag46 = this.IsFieldSet("rbFNJ");
				if (flag46)
				{
					this.addElement("dnj/fnj.html");
				}
				bool flag47 = this.IsFieldSet("rbFNM");
				if (flag47)
				{
					this.addElement("dnm/fnm.html");
				}
				bool flag48 = this.IsFieldSet("rbFNY");
				if (flag48)
				{
					this.addElement("dny/fny.html");
				}
				bool flag49 = this.IsFieldSet("rbFNC");
				if (flag49)
				{
					this.addElement("dnc/fnc.html");
				}
				bool flag50 = this.IsFieldSet("rbFND");
				if (flag50)
				{
					this.addElement("dnd/fnd.html");
				}
				bool flag51 = this.IsFieldSet("rbFOH");
				if (flag51)
				{
					this.addElement("doh/foh.html");
				}
				bool flag52 = this.IsFieldSet("rbFOK");
				if (flag52)
				{
					this.addElement("dok/fok.html");
				}
				bool flag53 = this.IsFieldSet("rbFOR");
				if (flag53)
				{
					// The Oregon page path differs from the other state pages' naming pattern.
					this.addElement("dor/for1.html");
				}
				bool flag54 = this.IsFieldSet("rbFPA");
				if (flag54)
				{
					this.addElement("dpa/fpa.html");
				}
				bool flag55 = this.IsFieldSet("rbFRI");
				if (flag55)
				{
					this.addElement("dri/fri.html");
				}
				bool flag56 = this.IsFieldSet("rbFSC");
				if (flag56)
				{
					this.addElement("dsc/fsc.html");
				}
				bool flag57 = this.IsFieldSet("rbFSD");
				if (flag57)
				{
					this.addElement("dsd/fsd.html");
				}
				bool flag58 = this.IsFieldSet("rbFTN");
				if (flag58)
				{
					this.addElement("dtn/ftn.html");
				}
				bool flag59 = this.IsFieldSet("rbFTX");
				if (flag59)
				{
					this.addElement("dtx/ftx.html");
				}
				bool flag60 = this.IsFieldSet("rbFUT");
				if (flag60)
				{
					this.addElement("dut/fut.html");
				}
				bool flag61 = this.IsFieldSet("rbFVT");
				if (flag61)
				{
					this.addElement("dvt/fvt.html");
				}
				bool flag62 = this.IsFieldSet("rbFVA");
				if (flag62)
				{
					this.addElement("dva/fva.html");
				}
				bool flag63 = this.IsFieldSet("rbFWA");
				if (flag63)
				{
					this.addElement("dwa/fwa.html");
				}
				bool flag64 = this.IsFieldSet("rbFWV");
				if (flag64)
				{
					this.addElement("dwv/fwv.html");
				}
				bool flag65 = this.IsFieldSet("rbFWI");
				if (flag65)
				{
					this.addElement("dwi/fwi.html");
				}
				bool flag66 = this.IsFieldSet("rbFWY");
				if (flag66)
				{
					this.addElement("dwy/fwy.html");
				}
				// The state deposit page takes precedence over the state payment page.
				bool flag67 = this.IsFieldSet("rbFSTATE_DDEP");
				if (flag67)
				{
					this.addElement("dstates/fstatedep.html");
				}
				else
				{
					bool flag68 = this.IsFieldSet("rbFSTATE_DPAY");
					if (flag68)
					{
						this.addElement("dstates/fstatepay.html");
					}
				}
			}
			if (this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES"))
			{
				this.addElement("deserv/fbill.html");
			}
			// This year, when none of the three options is set, an authorisation page is still
			// added from the else branch, so every path reaches at least one, except e-services
			// with no P, S or plain choice.
			if (this.IsFieldSet("rbFESERVICES") || this.IsFieldSet("rbFPREP") || this.IsFieldSet("rbF1040_ADV"))
			{
				bool flag72 = this.IsFieldSet("rbFESERVICES");
				if (flag72)
				{
					bool flag73 = this.IsFieldSet("rbFAUTHP");
					if (flag73)
					{
						this.addElement("d8453ol/f8453ol_authp.html");
					}
					else
					{
						bool flag74 = this.IsFieldSet("rbFAUTHS");
						if (flag74)
						{
							this.addElement("d8453ol/f8453ol_auths.html");
						}
						else
						{
							bool flag75 = this.IsFieldSet("rbFAUTH");
							if (flag75)
							{
								this.addElement("d8453ol/f8453ol_auth.html");
							}
						}
					}
				}
				else
				{
					bool flag76 = this.IsFieldSet("rbFAUTHO");
					if (flag76)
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
				// The second-filer page follows the O page only when the second filing option is
				// set; the B page has no such follow-up.
				bool flag77 = this.IsFieldSet("rbFAUTHO");
				if (flag77)
				{
					this.addElement("d8453ol/f1040i_autho.html");
					bool flag78 = this.IsFieldSet("rbF1040_FS2");
					if (flag78)
					{
						this.addElement("d8453ol/f1040i_authos.html");
					}
				}
				else
				{
					this.addElement("d8453ol/f1040i_authb.html");
				}
			}
			// Refund pages need an amount above zero and the refund choice.
			if (this.getLong("mF1040_1270") > 0L && this.IsFieldSet("rbF8453_0010"))
			{
				this.addElement("d1040refund/f1040_refund.html");
				// Only one provider gets bank pages this year; any other provider text, or an
				// empty one, adds none.
				if (this.IsFieldSet("rbFBANK") && this.IsFieldSet("rbFESERVICES") && string.Equals(this.getField("chF1040_1465A"), "Refund-Advantage.com", StringComparison.OrdinalIgnoreCase))
				{
					this.addElement("deserv/fbankra.html");
					bool flag83 = this.IsFieldSet("rbFTILA");
					if (flag83)
					{
						this.addElement("deserv/ftilara.html");
					}
					// The two disclosure pages are independent, so both may be added.
					bool flag84 = this.IsFieldSet("rbFTILAQIK");
					if (flag84)
					{
						this.addElement("deserv/ftilaraqik.html");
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
		/// A field is set when its text is non-empty by ordinal comparison, whatever that text is.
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
		/// Returns the shared static array, not a copy.
		/// </summary>
		public virtual string[] iformnames()
		{
			return f1040ezNavMove2007.formnames;
		}
	}
}
