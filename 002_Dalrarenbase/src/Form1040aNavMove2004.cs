namespace Dalraren.@base
{

	using JavaInterfaces = com.ms.vjsharp.cor.JavaInterfaces;
	using JavaFlags = com.ms.vjsharp.cor.JavaFlags;

	using StringImpl = com.ms.vjsharp.lang.StringImpl;

	using Vector = java.util.Vector;

	[JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040aNavMove2004 : Vector, NavMove
	{
		[JavaFlags(0)]
		public Properties Translations;

		/// <summary>
		/// Static defaults for the whole class. Each new instance copies them once in its
		/// constructor, so changing them later does not affect instances that already exist.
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
		/// Per-instance copy of Group2, fixed when the instance is constructed. The same applies to
		/// iGroup3 through iGroup10.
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

		public static string[] formnames;

		public f1040aNavMove2004()
		{
			// These copies are taken at construction only. Set the static Group flags before
			// creating an instance if it should see the new values.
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
		/// Appends the page sequence to this vector, in display order, based on the answers already
		/// entered. Existing entries are not cleared, so calling this twice appends a second
		/// sequence. rbF1040_ADV selects, at each main step, between the f1040a page and the
		/// matching f1040as page. Exactly one of each pair is always added.
		/// </summary>
		public virtual void setTr(Properties p1)
		{
			this.Translations = p1;
			// The sequence starts and ends on default.html, which makes that page both the first
			// and last entry.
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			this.addElement("d1040a/f1040a.html");
			bool flag = this.IsFieldSet("rbF1040_ADV");
			if (flag)
			{
				this.addElement("d1040a/f1040a_info.html");
			}
			else
			{
				this.addElement("d1040a/f1040as_info.html");
			}
			// The prep page needs both rbFPREP and rbFESERVICES set. rbFPREP alone adds nothing
			// here, even though it did in the earlier year's sequence.
			bool flag2 = this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES");
			if (flag2)
			{
				this.addElement("d1040prep/f1040_prep.html");
			}
			this.addElement("d1040a/f1040a_dep.html");
			this.addElement("d1040a/f1040a_exemp.html");
			bool flag3 = this.IsFieldSet("rbF2120");
			if (flag3)
			{
				this.addElement("d2120/f2120.html");
			}
			bool flag4 = this.IsFieldSet("rbFEIC");
			if (flag4)
			{
				this.addElement("d1040a_schedule_eic/f1040a_schedule_eic.html");
			}
			// This is the same rbF1040_ADV test as the info page. The answer is read again at each
			// step rather than stored once.
			bool flag5 = this.IsFieldSet("rbF1040_ADV");
			if (flag5)
			{
				this.addElement("d1040a/f1040a_income.html");
			}
			else
			{
				this.addElement("d1040a/f1040as_income.html");
			}
			bool flag6 = this.IsFieldSet("rbFWL16");
			if (flag6)
			{
				this.addElement("d1040a/f1040a_wl12.html");
			}
			bool flag7 = this.IsFieldSet("rbFWL20");
			if (flag7)
			{
				this.addElement("d1040a/f1040a_wl14.html");
			}
			bool flag8 = this.IsFieldSet("rbFW2");
			if (flag8)
			{
				this.addElement("dw-2/fw_2.html");
			}
			bool flag9 = this.IsFieldSet("rbFW2GU");
			if (flag9)
			{
				this.addElement("dw-2gu/fw_2gu.html");
			}
			// These interest and dividend pages come after the W-2 pages and before schedule 1.
			// They do not depend on rbF1040_ADV.
			bool flag10 = this.IsFieldSet("rbF1040_1099INT");
			if (flag10)
			{
				this.addElement("d1099-int/f1099_inti.html");
			}
			bool flag11 = this.IsFieldSet("rbF1040_1099DIV");
			if (flag11)
			{
				this.addElement("d1099-div/f1099_divi.html");
			}
			bool flag12 = this.IsFieldSet("rbFSCH1");
			if (flag12)
			{
				// All three schedule 1 pages are added together or not at all.
				this.addElement("d1040a_schedule_1/f1040a_schedule_1.html");
				this.addElement("d1040a_schedule_1/f1040a_schedule_1d.html");
				this.addElement("d1040a_schedule_1/f1040a_schedule_1t.html");
			}
			bool flag13 = this.IsFieldSet("rbF8815");
			if (flag13)
			{
				this.addElement("d8815/f8815.html");
			}
			bool flag14 = this.IsFieldSet("rbF1099RI");
			if (flag14)
			{
				this.addElement("d1040a/f1099ri.html");
			}
			bool flag15 = this.IsFieldSet("rbF1040_ADV");
			if (flag15)
			{
				this.addElement("d1040a/f1040a_adjust.html");
			}
			else
			{
				this.addElement("d1040a/f1040as_adjust.html");
			}
			bool flag16 = this.IsFieldSet("rbFWL25");
			if (flag16)
			{
				this.addElement("d1040a/f1040a_wl17.html");
			}
			bool flag17 = this.IsFieldSet("rbF8606");
			if (flag17)
			{
				this.addElement("d8606/f8606.html");
			}
			bool flag18 = this.IsFieldSet("rbF8606S");
			if (flag18)
			{
				this.addElement("d8606/f8606s.html");
			}
			bool flag19 = this.IsFieldSet("rbFWL26");
			if (flag19)
			{
				this.addElement("d1040a/f1040a_wl18.html");
			}
			bool flag20 = this.IsFieldSet("rbFWL27");
			if (flag20)
			{
				this.addElement("d1040a/f1040a_wl19.html");
			}
			bool flag21 = this.IsFieldSet("rbF1040_ADV");
			if (flag21)
			{
				this.addElement("d1040a/f1040a_tax.html");
			}
			else
			{
				this.addElement("d1040a/f1040as_tax.html");
			}
			bool flag22 = this.IsFieldSet("rbFWL39");
			if (flag22)
			{
				this.addElement("d1040a/f1040a_wl24.html");
			}
			bool flag23 = this.IsFieldSet("rbFWL41");
			if (flag23)
			{
				this.addElement("d1040a/f1040a_wl26.html");
			}
			bool flag24 = this.IsFieldSet("rbFWL65");
			if (flag24)
			{
				this.addElement("d1040a/f1040a_wl41.html");
			}
			bool flag25 = this.IsFieldSet("rbFWL65A");
			if (flag25)
			{
				this.addElement("d1040a/f1040a_wl41a.html");
			}
			bool flag26 = this.IsFieldSet("rbFWAL28D");
			if (flag26)
			{
				this.addElement("d1040a/f1040a_wl28d.html");
			}
			bool flag27 = this.IsFieldSet("rbFWAL28A");
			if (flag27)
			{
				this.addElement("d1040a/f1040a_wl28a.html");
			}
			this.addElement("d1040a/f1040a_credits.html");
			bool flag28 = this.IsFieldSet("rbFSCH2");
			if (flag28)
			{
				this.addElement("d1040a_schedule_2/f1040a_schedule_2.html");
				// Schedule 2ii is always added when schedule 2 is. The rbFSCH2_0101 answer only
				// decides whether 2iii is inserted before it.
				bool flag29 = this.IsFieldSet("rbFSCH2_0101");
				if (flag29)
				{
					this.addElement("d1040a_schedule_2/f1040a_schedule_2iii.html");
					this.addElement("d1040a_schedule_2/f1040a_schedule_2ii.html");
				}
				else
				{
					this.addElement("d1040a_schedule_2/f1040a_schedule_2ii.html");
				}
			}
			bool flag30 = this.IsFieldSet("rbFSCH3");
			if (flag30)
			{
				this.addElement("d1040a_schedule_3/f1040a_schedule_3.html");
				// Page 3ii is optional, but 3iii always follows schedule 3. With rbFSCH3_0092 set
				// the order is 3, 3ii, 3iii; without it, 3 then 3iii.
				bool flag31 = this.IsFieldSet("rbFSCH3_0092");
				if (flag31)
				{
					this.addElement("d1040a_schedule_3/f1040a_schedule_3ii.html");
				}
				this.addElement("d1040a_schedule_3/f1040a_schedule_3iii.html");
			}
			bool flag32 = this.IsFieldSet("rbF8863");
			if (flag32)
			{
				this.addElement("d8863/f8863.html");
				// Each part page is checked on its own, so any combination of the three may follow
				// the main 8863 page, including none.
				bool flag33 = this.IsFieldSet("rbF8863_I");
				if (flag33)
				{
					this.addElement("d8863/f8863p1.html");
				}
				bool flag34 = this.IsFieldSet("rbF8863_II");
				if (flag34)
				{
					this.addElement("d8863/f8863p2.html");
				}
				bool flag35 = this.IsFieldSet("rbF8863_III");
				if (flag35)
				{
					this.addElement("d8863/f8863p3.html");
				}
			}
			bool flag36 = this.IsFieldSet("rbF8880");
			if (flag36)
			{
				this.addElement("d8880/f8880.html");
			}
			bool flag37 = this.IsFieldSet("rbFWL51");
			if (flag37)
			{
				this.addElement("d1040a/f1040a_wl33.html");
			}
			bool flag38 = this.IsFieldSet("rbF8839");
			if (flag38)
			{
				this.addElement("d8839/f8839.html");
				this.addElement("d8839/f8839p2.html");
				this.addElement("d8839/f8839p3.html");
			}
			bool flag39 = this.IsFieldSet("rbF8812");
			if (flag39)
			{
				this.addElement("d8812/f8812.html");
			}
			bool flag40 = this.IsFieldSet("rbF1040_ADV");
			if (flag40)
			{
				this.addElement("d1040a/f1040a_payments.html");
			}
			else
			{
				this.addElement("d1040a/f1040as_payments.html");
			}
			// Unlike the other paired pages, this one also uses the full f1040a version when
			// rbFESERVICES is set, even if rbF1040_ADV is empty. The simplified page appears only
			// when both answers are empty.
			bool flag41 = this.IsFieldSet("rbF1040_ADV") || this.IsFieldSet("rbFESERVICES");
			if (flag41)
			{
				this.addElement("d1040a/f1040a_info2.html");
			}
			else
			{
				this.addElement("d1040a/f1040as_info2.html");
			}
			bool flag42 = this.IsFieldSet("rbF1310");
			if (flag42)
			{
				this.addElement("d1310/f1310.html");
			}
			bool flag43 = this.IsFieldSet("rbF8862");
			if (flag43)
			{
				this.addElement("d8862/f8862.html");
			}
			bool flag44 = this.IsFieldSet("rbF8379");
			if (flag44)
			{
				this.addElement("d8379/f8379.html");
			}
			// The whole state section, including the fstates selector page, is skipped when
			// DalraRenApplet.offlineflag is true. No state or state banking pages appear in that
			// case.
			bool flag45 = !DalraRenApplet.offlineflag;
			if (flag45)
			{
				this.addElement("dstates/fstates.html");
				// Each state is tested on its own, so several state pages can be added, in the
				// fixed order below, not in the order they were chosen.
				bool flag46 = this.IsFieldSet("rbFAL");
				if (flag46)
				{
					this.addElement("dal/fal.html");
				}
				bool flag47 = this.IsFieldSet("rbFAK");
				if (flag47)
				{
					this.addElement("dak/fak.html");
				}
				bool flag48 = this.IsFieldSet("rbFAR");
				if (flag48)
				{
					this.addElement("dar/far.html");
				}
				bool flag49 = this.IsFieldSet("rbFAZ");
				if (flag49)
				{
					this.addElement("daz/faz.html");
				}
				bool flag50 = this.IsFieldSet("rbFCA");
				if (flag50)
				{
					this.addElement("dca/fca.html");
				}
				bool flag51 = this.IsFieldSet("rbFCO");
				if (flag51)
				{
					this.addElement("dco/fco.html");
				}
				bool flag52 = this.IsFieldSet("rbFCT");
				if (flag52)
				{
					this.addElement("dct/fct.html");
				}
				bool flag53 = this.IsFieldSet("rbFDE");
				if (flag53)
				{
					this.addElement("dde/fde.html");
				}
				bool flag54 = this.IsFieldSet("rbFDC");
				if (flag54)
				{
					this.addElement("ddc/fdc.html");
				}
				bool flag55 = this.IsFieldSet("rbFFL");
				if (flag55)
				{
					this.addElement("dfl/ffl.html");
				}
				bool flag56 = this.IsFieldSet("rbFGA");
				if (flag56)
				{
					this.addElement("dga/fga.html");
				}
				bool flag57 = this.IsFieldSet("rbFHI");
				if (flag57)
				{
					this.addElement("dhi/fhi.html");
				}
				bool flag58 = this.IsFieldSet("rbFID");
				if (flag58)
				{
					this.addElement("did/fid.html");
				}
				bool flag59 = this.IsFieldSet("rbFIL");
				if (flag59)
				{
					this.addElement("dil/fil.html");
				}
				bool flag60 = this.IsFieldSet("rbFIN");
				if (flag60)
				{
					this.addElement("din/fin.html");
				}
				bool flag61 = this.IsFieldSet("rbFIA");
				if (flag61)
				{
					this.addElement("dia/fia.html");
				}
				bool flag62 = this.IsFieldSet("rbFKS");
				if (flag62)
				{
					this.addElement("dks/fks.html");
				}
				bool flag63 = this.IsFieldSet("rbFKY");
				if (flag63)
				{
					this.addElement("dky/fky.html");
				}
				bool flag64 = this.IsFieldSet("rbFLA");
				if (flag64)
				{
					this.addElement("dla/fla.html");
				}
				bool flag65 = this.IsFieldSet("rbFME");
				if (flag65)
				{
					this.addElement("dme/fme.html");
				}
				bool flag66 = this.IsFieldSet("rbFMH");
				if (flag66)
				{
					this.addElement("dmh/fmh.html");
				}
				bool flag67 = this.IsFieldSet("rbFMD");
				if (flag67)
				{
					this.addElement("dmd/fmd.html");
				}
				bool flag68 = this.IsFieldSet("rbFMA");
				if (flag68)
				{
					this.addElement("dma/fma.html");
				}
				bool flag69 = this.IsFieldSet("rbFMI");
				if (flag69)
				{
					this.addElement("dmi/fmi.html");
				}
				bool flag70 = this.IsFieldSet("rbFMN");
				if (flag70)
				{
					this.addElement("dmn/fmn.html");
				}
				bool flag71 = this.IsFieldSet("rbFMS");
				if (flag71)
				{
					this.addElement("dms/fms.html");
				}
				bool flag72 = this.IsFieldSet("rbFMO");
				if (flag72)
				{
					this.addElement("dmo/fmo.html");
				}
				bool flag73 = this.IsFieldSet("rbFMT");
				if (flag73)
				{
					this.addElement("dmt/fmt.html");
				}
				bool flag74 = this.IsFieldSet("rbFNE");
				if (flag74)
				{
					this.addElement("dne/fne.html");
				}
				bool flag75 = this.IsFieldSet("rbFNV");
				if (flag75)
				{
					this.addElement("dnv/fnv.html");
				}
				bool flag76 = this.IsFieldSet("rbFNH");
				if (flag76)
				{
					this.addElement("dnh/fnh.html");
				}
				bool flag77 = this.IsFieldSet("rbFNJ");
				if (flag77)
				{
					this.addElement("dnj/fnj.html");
				}
				bool flag78 = this.IsFieldSet("rbFNM");
				if (flag78)
				{
					this.addElement("dnm/fnm.html");
				}
				bool flag79 = this.IsFieldSet("rbFNY");
				if (flag79)
				{
					this.addElement("dny/fny.html");
				}
				bool flag80 = this.IsFieldSet("rbFNC");
				if (flag80)
				{
					this.addElement("dnc/fnc.html");
				}
				bool flag81 = this.IsFieldSet("rbFND");
				if (flag81)
				{
					this.addElement("dnd/fnd.html");
				}
				bool flag82 = this.IsFieldSet("rbFOH");
				if (flag82)
				{
					this.addElement("doh/foh.html");
				}
				bool flag83 = this.IsFieldSet("rbFOK");
				if (flag83)
				{
					this.addElement("dok/fok.html");
				}
				bool flag84 = this.IsFieldSet("rbFOR");
				if (flag84)
				{
					this.addElement("dor/for.html");
				}
				bool flag85 = this.IsFieldSet("rbFPA");
				if (flag85)
				{
					this.addElement("dpa/fpa.html");
				}
				bool flag86 = this.IsFieldSet("rbFRI");
				if (flag86)
				{
					this.addElement("dri/fri.html");
				}
				bool flag87 = this.IsFieldSet("rbFSC");
				if (flag87)
				{
					this.addElement("dsc/fsc.html");
				}
				bool flag88 = this.IsFieldSet("rbFSD");
				if (flag88)
				{
					this.addElement("dsd/fsd.html");
				}
				bool flag89 = this.IsFieldSet("rbFTN");
				if (flag89)
				{
					this.addElement("dtn/ftn.html");
				}
				bool flag90 = this.IsFieldSet("rbFTX");
				if (flag90)
				{
					this.addElement("dtx/ftx.html");
				}
				bool flag91 = this.IsFieldSet("rbFUT");
				if (flag91)
				{
					this.addElement("dut/fut.html");
				}
				bool flag92 = this.IsFieldSet("rbFVT");
				if (flag92)
				{
					this.addElement("dvt/fvt.html");
				}
				bool flag93 = this.IsFieldSet("rbFVA");
				if (flag93)
				{
					this.addElement("dva/fva.html");
				}
				bool flag94 = this.IsFieldSet("rbFWA");
				if (flag94)
				{
					this.addElement("dwa/fwa.html");
				}
				bool flag95 = this.IsFieldSet("rbFWV");
				if (flag95)
				{
					this.addElement("dwv/fwv.html");
				}
				bool flag96 = this.IsFieldSet("rbFWI");
				if (flag96)
				{
					this.addElement("dwi/fwi.html");
				}
				bool flag97 = this.IsFieldSet("rbFWY");
				if (flag97)
				{
					this.addElement("dwy/fwy.html");
				}
				// The state deposit page takes precedence. The state pay page is added only when
				// rbFSTATE_DDEP is empty, so at most one of the two appears.
				bool flag98 = this.IsFieldSet("rbFSTATE_DDEP");
				if (flag98)
				{
					this.addElement("dstates/fstatedep.html");
				}
				else
				{
					bool flag99 = this.IsFieldSet("rbFSTATE_DPAY");
					if (flag99)
					{
						this.addElement("dstates/fstatepay.html");
					}
				}
			}
			// This uses the same two-answer condition as the prep page above. The billing page and
			// the prep page therefore appear together or not at all.
			bool flag100 = this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES");
			if (flag100)
			{
				this.addElement("deserv/fbill.html");
			}
			this.addElement("d8453ol/f8453ol.html");
			// With rbFESERVICES set, at most one authorization page is added, checked in the order
			// authp, auths, auth. If none of those answers is set, no authorization page appears.
			bool flag101 = this.IsFieldSet("rbFESERVICES");
			if (flag101)
			{
				bool flag102 = this.IsFieldSet("rbFAUTHP");
				if (flag102)
				{
					this.addElement("d8453ol/f8453ol_authp.html");
				}
				else
				{
					bool flag103 = this.IsFieldSet("rbFAUTHS");
					if (flag103)
					{
						this.addElement("d8453ol/f8453ol_auths.html");
					}
					else
					{
						bool flag104 = this.IsFieldSet("rbFAUTH");
						if (flag104)
						{
							this.addElement("d8453ol/f8453ol_auth.html");
						}
					}
				}
			}
			else
			{
				// Without rbFESERVICES, exactly one authorization page is always added. authb is
				// the fallback when rbFAUTHO is empty.
				bool flag105 = this.IsFieldSet("rbFAUTHO");
				if (flag105)
				{
					this.addElement("d8453ol/f8453ol_autho.html");
				}
				else
				{
					this.addElement("d8453ol/f8453ol_authb.html");
				}
			}
			// Both conditions must hold. A positive mF1040_1270 with rbF8453_0010 empty adds no
			// refund pages.
			bool flag106 = this.getLong("mF1040_1270") > 0L && this.IsFieldSet("rbF8453_0010");
			if (flag106)
			{
				this.addElement("d1040refund/f1040_refund.html");
				// The bank page can only follow the refund page, and also needs rbFBANK and
				// rbFESERVICES. ftila in turn can only follow the bank page.
				bool flag107 = this.IsFieldSet("rbFBANK") && this.IsFieldSet("rbFESERVICES");
				if (flag107)
				{
					this.addElement("deserv/fbank.html");
					bool flag108 = this.IsFieldSet("rbFTILA");
					if (flag108)
					{
						this.addElement("deserv/ftila.html");
					}
				}
			}
			// The same two-part test as the refund page, using mF1040_1290 and rbF8453_0030. The
			// two tests are independent, so both pages can appear.
			bool flag109 = this.getLong("mF1040_1290") > 0L && this.IsFieldSet("rbF8453_0030");
			if (flag109)
			{
				this.addElement("d1040pay/f1040_pay.html");
			}
			this.addElement("default.html");
		}

		/// <summary>
		/// Returns true for any non-empty value, whatever its text, so a value such as "false"
		/// still counts as set. It is true only when the field's value differs from the empty
		/// string.
		/// </summary>
		public virtual bool IsFieldSet(string booleanfieldname)
		{
			bool result = false;
			bool flag = StringImpl.compareTo(this.getField(booleanfieldname), "") != 0;
			bool flag2 = flag;
			if (flag2)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Returns the shared static array itself, so every instance sees the same array.
		/// </summary>
		public virtual string[] iformnames()
		{
			return f1040aNavMove2004.formnames;
		}
	}
}
