/*
 * Builds, in one call to setTr, an ordered list of page paths held in this vector, choosing pages
 * by whether named fields are non-empty. setTr stores the given properties, appends fixed pages,
 * and adds optional groups of pages field by field, with default.html as both the first and the
 * last entry. IsFieldSet is the one test behind every choice. For many groups an empty field leads
 * to a setBoolean call with false under a matching P name instead of adding pages. The constructor
 * copies the static Group flags into per-instance fields, and iformnames returns the shared static
 * formnames array.
 */
namespace Dalraren.@base
{
	public partial class f1065NavMove2009 : java.util.Vector, NavMove
	{
		/// <summary>
		/// Appends to this vector and never clears it, so calling setTr twice on one instance
		/// leaves two full sequences back to back. A page's position follows the order of the
		/// checks below, so moving a block moves its pages in the sequence. At least twelve paths
		/// are always added: default.html, dnameaddress, f1065_info, fcredits, f1065_income,
		/// f1065_deduct, f1065_schb, the two schk pages, one f8453p page, the schedule K-1 page and
		/// the closing default.html.
		/// </summary>
		public virtual void setTr(Properties properties)
		{
			// Replaces any properties stored by an earlier call rather than merging with them.
			FormProperties = properties;
			addElement("default.html");
			addElement("dnameaddress.html");
			addElement("d1065/f1065_info.html");
			// rbFPREP is read again near the end, where it helps choose the f8453p page and
			// whether fbill.html is added.
			if (IsFieldSet("rbFPREP"))
			{
				addElement("d1065/f1065_prep.html");
			}
			addElement("d1065/fcredits.html");
			addElement("d1065/f1065_income.html");
			if (IsFieldSet("rbF4684"))
			{
				addElement("d4684/f4684.html");
				addElement("d4684/f4684pb1.html");
				addElement("d4684/f4684pb2.html");
			}
			// The f6252 and f6252m pages exclude each other. If both rbF6252 and rbF6252M are set,
			// only d6252/f6252.html is added, and setBoolean("P6252", false) runs only when both
			// fields are empty.
			if (IsFieldSet("rbF6252"))
			{
				addElement("d6252/f6252.html");
			}
			else
			{
				if (IsFieldSet("rbF6252M"))
				{
					addElement("d6252/f6252m.html");
				}
				else
				{
					setBoolean("P6252", false);
				}
			}
			// Many later groups follow this pattern: a non-empty field appends its pages and an
			// empty one sends false to setBoolean under the P name. Groups with no else, such as
			// rbF4684 or rbF6781, simply add nothing when their field is empty.
			if (IsFieldSet("rbF8824"))
			{
				addElement("d8824/f8824.html");
				addElement("d8824/f8824p2.html");
			}
			else
			{
				setBoolean("P8824", false);
			}
			if (IsFieldSet("rbF4797"))
			{
				addElement("d4797/f4797.html");
				addElement("d4797/f4797ii.html");
				addElement("d4797/f4797t.html");
				addElement("d4797/f4797p2.html");
				addElement("d4797/f4797p2t.html");
			}
			else
			{
				setBoolean("P4797", false);
			}
			// The rbF6781_I to _III fields are read only inside this block, so they have no effect
			// while rbF6781 is empty. Any mix of them may be set, and their pages follow
			// f6781.html in part order.
			if (IsFieldSet("rbF6781"))
			{
				addElement("d6781/f6781.html");
				if (IsFieldSet("rbF6781_I"))
				{
					addElement("d6781/f6781p1.html");
				}
				if (IsFieldSet("rbF6781_II"))
				{
					addElement("d6781/f6781p2.html");
				}
				if (IsFieldSet("rbF6781_III"))
				{
					addElement("d6781/f6781p3.html");
				}
			}
			if (IsFieldSet("rbFSCHD"))
			{
				addElement("d1065_schedule_d/f1065_schedule_d.html");
				addElement("d1065_schedule_d/f1065_schedule_d1.html");
			}
			else
			{
				setBoolean("PSCHD", false);
			}
			if (IsFieldSet("rbF8825"))
			{
				addElement("d8825/f8825.html");
				addElement("d8825/f8825t.html");
			}
			else
			{
				setBoolean("P8825", false);
			}
			if (IsFieldSet("rbFSCHF"))
			{
				addElement("d1040_schedule_f/f1040_schedule_f.html");
			}
			else
			{
				setBoolean("PSCHF", false);
			}
			// This optional page is placed before the always-present f1065_deduct page.
			if (IsFieldSet("rbF1065_SCHA"))
			{
				addElement("d1065/f1065_scha.html");
			}
			addElement("d1065/f1065_deduct.html");
			if (IsFieldSet("rbF8884"))
			{
				addElement("d8884/f8884.html");
				addElement("d8884/f8884p2.html");
			}
			if (IsFieldSet("rbF8886"))
			{
				addElement("d8886/f8886.html");
				addElement("d8886/f8886_p2.html");
			}
			addElement("d1065/f1065_schb.html");
			if (IsFieldSet("rbF1065_0925"))
			{
				addElement("d1065/f1065_schl.html");
				addElement("d1065/f1065_schm1.html");
				addElement("d1065/f1065_schm2.html");
			}
			if (IsFieldSet("rbF1065SM3"))
			{
				addElement("d1065_schedule_m3/f1065_schedule_m3.html");
				addElement("d1065_schedule_m3/f1065m3_p2.html");
				addElement("d1065_schedule_m3/f1065m3_p3.html");
			}
			if (IsFieldSet("rbF8916A"))
			{
				addElement("d8916a/f8916a.html");
				addElement("d8916a/f8916ap2.html");
				addElement("d8916a/f8916ap3.html");
			}
			if (IsFieldSet("rbF8611"))
			{
				addElement("d8611/f8611.html");
			}
			// This block has the same shape as the rbF6781 one, but with seventeen part fields.
			// For example, rbF4136 with rbF4136_II and rbF4136_XVII set yields f4136.html,
			// f4136p2.html and f4136p17.html, in that order.
			if (IsFieldSet("rbF4136"))
			{
				addElement("d4136/f4136.html");
				if (IsFieldSet("rbF4136_I"))
				{
					addElement("d4136/f4136p1.html");
				}
				if (IsFieldSet("rbF4136_II"))
				{
					addElement("d4136/f4136p2.html");
				}
				if (IsFieldSet("rbF4136_III"))
				{
					addElement("d4136/f4136p3.html");
				}
				if (IsFieldSet("rbF4136_IV"))
				{
					addElement("d4136/f4136p4.html");
				}
				if (IsFieldSet("rbF4136_V"))
				{
					addElement("d4136/f4136p5.html");
				}
				if (IsFieldSet("rbF4136_VI"))
				{
					addElement("d4136/f4136p6.html");
				}
				if (IsFieldSet("rbF4136_VII"))
				{
					addElement("d4136/f4136p7.html");
				}
				if (IsFieldSet("rbF4136_VIII"))
				{
					addElement("d4136/f4136p8.html");
				}
				if (IsFieldSet("rbF4136_IX"))
				{
					addElement("d4136/f4136p9.html");
				}
				if (IsFieldSet("rbF4136_X"))
				{
					addElement("d4136/f4136p10.html");
				}
				if (IsFieldSet("rbF4136_XI"))
				{
					addElement("d4136/f4136p11.html");
				}
				if (IsFieldSet("rbF4136_XII"))
				{
					addElement("d4136/f4136p12.html");
				}
				if (IsFieldSet("rbF4136_XIII"))
				{
					addElement("d4136/f4136p13.html");
				}
				if (IsFieldSet("rbF4136_XIV"))
				{
					addElement("d4136/f4136p14.html");
				}
				if (IsFieldSet("rbF4136_XV"))
				{
					addElement("d4136/f4136p15.html");
				}
				if (IsFieldSet("rbF4136_XVI"))
				{
					addElement("d4136/f4136p16.html");
				}
				if (IsFieldSet("rbF4136_XVII"))
				{
					addElement("d4136/f4136p17.html");
				}
			}
			if (IsFieldSet("rbF3468"))
			{
				addElement("d3468/f3468.html");
			}
			// The two part fields are checked only when rbF8697 is set, so each adds its page
			// after f8697.html.
			if (IsFieldSet("rbF8697"))
			{
				addElement("d8697/f8697.html");
				if (IsFieldSet("rbF8697_I"))
				{
					addElement("d8697/f8697p1.html");
				}
				if (IsFieldSet("rbF8697_II"))
				{
					addElement("d8697/f8697p2.html");
				}
			}
			if (IsFieldSet("rbF4255"))
			{
				addElement("d4255/f4255.html");
			}
			if (IsFieldSet("rbF5884"))
			{
				addElement("d5884/f5884.html");
			}
			else
			{
				setBoolean("P5884", false);
			}
			if (IsFieldSet("rbF6478"))
			{
				addElement("d6478/f6478.html");
			}
			else
			{
				setBoolean("P6478", false);
			}
			if (IsFieldSet("rbF6765"))
			{
				addElement("d6765/f6765.html");
			}
			else
			{
				setBoolean("P6765", false);
			}
			if (IsFieldSet("rbF8283C"))
			{
				addElement("d8283/f8283i.html");
			}
			if (IsFieldSet("rbF8308"))
			{
				addElement("d8308/f8308.html");
			}
			if (IsFieldSet("rbF8609A"))
			{
				addElement("d8609/f8609.html");
			}
			else
			{
				setBoolean("P8609", false);
			}
			if (IsFieldSet("rbF8621"))
			{
				addElement("d8621/f8621.html");
				addElement("d8621/f8621p1.html");
				addElement("d8621/f8621p2.html");
				addElement("d8621/f8621p3.html");
				addElement("d8621/f8621p4.html");
				addElement("d8621/f8621p5.html");
			}
			if (IsFieldSet("rbF8586"))
			{
				addElement("d8586/f8586.html");
			}
			else
			{
				setBoolean("P8586", false);
			}
			if (IsFieldSet("rbF8820"))
			{
				addElement("d8820/f8820.html");
			}
			else
			{
				setBoolean("P8820", false);
			}
			if (IsFieldSet("rbF8826"))
			{
				addElement("d8826/f8826.html");
			}
			else
			{
				setBoolean("P8826", false);
			}
			if (IsFieldSet("rbF8830"))
			{
				addElement("d8830/f8830.html");
			}
			else
			{
				setBoolean("P8830", false);
			}
			if (IsFieldSet("rbF8834"))
			{
				addElement("d8834/f8834.html");
			}
			else
			{
				setBoolean("P8834", false);
			}
			if (IsFieldSet("rbF8835"))
			{
				addElement("d8835/f8835.html");
			}
			else
			{
				setBoolean("P8835", false);
			}
			if (IsFieldSet("rbF8844"))
			{
				addElement("d8844/f8844.html");
			}
			else
			{
				setBoolean("P8844", false);
			}
			if (IsFieldSet("rbF8845"))
			{
				addElement("d8845/f8845.html");
			}
			else
			{
				setBoolean("P8845", false);
			}
			if (IsFieldSet("rbF8846"))
			{
				addElement("d8846/f8846.html");
			}
			else
			{
				setBoolean("P8846", false);
			}
			if (IsFieldSet("rbF8847"))
			{
				addElement("d8847/f8847.html");
			}
			else
			{
				setBoolean("P8847", false);
			}
			if (IsFieldSet("rbF8866"))
			{
				addElement("d8866/f8866.html");
			}
			if (IsFieldSet("rbF8861"))
			{
				addElement("d8861/f8861.html");
			}
			else
			{
				setBoolean("P8861", false);
			}
			if (IsFieldSet("rbF8864"))
			{
				addElement("d8864/f8864.html");
			}
			// In this group, f8873p3.html is the only optional page. f8873p4.html is added
			// whenever rbF8873 is set, so without rbF8873_III the group has three pages.
			if (IsFieldSet("rbF8873"))
			{
				addElement("d8873/f8873.html");
				addElement("d8873/f8873p2.html");
				if (IsFieldSet("rbF8873_III"))
				{
					addElement("d8873/f8873p3.html");
				}
				addElement("d8873/f8873p4.html");
			}
			if (IsFieldSet("rbF8874"))
			{
				addElement("d8874/f8874.html");
			}
			if (IsFieldSet("rbF8881"))
			{
				addElement("d8881/f8881.html");
			}
			if (IsFieldSet("rbF8882"))
			{
				addElement("d8882/f8882.html");
			}
			if (IsFieldSet("rbF8896"))
			{
				addElement("d8896/f8896.html");
			}
			// These two pages are added whatever the fields hold, after every optional page above.
			addElement("d1065/f1065_schk.html");
			addElement("d1065/f1065_schk_pg2.html");
			if (IsFieldSet("rbF8082"))
			{
				addElement("d8082/f8082.html");
				addElement("d8082/f8082p2.html");
				addElement("d8082/f8082p3.html");
			}
			if (IsFieldSet("rbF8275"))
			{
				addElement("d8275/f8275.html");
				addElement("d8275/f8275pg2.html");
			}
			else
			{
				setBoolean("P8275", false);
			}
			if (IsFieldSet("rbF8275R"))
			{
				addElement("d8275-r/f8275_r.html");
				addElement("d8275-r/f8275rpg2.html");
			}
			if (IsFieldSet("rbF8594"))
			{
				addElement("d8594/f8594.html");
				addElement("d8594/f8594p2.html");
				addElement("d8594/f8594p3.html");
			}
			if (IsFieldSet("rbF8832"))
			{
				addElement("d8832/f8832.html");
			}
			if (IsFieldSet("rbF982"))
			{
				addElement("d982/f982.html");
			}
			if (IsFieldSet("rbF8913"))
			{
				addElement("d8913/f8913.html");
			}
			// Exactly one f8453p page is added. It is _e when rbFPREP and rbFESERVICES are both
			// non-empty, _p when only rbFPREP is, and _o otherwise, including when rbFESERVICES is
			// set without rbFPREP.
			if (IsFieldSet("rbFPREP") && IsFieldSet("rbFESERVICES"))
			{
				addElement("d1065/f8453p_e.html");
			}
			else
			{
				if (IsFieldSet("rbFPREP"))
				{
					addElement("d1065/f8453p_p.html");
				}
				else
				{
					addElement("d1065/f8453p_o.html");
				}
			}
			// The dstates page and every page in this block are added only when the static
			// DalraRenApplet.offlineflag is false at the moment setTr runs. When it is true, none
			// of the field checks inside are made at all.
			if (!DalraRenApplet.offlineflag)
			{
				addElement("dstates/fstatesp.html");
				if (IsFieldSet("rbFAL"))
				{
					addElement("dal/falp.html");
				}
				if (IsFieldSet("rbFAK"))
				{
					addElement("dak/fakp.html");
				}
				if (IsFieldSet("rbFAR"))
				{
					addElement("dar/farp.html");
				}
				if (IsFieldSet("rbFAZ"))
				{
					addElement("daz/fazp.html");
				}
				if (IsFieldSet("rbFCA"))
				{
					addElement("dca/fcap.html");
				}
				if (IsFieldSet("rbFCO"))
				{
					addElement("dco/fcop.html");
				}
				if (IsFieldSet("rbFCT"))
				{
					addElement("dct/fctp.html");
				}
				if (IsFieldSet("rbFDE"))
				{
					addElement("dde/fdep.html");
				}
				if (IsFieldSet("rbFDC"))
				{
					addElement("ddc/fdcp.html");
				}
				if (IsFieldSet("rbFFL"))
				{
					addElement("dfl/fflp.html");
				}
				if (IsFieldSet("rbFGA"))
				{
					addElement("dga/fgap.html");
				}
				if (IsFieldSet("rbFHI"))
				{
					addElement("dhi/fhip.html");
				}
				if (IsFieldSet("rbFID"))
				{
					addElement("did/fidp.html");
				}
				if (IsFieldSet("rbFIL"))
				{
					addElement("dil/filp.html");
				}
				if (IsFieldSet("rbFIN"))
				{
					addElement("din/finp.html");
				}
				if (IsFieldSet("rbFIA"))
				{
					addElement("dia/fiap.html");
				}
				if (IsFieldSet("rbFKS"))
				{
					addElement("dks/fksp.html");
				}
				if (IsFieldSet("rbFKY"))
				{
					addElement("dky/fkyp.html");
				}
				if (IsFieldSet("rbFLA"))
				{
					addElement("dla/flap.html");
				}
				if (IsFieldSet("rbFME"))
				{
					addElement("dme/fmep.html");
				}
				if (IsFieldSet("rbFMH"))
				{
					addElement("dmh/fmhp.html");
				}
				if (IsFieldSet("rbFMD"))
				{
					addElement("dmd/fmdp.html");
				}
				if (IsFieldSet("rbFMA"))
				{
					addElement("dma/fmap.html");
				}
				if (IsFieldSet("rbFMI"))
				{
					addElement("dmi/fmip.html");
				}
				if (IsFieldSet("rbFMN"))
				{
					addElement("dmn/fmnp.html");
				}
				if (IsFieldSet("rbFMS"))
				{
					addElement("dms/fmsp.html");
				}
				if (IsFieldSet("rbFMO"))
				{
					addElement("dmo/fmop.html");
				}
				if (IsFieldSet("rbFMT"))
				{
					addElement("dmt/fmtp.html");
				}
				if (IsFieldSet("rbFNE"))
				{
					addElement("dne/fnep.html");
				}
				if (IsFieldSet("rbFNV"))
				{
					addElement("dnv/fnvp.html");
				}
				if (IsFieldSet("rbFNH"))
				{
					addElement("dnh/fnhp.html");
				}
				if (IsFieldSet("rbFNJ"))
				{
					addElement("dnj/fnjp.html");
				}
				if (IsFieldSet("rbFNM"))
				{
					addElement("dnm/fnmp.html");
				}
				if (IsFieldSet("rbFNY"))
				{
					addElement("dny/fnyp.html");
				}
				if (IsFieldSet("rbFNC"))
				{
					addElement("dnc/fncp.html");
				}
				if (IsFieldSet("rbFND"))
				{
					addElement("dnd/fndp.html");
				}
				if (IsFieldSet("rbFOH"))
				{
					addElement("doh/fohp.html");
				}
				if (IsFieldSet("rbFOK"))
				{
					addElement("dok/fokp.html");
				}
				if (IsFieldSet("rbFOR"))
				{
					addElement("dor/forp.html");
				}
				if (IsFieldSet("rbFPA"))
				{
					addElement("dpa/fpap.html");
				}
				if (IsFieldSet("rbFRI"))
				{
					addElement("dri/frip.html");
				}
				if (IsFieldSet("rbFSC"))
				{
					addElement("dsc/fscp.html");
				}
				if (IsFieldSet("rbFSD"))
				{
					addElement("dsd/fsdp.html");
				}
				if (IsFieldSet("rbFTN"))
				{
					addElement("dtn/ftnp.html");
				}
				if (IsFieldSet("rbFTX"))
				{
					addElement("dtx/ftxp.html");
				}
				if (IsFieldSet("rbFUT"))
				{
					addElement("dut/futp.html");
				}
				if (IsFieldSet("rbFVT"))
				{
					addElement("dvt/fvtp.html");
				}
				if (IsFieldSet("rbFVA"))
				{
					addElement("dva/fvap.html");
				}
				if (IsFieldSet("rbFWA"))
				{
					addElement("dwa/fwap.html");
				}
				if (IsFieldSet("rbFWV"))
				{
					addElement("dwv/fwvp.html");
				}
				if (IsFieldSet("rbFWI"))
				{
					addElement("dwi/fwip.html");
				}
				if (IsFieldSet("rbFWY"))
				{
					addElement("dwy/fwyp.html");
				}
				// The two dstates closing pages exclude each other, and rbFSTATE_DDEP wins.
				// fstatepay.html is added only when rbFSTATE_DDEP is empty and rbFSTATE_DPAY is
				// not.
				if (IsFieldSet("rbFSTATE_DDEP"))
				{
					addElement("dstates/fstatedep.html");
				}
				else
				{
					if (IsFieldSet("rbFSTATE_DPAY"))
					{
						addElement("dstates/fstatepay.html");
					}
				}
			}
			// This comes after the offline-dependent block, so its index in the vector depends on
			// how many pages that block added.
			addElement("d1065_schedule_k-1/f1065_schedule_k_1.html");
			// This uses the same two-field test as the f8453p choice above, so fbill.html appears
			// exactly when f8453p_e.html was added.
			if (IsFieldSet("rbFPREP") && IsFieldSet("rbFESERVICES"))
			{
				addElement("deserv/fbill.html");
			}
			addElement("default.html");
		}

