/*
 * Builds the ordered list of HTML page paths that a form wizard walks through, and stores them as
 * the elements of this Vector subclass. setTr is the entry point: it saves the supplied
 * Properties, then appends paths in a fixed order. Each conditional page is chosen by IsFieldSet,
 * by a direct field-value comparison, or by a numeric check through getLong. IsFieldSet treats any
 * non-empty field value as set. The static Group flags are copied into per-instance flags when an
 * object is constructed, and iformnames returns the shared static formnames array.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace Dalraren.@base
{
	[JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040iNavMove2008 : java.util.Vector, NavMove
	{
		/// <summary>
		/// Holds the Properties passed to setTr; it is assigned before any page is appended.
		/// </summary>
		[JavaFlags(0)]
		public Properties formProperties;
		/// <summary>
		/// Class-wide flags shared by every instance. The constructor reads them only once, so
		/// changing them later does not affect instances that already exist.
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
		/// Per-instance snapshot of the static Group flags, taken in the constructor. Each iGroupN
		/// mirrors GroupN as it stood when this object was created.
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
		/// One shared array for all instances; iformnames returns this reference directly rather
		/// than a copy.
		/// </summary>
		public static string[] formnames;
		/// <summary>
		/// Copies each static GroupN flag into the matching iGroupN field, so the instance keeps
		/// those values even if the statics change afterwards.
		/// </summary>
		public f1040iNavMove2008()
		{
			this.iGroup2 = f1040iNavMove2008.Group2;
			this.iGroup3 = f1040iNavMove2008.Group3;
			this.iGroup4 = f1040iNavMove2008.Group4;
			this.iGroup5 = f1040iNavMove2008.Group5;
			this.iGroup6 = f1040iNavMove2008.Group6;
			this.iGroup7 = f1040iNavMove2008.Group7;
			this.iGroup8 = f1040iNavMove2008.Group8;
			this.iGroup9 = f1040iNavMove2008.Group9;
			this.iGroup10 = f1040iNavMove2008.Group10;
		}
		/// <summary>
		/// Appends the full page sequence to this vector, reading form fields as it goes. It never
		/// clears the vector, so calling it twice appends a second full sequence after the first.
		/// The sequence starts and ends with default.html, which therefore sits at both index 0 and
		/// the last index.
		/// </summary>
		public virtual void setTr(Properties p1)
		{
			this.formProperties = p1;
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			this.addElement("d1040i/f1040i_taxpayername.html");
			this.addElement("d1040i/f1040i_taxpayerbirthdate.html");
			this.addElement("d1040i/f1040i_addresstype.html");
			// The comparison ignores case. Only a field value equal to "3" selects the
			// foreign-address page; any other value, including empty, selects the regular address
			// page.
			if (StringImpl.equalsIgnoreCase(this.getField("sF1040_0097"), "3"))
			{
				this.addElement("d1040i/f1040i_foreignaddress.html");
			}
			else
			{
				this.addElement("d1040i/f1040i_address.html");
			}
			this.addElement("d1040i/f1040i_fs.html");
			// Filing-status checks are tried in order FS2, FS3, FS4, and only the first one set
			// adds pages. If FS2 and FS4 are both set, only the two spouse pages are added.
			if (this.IsFieldSet("rbF1040_FS2"))
			{
				this.addElement("d1040i/f1040i_spousename.html");
				this.addElement("d1040i/f1040i_spousebirthdate.html");
			}
			else
			{
				if (this.IsFieldSet("rbF1040_FS3"))
				{
					this.addElement("d1040i/f1040i_fs3.html");
				}
				else
				{
					if (this.IsFieldSet("rbF1040_FS4"))
					{
						this.addElement("d1040i/f1040i_fs4.html");
						// Inside the FS4 branch, the spouse-name page is added only when
						// rbF1040_0163 is also set; there is no spouse birthdate page on this
						// path.
						if (this.IsFieldSet("rbF1040_0163"))
						{
							this.addElement("d1040i/f1040i_spousename.html");
						}
					}
				}
			}
			// This is the same condition used near the end for the billing page, so the prep page
			// and fbill.html are added together or not at all.
			if (this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES"))
			{
				this.addElement("d1040prep/f1040_prep.html");
			}
			this.addElement("d1040i/f1040i_taxpayerdependent.html");
			// FS2 is checked again here, independently of the earlier chain, so a set FS2 also
			// brings in the spouse-dependent page.
			if (this.IsFieldSet("rbF1040_FS2"))
			{
				this.addElement("d1040i/f1040i_spousedependent.html");
			}
			this.addElement("d1040i/f1040i_dependent.html");
			// Dependent pages nest: each further page needs every earlier flag as well. With DEP
			// and DEP2 set but DEP3 clear, only dep1 and dep2 are added, and DEP4 is ignored.
			if (this.IsFieldSet("rbF1040_DEP"))
			{
				this.addElement("d1040i/f1040i_dep1.html");
				if (this.IsFieldSet("rbF1040_DEP2"))
				{
					this.addElement("d1040i/f1040i_dep2.html");
					if (this.IsFieldSet("rbF1040_DEP3"))
					{
						this.addElement("d1040i/f1040i_dep3.html");
						if (this.IsFieldSet("rbF1040_DEP4"))
						{
							this.addElement("d1040i/f1040i_dep4.html");
						}
					}
				}
			}
			this.addElement("d1040i/f1040i_w2_0.html");
			// The W-2 slots nest the same way, up to six slots numbered 0 to 5. Each open slot
			// adds five detail pages plus the question page for the next slot. Example: with rbFW2
			// and rbFW21 set and rbFW22 clear, the list gets w2_0, five slot-0 pages, w2_1, five
			// slot-1 pages, w2_2, then totalw2.
			if (this.IsFieldSet("rbFW2"))
			{
				this.addElement("d1040i/f1040i_w2b_0.html");
				this.addElement("d1040i/f1040i_w2e_0.html");
				this.addElement("d1040i/f1040i_w2_1_10_0.html");
				this.addElement("d1040i/f1040i_w2_11_14_0.html");
				this.addElement("d1040i/f1040i_w2_15_20_0.html");
				this.addElement("d1040i/f1040i_w2_1.html");
				if (this.IsFieldSet("rbFW21"))
				{
					this.addElement("d1040i/f1040i_w2b_1.html");
					this.addElement("d1040i/f1040i_w2e_1.html");
					this.addElement("d1040i/f1040i_w2_1_10_1.html");
					this.addElement("d1040i/f1040i_w2_11_14_1.html");
					this.addElement("d1040i/f1040i_w2_15_20_1.html");
					this.addElement("d1040i/f1040i_w2_2.html");
					if (this.IsFieldSet("rbFW22"))
					{
						this.addElement("d1040i/f1040i_w2b_2.html");
						this.addElement("d1040i/f1040i_w2e_2.html");
						this.addElement("d1040i/f1040i_w2_1_10_2.html");
						this.addElement("d1040i/f1040i_w2_11_14_2.html");
						this.addElement("d1040i/f1040i_w2_15_20_2.html");
						this.addElement("d1040i/f1040i_w2_3.html");
						if (this.IsFieldSet("rbFW23"))
						{
							this.addElement("d1040i/f1040i_w2b_3.html");
							this.addElement("d1040i/f1040i_w2e_3.html");
							this.addElement("d1040i/f1040i_w2_1_10_3.html");
							this.addElement("d1040i/f1040i_w2_11_14_3.html");
							this.addElement("d1040i/f1040i_w2_15_20_3.html");
							this.addElement("d1040i/f1040i_w2_4.html");
							if (this.IsFieldSet("rbFW24"))
							{
								this.addElement("d1040i/f1040i_w2b_4.html");
								this.addElement("d1040i/f1040i_w2e_4.html");
								this.addElement("d1040i/f1040i_w2_1_10_4.html");
								this.addElement("d1040i/f1040i_w2_11_14_4.html");
								this.addElement("d1040i/f1040i_w2_15_20_4.html");
								this.addElement("d1040i/f1040i_w2_5.html");
								// The last slot adds only its five detail pages, with no question
								// page for a further slot.
								if (this.IsFieldSet("rbFW25"))
								{
									this.addElement("d1040i/f1040i_w2b_5.html");
									this.addElement("d1040i/f1040i_w2e_5.html");
									this.addElement("d1040i/f1040i_w2_1_10_5.html");
									this.addElement("d1040i/f1040i_w2_11_14_5.html");
									this.addElement("d1040i/f1040i_w2_15_20_5.html");
								}
							}
						}
					}
				}
				// The W-2 total page is added after whichever slots are open, but only when rbFW2
				// is set.
				this.addElement("dw-2/f1040i_totalw2.html");
			}
			this.addElement("d1040i/f1040i_schbselection.html");
			// Interest and dividend entry takes one of two paths: the Schedule B pages plus their
			// total, or the single no-Schedule-B page.
			if (this.IsFieldSet("rbFSCHB"))
			{
				this.addElement("d1040i/f1040i_schbint.html");
				this.addElement("d1040i/f1040i_schbdiv.html");
				this.addElement("d1040i/f1040i_schb.html");
				this.addElement("d1040_schedule_b/f1040i_totolschb.html");
			}
			else
			{
				this.addElement("d1040i/f1040i_intdivnob.html");
			}
			this.addElement("d1040i/f1040i_1099rselect.html");
			if (this.IsFieldSet("rbF1099R"))
			{
				this.addElement("d1040i/f1099rp_0.html");
				this.addElement("d1040i/f1099rr_0.html");
				this.addElement("d1040i/f1099r_1_4_0.html");
				this.addElement("d1040i/f1099r_5_9_0.html");
				this.addElement("d1040i/f1099r_10_15.html");
				this.addElement("d1099-r/f1040i_total1099r.html");
			}
			this.addElement("d1040i/f1040i_schdselection.html");
			// Capital gains likewise take either the Schedule D pages plus their total, or the
			// single no-Schedule-D page.
			if (this.IsFieldSet("rbFSCHD"))
			{
				this.addElement("d1040_schedule_d/fschd_trans.html");
				this.addElement("d1040i/fschdt.html");
				this.addElement("d1040_schedule_d/f1040i_totalschd.html");
			}
			else
			{
				this.addElement("d1040i/f1040i_capnoschd.html");
			}
			this.addElement("d1040i/f1040i_income.html");
			this.addElement("d1040i/f1040i_adjustments.html");
			this.addElement("d1040/f1040i_totalagi.html");
			this.addElement("d1040i/f1040i_2441selection.html");
			if (this.IsFieldSet("rbF2441"))
			{
				this.addElement("d1040i/f2441i1.html");
				// The second 2441 page is optional, but parts ii and iii and the total page always
				// follow once rbF2441 is set.
				if (this.IsFieldSet("rbF2441_C2"))
				{
					this.addElement("d1040i/f2441i2.html");
				}
				this.addElement("d1040i/f2441ii.html");
				this.addElement("d1040i/f2441iii.html");
				this.addElement("d2441/f1040i_total2441.html");
			}
			this.addElement("d1040i/f1040i_8863selection.html");
			if (this.IsFieldSet("rbF8863"))
			{
				if (this.IsFieldSet("rbF8863_I"))
				{
					this.addElement("d1040i/f8863pi.html");
				}
				if (this.IsFieldSet("rbF8863_II"))
				{
					this.addElement("d1040i/f8863pii.html");
				}
				this.addElement("d8863/f1040i_total8863.html");
			}
			// The 8812 page depends on the same dependent flag that opened the dep1 page earlier.
			if (this.IsFieldSet("rbF1040_DEP"))
			{
				this.addElement("d1040i/f1040i_8812.html");
			}
			// The tax page and the whole Schedule A block are skipped only when FS3 is set and
			// rbF1040_0786 is clear.
			if (!this.IsFieldSet("rbF1040_FS3") || this.IsFieldSet("rbF1040_0786"))
			{
				this.addElement("d1040i/f1040i_tax.html");
				if (this.IsFieldSet("rbFSCHA"))
				{
					this.addElement("d1040i/f1040i_scha.html");
					// Each Schedule A section is added on its own flag, in a fixed order.
					// rbFSCHA_5 is not checked here.
					if (this.IsFieldSet("rbFSCHA_1"))
					{
						this.addElement("d1040i/f1040i_scha_medical.html");
					}
					if (this.IsFieldSet("rbFSCHA_2"))
					{
						this.addElement("d1040i/f1040i_scha_taxes.html");
					}
					if (this.IsFieldSet("rbFSCHA_3"))
					{
						this.addElement("d1040i/f1040i_scha_interest.html");
					}
					if (this.IsFieldSet("rbFSCHA_4"))
					{
						this.addElement("d1040i/f1040i_scha_gifts.html");
					}
					if (this.IsFieldSet("rbFSCHA_6"))
					{
						this.addElement("d1040i/f1040i_scha_jobexpenses.html");
					}
					if (this.IsFieldSet("rbFSCHA_7"))
					{
						this.addElement("d1040i/f1040i_scha_misc.html");
					}
					this.addElement("d1040_schedule_a/f1040i_totalscha.html");
				}
			}
			this.addElement("d1040/f1040i_totaltax.html");
			// Each EIC page is added on its own flag, so any combination of them can appear, in
			// the fixed order listed.
			if (this.IsFieldSet("rbFEIC_EICCS"))
			{
				this.addElement("d1040/f1040i_eiccs.html");
			}
			if (this.IsFieldSet("rbFEIC_EICC1"))
			{
				this.addElement("d1040_schedule_eic/f1040i_eicc1.html");
			}
			if (this.IsFieldSet("rbFEIC_EICC2"))
			{
				this.addElement("d1040_schedule_eic/f1040i_eicc2.html");
			}
			if (this.IsFieldSet("rbFEIC_EICS1Q2"))
			{
				this.addElement("d1040/f1040i_eics1q2.html");
			}
			if (this.IsFieldSet("rbFEIC_EICS1Q5"))
			{
				this.addElement("d1040/f1040i_eics1q5.html");
			}
			if (this.IsFieldSet("rbFEIC_EICS3Q1"))
			{
				this.addElement("d1040/f1040i_eics3q1.html");
			}
			if (this.IsFieldSet("rbFEIC_EICS4Q2"))
			{
				this.addElement("d1040/f1040i_eics4q2.html");
			}
			if (this.IsFieldSet("rbFEIC_EICS4Q5"))
			{
				this.addElement("d1040/f1040i_eics4q5.html");
			}
			this.addElement("d1040i/f1040i_payments.html");
			// A value above zero takes the amount-due and payment path. Zero or a negative value
			// takes the refund and deposit path.
			if (this.getLong("mF1040_1290") > 0L)
			{
				this.addElement("d1040/f1040i_totaldue.html");
				this.addElement("d1040i/f1040i_directpayselection.html");
				if (this.IsFieldSet("rbF8453_0030"))
				{
					this.addElement("d1040i/f1040i_paybank.html");
				}
			}
			else
			{
				this.addElement("d1040/f1040i_totalrefund.html");
				this.addElement("d1040i/f1040i_directdepositselection.html");
				if (this.IsFieldSet("rbF8453_0010"))
				{
					this.addElement("d1040i/f1040i_depositbank.html");
				}
			}
			this.addElement("d1040i/f1040i_phone.html");
			// The 8453 selection page appears only when neither the bank-payment flag nor the
			// bank-deposit flag is set.
			if (!this.IsFieldSet("rbF8453_0030") && !this.IsFieldSet("rbF8453_0010"))
			{
				this.addElement("d1040i/f1040i_8453selection.html");
			}
			// Signature pages: rbFAUTHS takes precedence over rbFPREP. When neither is set, or
			// when rbFESERVICES is clear, the same auth and autho pages are added, plus authos
			// when FS2 is set.
			if (this.IsFieldSet("rbFESERVICES"))
			{
				if (this.IsFieldSet("rbFAUTHS"))
				{
					this.addElement("d8453ol/f8453ol_auths.html");
				}
				else
				{
					if (this.IsFieldSet("rbFPREP"))
					{
						this.addElement("d8453ol/f8453ol_authp.html");
					}
					else
					{
						this.addElement("d8453ol/f1040i_auth.html");
						this.addElement("d8453ol/f1040i_autho.html");
						if (this.IsFieldSet("rbF1040_FS2"))
						{
							this.addElement("d8453ol/f1040i_authos.html");
						}
					}
				}
			}
			else
			{
				this.addElement("d8453ol/f1040i_auth.html");
				this.addElement("d8453ol/f1040i_autho.html");
				if (this.IsFieldSet("rbF1040_FS2"))
				{
					this.addElement("d8453ol/f1040i_authos.html");
				}
			}
			this.addElement("dstates/f1040i_states.html");
			// Each state flag is tested independently and in this fixed order, so several selected
			// states each add their own page. Example: rbFCA and rbFNY both set add
			// dca/f1040i_ca.html, then dny/f1040i_ny.html.
			if (this.IsFieldSet("rbFAL"))
			{
				this.addElement("dal/f1040i_al.html");
			}
			if (this.IsFieldSet("rbFAK"))
			{
				this.addElement("dak/f1040i_ak.html");
			}
			if (this.IsFieldSet("rbFAR"))
			{
				this.addElement("dar/f1040i_ar.html");
			}
			if (this.IsFieldSet("rbFAZ"))
			{
				this.addElement("daz/f1040i_az.html");
			}
			if (this.IsFieldSet("rbFCA"))
			{
				this.addElement("dca/f1040i_ca.html");
			}
			if (this.IsFieldSet("rbFCO"))
			{
				this.addElement("dco/f1040i_co.html");
			}
			if (this.IsFieldSet("rbFCT"))
			{
				this.addElement("dct/f1040i_ct.html");
			}
			if (this.IsFieldSet("rbFDE"))
			{
				this.addElement("dde/f1040i_de.html");
			}
			if (this.IsFieldSet("rbFDC"))
			{
				this.addElement("ddc/f1040i_dc.html");
			}
			if (this.IsFieldSet("rbFFL"))
			{
				this.addElement("dfl/f1040i_fl.html");
			}
			if (this.IsFieldSet("rbFGA"))
			{
				this.addElement("dga/f1040i_ga.html");
			}
			if (this.IsFieldSet("rbFHI"))
			{
				this.addElement("dhi/f1040i_hi.html");
			}
			if (this.IsFieldSet("rbFID"))
			{
				this.addElement("did/f1040i_id.html");
			}
			if (this.IsFieldSet("rbFIL"))
			{
				this.addElement("dil/f1040i_il.html");
			}
			if (this.IsFieldSet("rbFIN"))
			{
				this.addElement("din/f1040i_in.html");
			}
			if (this.IsFieldSet("rbFIA"))
			{
				this.addElement("dia/f1040i_ia.html");
			}
			if (this.IsFieldSet("rbFKS"))
			{
				this.addElement("dks/f1040i_ks.html");
			}
			if (this.IsFieldSet("rbFKY"))
			{
				this.addElement("dky/f1040i_ky.html");
			}
			if (this.IsFieldSet("rbFLA"))
			{
				this.addElement("dla/f1040i_la.html");
			}
			if (this.IsFieldSet("rbFME"))
			{
				this.addElement("dme/f1040i_me.html");
			}
			if (this.IsFieldSet("rbFMH"))
			{
				this.addElement("dmh/f1040i_mh.html");
			}
			if (this.IsFieldSet("rbFMD"))
			{
				this.addElement("dmd/f1040i_md.html");
			}
			if (this.IsFieldSet("rbFMA"))
			{
				this.addElement("dma/f1040i_ma.html");
			}
			if (this.IsFieldSet("rbFMI"))
			{
				this.addElement("dmi/f1040i_mi.html");
			}
			if (this.IsFieldSet("rbFMN"))
			{
				this.addElement("dmn/f1040i_mn.html");
			}
			if (this.IsFieldSet("rbFMS"))
			{
				this.addElement("dms/f1040i_ms.html");
			}
			if (this.IsFieldSet("rbFMO"))
			{
				this.addElement("dmo/f1040i_mo.html");
			}
			if (this.IsFieldSet("rbFMT"))
			{
				this.addElement("dmt/f1040i_mt.html");
			}
			if (this.IsFieldSet("rbFNE"))
			{
				this.addElement("dne/f1040i_ne.html");
			}
			if (this.IsFieldSet("rbFNV"))
			{
				this.addElement("dnv/f1040i_nv.html");
			}
			if (this.IsFieldSet("rbFNH"))
			{
				this.addElement("dnh/f1040i_nh.html");
			}
			if (this.IsFieldSet("rbFNJ"))
			{
				this.addElement("dnj/f1040i_nj.html");
			}
			if (this.IsFieldSet("rbFNM"))
			{
				this.addElement("dnm/f1040i_nm.html");
			}
			if (this.IsFieldSet("rbFNY"))
			{
				this.addElement("dny/f1040i_ny.html");
			}
			if (this.IsFieldSet("rbFNC"))
			{
				this.addElement("dnc/f1040i_nc.html");
			}
			if (this.IsFieldSet("rbFND"))
			{
				this.addElement("dnd/f1040i_nd.html");
			}
			if (this.IsFieldSet("rbFOH"))
			{
				this.addElement("doh/f1040i_oh.html");
			}
			if (this.IsFieldSet("rbFOK"))
			{
				this.addElement("dok/f1040i_ok.html");
			}
			if (this.IsFieldSet("rbFOR"))
			{
				// The Oregon page name ends in or1, unlike the pattern used for the other states.
				this.addElement("dor/f1040i_or1.html");
			}
			if (this.IsFieldSet("rbFPA"))
			{
				this.addElement("dpa/f1040i_pa.html");
			}
			if (this.IsFieldSet("rbFRI"))
			{
				this.addElement("dri/f1040i_ri.html");
			}
			if (this.IsFieldSet("rbFSC"))
			{
				this.addElement("dsc/f1040i_sc.html");
			}
			if (this.IsFieldSet("rbFSD"))
			{
				this.addElement("dsd/f1040i_sd.html");
			}
			if (this.IsFieldSet("rbFTN"))
			{
				this.addElement("dtn/f1040i_tn.html");
			}
			if (this.IsFieldSet("rbFTX"))
			{
				this.addElement("dtx/f1040i_tx.html");
			}
			if (this.IsFieldSet("rbFUT"))
			{
				this.addElement("dut/f1040i_ut.html");
			}
			if (this.IsFieldSet("rbFVT"))
			{
				this.addElement("dvt/f1040i_vt.html");
			}
			if (this.IsFieldSet("rbFVA"))
			{
				this.addElement("dva/f1040i_va.html");
			}
			if (this.IsFieldSet("rbFWA"))
			{
				this.addElement("dwa/f1040i_wa.html");
			}
			if (this.IsFieldSet("rbFWV"))
			{
				this.addElement("dwv/f1040i_wv.html");
			}
			if (this.IsFieldSet("rbFWI"))
			{
				this.addElement("dwi/f1040i_wi.html");
			}
			if (this.IsFieldSet("rbFWY"))
			{
				this.addElement("dwy/f1040i_wy.html");
			}
			// If both state flags are set, the direct-deposit page wins and the state-pay page is
			// skipped.
			if (this.IsFieldSet("rbFSTATE_DDEP"))
			{
				this.addElement("dstates/f1040i_statedep.html");
			}
			else
			{
				if (this.IsFieldSet("rbFSTATE_DPAY"))
				{
					this.addElement("dstates/f1040i_statepay.html");
				}
			}
			// This condition repeats every state flag tested above. A state added to the per-state
			// checks must also be added here, or selecting only that state would not bring in the
			// state-only page.
			if (this.IsFieldSet("rbFAL") || this.IsFieldSet("rbFAK") || this.IsFieldSet("rbFAR") || this.IsFieldSet("rbFAZ") || this.IsFieldSet("rbFCA") || this.IsFieldSet("rbFCO") || this.IsFieldSet("rbFCT") || this.IsFieldSet("rbFDE") || this.IsFieldSet("rbFDC") || this.IsFieldSet("rbFFL") || this.IsFieldSet("rbFGA") || this.IsFieldSet("rbFHI") || this.IsFieldSet("rbFID") || this.IsFieldSet("rbFIL") || this.IsFieldSet("rbFIN") || this.IsFieldSet("rbFIA") || this.IsFieldSet("rbFKS") || this.IsFieldSet("rbFKY") || this.IsFieldSet("rbFLA") || this.IsFieldSet("rbFME") || this.IsFieldSet("rbFMH") || this.IsFieldSet("rbFMD") || this.IsFieldSet("rbFMA") || this.IsFieldSet("rbFMI") || this.IsFieldSet("rbFMN") || this.IsFieldSet("rbFMS") || this.IsFieldSet("rbFMO") || this.IsFieldSet("rbFMT") || this.IsFieldSet("rbFNE") || this.IsFieldSet("rbFNV") || this.IsFieldSet("rbFNH") || this.IsFieldSet("rbFNJ") || this.IsFieldSet("rbFNM") || this.IsFieldSet("rbFNY") || this.IsFieldSet("rbFNC") || this.IsFieldSet("rbFND") || this.IsFieldSet("rbFOH") || this.IsFieldSet("rbFOK") || this.IsFieldSet("rbFOR") || this.IsFieldSet("rbFPA") || this.IsFieldSet("rbFRI") || this.IsFieldSet("rbFSC") || this.IsFieldSet("rbFSD") || this.IsFieldSet("rbFTN") || this.IsFieldSet("rbFTX") || this.IsFieldSet("rbFUT") || this.IsFieldSet("rbFVT") || this.IsFieldSet("rbFVA") || this.IsFieldSet("rbFWA") || this.IsFieldSet("rbFWV") || this.IsFieldSet("rbFWI") || this.IsFieldSet("rbFWY"))
			{
				this.addElement("d1040i/f1040i_stateonly.html");
			}
			if (this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES"))
			{
				this.addElement("deserv/fbill.html");
			}
			// Exactly one of the errors page or the finish page is added, just before the closing
			// default.html.
			if (this.IsFieldSet("rbF1040_ERRORS"))
			{
				this.addElement("d1040i/f1040i_errors.html");
			}
			else
			{
				this.addElement("d1040i/f1040i_finish.html");
			}
			this.addElement("default.html");
		}
		/// <summary>
		/// Returns true when getField's value compares unequal to the empty string, so any
		/// non-empty text counts as set, whatever it says.
		/// </summary>
		public virtual bool IsFieldSet(string booleanfieldname)
		{
			bool b = false;
			if (StringImpl.compareTo(this.getField(booleanfieldname), "") != 0)
			{
				b = true;
			}
			return b;
		}
		public virtual void setBoolean(string booleanfieldname, bool booleanvalue)
		{
		}
		/// <summary>
		/// Returns the shared static array itself, so any change a caller makes to its elements is
		/// seen by every instance.
		/// </summary>
		public virtual string[] iformnames()
		{
			return f1040iNavMove2008.formnames;
		}
	}
}