		/// <summary>
		/// A field counts as set when getField returns anything other than the empty string under
		/// ordinal comparison. Any non-empty text, even "0" or "false", counts as set, so callers
		/// cannot clear a field by writing such a value into it.
		/// </summary>
		public virtual bool IsFieldSet(string booleanfieldname)
		{
			bool isSet = false;
			if (string.CompareOrdinal(getField(booleanfieldname), "") != 0)
			{
				isSet = true;
			}
			bool result = isSet;
			return result;
		}

		public virtual void setBoolean(string booleanfieldname, bool booleanvalue)
		{
		}

		public Properties FormProperties;

		/// <summary>
		/// The GroupN flags are static and shared by all instances. The constructor copies each
		/// into the matching iGroupN, so later changes to the statics do not reach instances that
		/// already exist.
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
		/// The iGroupN fields are per-instance copies of Group2 to Group10, fixed at construction
		/// time; bool is a value type, so the copies are independent of the statics.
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
		/// formnames is static and shared by every instance. iformnames returns this same array
		/// object, not a copy.
		/// </summary>
		public static string[] formnames;

		/// <summary>
		/// The constructor copies Group2 to Group10 only, so the snapshot reflects whatever the
		/// static flags hold at the moment of construction.
		/// </summary>
		public f1065NavMove2009()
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

		/// <summary>
		/// iformnames returns the static array itself, so a caller that changes an element changes
		/// it for every instance and for every later caller.
		/// </summary>
		public virtual string[] iformnames()
		{
			string[] names = formnames;
			return names;
		}
	}
}
