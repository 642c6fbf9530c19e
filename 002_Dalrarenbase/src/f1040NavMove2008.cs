/*
 * Builds the ordered list of HTML page paths that a user steps through for a 1040 return. The
 * class is itself a java.util.Vector, and setTr appends one relative path per page, so the order
 * of the vector is the navigation order, and the list opens and closes with default.html. Optional
 * pages are chosen by asking IsFieldSet about named flags, and IsFieldSet in turn relies on what
 * getField reports for each name. The constructor copies the static Group flags into per-instance
 * fields, and iformnames returns the shared static formnames array.
 */
using com.ms.vjsharp.cor;

namespace Dalraren.@base
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040NavMove2008 : java.util.Vector, NavMove
	{
		/// <summary>
		/// Calls the no-argument Vector constructor, so a new instance starts as an empty page
		/// list, then copies each static GroupN flag into its iGroupN twin. Because bool is a value
		/// type the copy is a snapshot: assigning Group5 afterwards changes iGroup5 only on
		/// instances constructed later, not on ones that already exist.
		/// </summary>
		public f1040NavMove2008() : base()
		{
			this.iGroup2 = f1040NavMove2008.Group2;
			this.iGroup3 = f1040NavMove2008.Group3;
			this.iGroup4 = f1040NavMove2008.Group4;
			this.iGroup5 = f1040NavMove2008.Group5;
			this.iGroup6 = f1040NavMove2008.Group6;
			this.iGroup7 = f1040NavMove2008.Group7;
			this.iGroup8 = f1040NavMove2008.Group8;
			this.iGroup9 = f1040NavMove2008.Group9;
			this.iGroup10 = f1040NavMove2008.Group10;
		}
		
		/// <summary>
		/// Holds the Properties passed to setTr. setTr assigns it as its very first step, ahead of
		/// every IsFieldSet call, so it is in place before any page decision is made.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0x0)]
		public Properties FormProperties;
		
		/// <summary>
		/// Shared by every instance and read only by the constructor. Each defaults to false until
		/// some caller assigns it, and a value must be assigned before an instance is constructed
		/// for that instance's iGroupN copy to see it.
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
		
		// These are the instance versions of the statics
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
		/// Static and initialised to a zero-length array. iformnames returns this same array object
		/// to every caller, so an array later assigned here is what every instance's iformnames
		/// returns from then on.
		/// </summary>
		public static string[] formnames = new string[]{};
		
		/// <summary>
		/// Appends the whole navigation sequence in one fixed order, and the position of each block
		/// below is the position of its pages in the walk-through, so moving a block moves its
		/// pages. Stages that differ between the long and short form test rbF1040_ADV again at each
		/// point (info, income, adjust, tax, credits, other tax, payments, info part 2) rather than
		/// once. Nothing is cleared first, so a fresh instance is expected; a second call appends
		/// another full sequence after the first.
		/// </summary>
		public virtual void  setTr(Properties p1)
		{
			FormProperties = p1;
			
			// common pages to all input/review
			
			addElement("default.html");
			// Together with default.html just above, these three pages are appended without any
			// test, so the first four entries of the vector are the same for every return.
			addElement("dnameaddress.html");
			addElement("d1040/f1040.html");
			addElement("d1040/f1040_formsel.html");
			
			// info page for regular/short form
			if (this.IsFieldSet("rbF1040_ADV"))
				addElement("d1040/f1040_info.html");
			else
				addElement("d1040/f1040s_info.html");
			
			// e prep page 
			if (this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES"))
				addElement("d1040prep/f1040_prep.html");
			else
				setBoolean("PPREP", false);
			
			// dependents
			if (this.IsFieldSet("rbF1040_DEP"))
				addElement("d1040/f1040_dep.html");
			
			// 8901
			if (this.IsFieldSet("rbF8901"))
				this.addElement("d8901/f8901.html");
			// Appended with no test, after the optional dependents and 8901 pages. With
			// rbF1040_DEP set and rbF8901 not set, the order here is the info page, then the prep
			// page if chosen, then f1040_dep, then f1040_exemp.
			addElement("d1040/f1040_exemp.html");
			
			// 2120
			if (this.IsFieldSet("rbF2120"))
				addElement("d2120/f2120.html");
			else
				setBoolean("P2120", false);
			
			// eic
			if (this.IsFieldSet("rbFEIC"))
				addElement("d1040_schedule_eic/f1040_schedule_eic.html");
			else
				setBoolean("PEIC", false);
			
			// wages
			if (this.IsFieldSet("rbF1040_ADV"))
				this.addElement("d1040/f1040_income.html");
			else
				this.addElement("d1040/f1040s_income.html");
			
			// worksheets
			if (this.IsFieldSet("rbFWL10"))
				addElement("d1040/f1040_wl10.html");
			
			// The worksheet tests are independent of one another and of the long or short form
			// choice, so any mix can appear. With rbFWL10 and rbFWL20 set but not rbFWL16, wl10 is
			// followed directly by wl20.
			if (this.IsFieldSet("rbFWL16"))
				addElement("d1040/f1040_wl16.html");
			
			if (this.IsFieldSet("rbFWL20"))
				addElement("d1040/f1040_wl20.html");
			
			// w-2
			if (this.IsFieldSet("rbFW2"))
				addElement("dw-2/fw_2.html");
			
			// w-2gu
			if (this.IsFieldSet("rbFW2GU"))
				addElement("dw-2gu/fw_2gu.html");
			
			// fec
			if (this.IsFieldSet("rbF1040FEC"))
				addElement("d1040fec/f1040_fec.html");
			
			// w-2g
			if (this.IsFieldSet("rbFW2G"))
				addElement("dw-2g/fw_2gi.html");
			
			// 1099-int
			if (this.IsFieldSet("rbF1040_1099INT"))
				addElement("d1099-int/f1099_inti.html");
			
			// 1099-div
			if (this.IsFieldSet("rbF1040_1099DIV"))
				addElement("d1099-div/f1099_divi.html");
			
			// 1065-k1
			if (this.IsFieldSet(""))
				addElement("d1040/f1040_1065k1.html");
			
			// 1120S-k1
			if (this.IsFieldSet(""))
				addElement("d1040/f1040_1120sk1.html");
			
			// 1041-k1
			if (this.IsFieldSet(""))
				addElement("d1040/f1040_1041k1.html");
			
			// 4563
			if (this.IsFieldSet("rbF4563"))
				addElement("d4563/f4563.html");
			else
				setBoolean("P4563", false);
			
			// 4563S
			if (this.IsFieldSet("rbF4563S"))
				addElement("d4563/f4563s.html");
			else
				setBoolean("P4563S", false);
			
			// 5074
			if (this.IsFieldSet("rbF5074"))
			{
				// When rbF5074 is set all three pages come in together in this order. When it is
				// not, the else branch calls setBoolean for P5074 instead, the same pattern most
				// optional forms below follow.
				addElement("d5074/f5074.html");
				addElement("d5074/f5074p2.html");
				addElement("d5074/f5074p3.html");
			}
			else
				setBoolean("P5074", false);
			
			// sch b
			if (this.IsFieldSet("rbFSCHB"))
			{
				// The three Schedule B pages are appended as a fixed group; no part flag can drop
				// one of them.
				addElement("d1040_schedule_b/f1040_schedule_b.html");
				addElement("d1040_schedule_b/f1040_schedule_bd.html");
				addElement("d1040_schedule_b/f1040_schedule_bt.html");
			}
			else
				setBoolean("PSCHB", false);
			
			// 8815
			if (this.IsFieldSet("rbF8815"))
				addElement("d8815/f8815.html");
			else
				setBoolean("P8815", false);
			
			// 8814
			if (this.IsFieldSet("rbF8814"))
				addElement("d8814/f8814.html");
			else
				setBoolean("P8814", false);
			
			// sch c-ez
			if (this.IsFieldSet(""))
				addElement("d1040_schedule_c-ez/f1040_schedule_c_ez.html");
			else
				setBoolean("PSCHCEZ", false);
			
			// sch c-ez short
			if (this.IsFieldSet(""))
				addElement("d1040_schedule_c-ez/f1040_schedule_c_ezs.html");
			else
				setBoolean("PSCHCEZS", false);
			
			// sch c
			if (this.IsFieldSet("rbFSCHC"))
				addElement("d1040_schedule_c/f1040_schedule_ci.html");
			else
				setBoolean("PSCHC", false);
			
			// 4684
			if (this.IsFieldSet("rbF4684"))
			{
				// All three 4684 pages are added together, the main page first.
				addElement("d4684/f4684.html");
				addElement("d4684/f4684pb1.html");
				addElement("d4684/f4684pb2.html");
			}
			else
				setBoolean("P4684", false);
			
			// 6252
			if (this.IsFieldSet("rbF6252"))
				addElement("d6252/f6252.html");
			else
				setBoolean("P6252", false);
			
			// 8824
			if (this.IsFieldSet("rbF8824"))
			{
				// Both 8824 pages come in as a pair.
				addElement("d8824/f8824.html");
				addElement("d8824/f8824p2.html");
			}
			else
				setBoolean("P8824", false);
			
			// 4797
			if (this.IsFieldSet("rbF4797"))
			{
				// Five pages in a fixed order, with no part flags, so choosing 4797 always adds
				// all five.
				addElement("d4797/f4797.html");
				addElement("d4797/f4797ii.html");
				addElement("d4797/f4797t.html");
				addElement("d4797/f4797p2.html");
				addElement("d4797/f4797p2t.html");
			}
			else
				setBoolean("P4797", false);
			
			// 6781
			if (this.IsFieldSet("rbF6781"))
			{
				// The main 6781 page is added whenever the form is chosen; each part page then
				// depends on its own flag. With only rbF6781_II set the block yields f6781
				// followed by f6781p2.
				addElement("d6781/f6781.html");
				if (this.IsFieldSet("rbF6781_I"))
					addElement("d6781/f6781p1.html");
				if (this.IsFieldSet("rbF6781_II"))
					addElement("d6781/f6781p2.html");
				if (this.IsFieldSet("rbF6781_III"))
					addElement("d6781/f6781p3.html");
			}
			else
				setBoolean("P6781", false);
			
			// sch d
			if (this.IsFieldSet("rbFSCHD"))
			{
				// The four Schedule D pages are always added together; the optional worksheets
				// come after them.
				addElement("d1040_schedule_d/f1040_schedule_d.html");
				addElement("d1040_schedule_d/f1040_schedule_d1.html");
				addElement("d1040_schedule_d/f1040_schedule_d2.html");
				addElement("d1040_schedule_d/f1040_schedule_d3.html");
				// Each worksheet test is separate, so none, one or several of these pages can
				// follow the four fixed Schedule D pages, in the order tested here.
				if (this.IsFieldSet("rbFSDSC"))
					addElement("d1040_schedule_d/fschdsdwc.html");
				if (this.IsFieldSet("rbFWL19"))
					addElement("d1040_schedule_d/fschdwl19.html");
				if (this.IsFieldSet("rbFSDWT"))
					addElement("d1040_schedule_d/fschdsdwt.html");
				if (this.IsFieldSet(""))
					addElement("d1040/fschdsdwtf.html");
			}
			else
				setBoolean("PSCHD", false);
			
			// sch e
			if (this.IsFieldSet("rbFSCHE"))
			{
				addElement("d1040_schedule_e/f1040_schedule_e.html");
				
				// part I/II
				if (this.IsFieldSet("rbFSCHE_I"))
				{
					addElement("d1040_schedule_e/f1040_schedule_ei.html");
					addElement("d1040_schedule_e/f1040_schedule_eit.html");
				}
				
				if (this.IsFieldSet("rbFSCHE_II"))
				{
					addElement("d1040_schedule_e/f1040_schedule_eii.html");
					addElement("d1040_schedule_e/f1040_schedule_eiit.html");
				}
				
				if (this.IsFieldSet("rbFSCHE_III"))
					addElement("d1040_schedule_e/f1040_schedule_eiii.html");
				
				if (this.IsFieldSet("rbFSCHE_IV"))
					addElement("d1040_schedule_e/f1040_schedule_eiv.html");
				
				if (this.IsFieldSet("rbFSCHE_V"))
					addElement("d1040_schedule_e/f1040_schedule_ev.html");
			}
			else
				setBoolean("PSCHE", false);
			
			// sch f
			if (this.IsFieldSet("rbFSCHF"))
				addElement("d1040_schedule_f/f1040_schedule_f.html");
			else
				setBoolean("PSCHF", false);
			
			// 4835
			if (this.IsFieldSet("rbF4835"))
				addElement("d4835/f4835.html");
			else
				setBoolean("P4835", false);
			
			// 8582
			if (this.IsFieldSet("rbF8582"))
			{
				// The main 8582 page comes first; which worksheet pages follow depends on
				// rbF8582_AUTO below.
				addElement("d8582/f8582.html");
				
				// When rbF8582_AUTO is set, only the worksheets whose own W flag is set are added,
				// each as an m page followed by a t page, with W4 also carrying a cm page between
				// them. When it is not set, the else branch adds every worksheet.
				if (this.IsFieldSet("rbF8582_AUTO"))
				{
					if (this.IsFieldSet("rbF8582W1"))
					{
						addElement("d8582/f8582w1m.html");
						addElement("d8582/f8582w1t.html");
					}
					if (this.IsFieldSet("rbF8582W2"))
					{
						addElement("d8582/f8582w2m.html");
						addElement("d8582/f8582w2t.html");
					}
					if (this.IsFieldSet("rbF8582W3"))
					{
						addElement("d8582/f8582w3m.html");
						addElement("d8582/f8582w3t.html");
					}
					if (this.IsFieldSet("rbF8582W4"))
					{
						addElement("d8582/f8582w4m.html");
						addElement("d8582/f8582w4cm.html");
						addElement("d8582/f8582w4t.html");
					}
					if (this.IsFieldSet("rbF8582W5"))
					{
						addElement("d8582/f8582w5m.html");
						addElement("d8582/f8582w5t.html");
					}
					if (this.IsFieldSet("rbF8582W6"))
					{
						addElement("d8582/f8582w6m.html");
						addElement("d8582/f8582w6t.html");
					}
					if (this.IsFieldSet("rbF8582W7"))
					{
						addElement("d8582/f8582w7m.html");
						addElement("d8582/f8582w7t.html");
					}
				}
				else
				{
					// Fifteen pages: all seven worksheets, in the same order and with the same
					// pages the automatic branch above would give if every W flag were set.
					addElement("d8582/f8582w1m.html");
					addElement("d8582/f8582w1t.html");
					addElement("d8582/f8582w2m.html");
					addElement("d8582/f8582w2t.html");
					addElement("d8582/f8582w3m.html");
					addElement("d8582/f8582w3t.html");
					addElement("d8582/f8582w4m.html");
					addElement("d8582/f8582w4cm.html");
					addElement("d8582/f8582w4t.html");
					addElement("d8582/f8582w5m.html");
					addElement("d8582/f8582w5t.html");
					addElement("d8582/f8582w6m.html");
					addElement("d8582/f8582w6t.html");
					addElement("d8582/f8582w7m.html");
					addElement("d8582/f8582w7t.html");
				}
			}
			else
				setBoolean("P8582", false);
			
			// 8582-CR
			if (this.IsFieldSet("rbF8582CR"))
			{
				// The main 8582-CR page leads; the part pages follow in numeric order.
				addElement("d8582-cr/f8582_cr.html");
				
				if (this.IsFieldSet("rbF8582CR_I"))
					addElement("d8582-cr/f8582_crp1.html");
				
				if (this.IsFieldSet("rbF8582CR_II"))
					addElement("d8582-cr/f8582_crp2.html");
				
				if (this.IsFieldSet("rbF8582CR_III"))
					addElement("d8582-cr/f8582_crp3.html");
				
				if (this.IsFieldSet("rbF8582CR_IV"))
					addElement("d8582-cr/f8582_crp4.html");
				
				addElement("d8582-cr/f8582_crp5.html");
				
				if (this.IsFieldSet("rbF8582CR_VI"))
					addElement("d8582-cr/f8582_crp6.html");
			}
			else
				setBoolean("P8582CR", false);
			
			// 2555-EZ
			if (this.IsFieldSet("rbF2555Z"))
			{
				// Four 2555-EZ pages as a group. There is no else branch here, so an unset flag
				// leads to no setBoolean call for this form.
				addElement("d2555-ez/f2555_ez.html");
				addElement("d2555-ez/f2555_ezp2.html");
				addElement("d2555-ez/f2555_ezp3.html");
				addElement("d2555-ez/f2555_ezp4.html");
			}
			
			// 2555-EZ short
			if (this.IsFieldSet("rbF2555ZS"))
			{
				// The short variant has its own flag, so if both rbF2555Z and rbF2555ZS are set
				// both groups are appended, the full one first.
				addElement("d2555-ez/f2555_ezs.html");
				addElement("d2555-ez/f2555_ezp2s.html");
				addElement("d2555-ez/f2555_ezp3s.html");
				addElement("d2555-ez/f2555_ezp4s.html");
			}
			
			// 2555
			if (this.IsFieldSet("rbF2555"))
			{
				// Pages p4 and p5 are appended whenever rbF2555 is set; the other part pages each
				// depend on their own flag. With only rbF2555_VII set the block yields f2555, p4,
				// p5, then p7.
				addElement("d2555/f2555.html");
				if (this.IsFieldSet("rbF2555_II"))
					addElement("d2555/f2555p2.html");
				if (this.IsFieldSet("rbF2555_III"))
					addElement("d2555/f2555p3.html");
				addElement("d2555/f2555p4.html");
				addElement("d2555/f2555p5.html");
				if (this.IsFieldSet("rbF2555_VI"))
					addElement("d2555/f2555p6.html");
				if (this.IsFieldSet("rbF2555_VII"))
					addElement("d2555/f2555p7.html");
				if (this.IsFieldSet("rbF2555_VIII"))
					addElement("d2555/f2555p8.html");
				if (this.IsFieldSet("rbF2555_IX"))
					addElement("d2555/f2555p9.html");
			}
			
			// 2555S
			if (this.IsFieldSet("rbF2555S"))
			{
				// Mirrors the 2555 block above with s-suffixed pages and the rbF2555S part flags;
				// p4s and p5s are likewise added unconditionally inside it.
				addElement("d2555/f2555s.html");
				if (this.IsFieldSet("rbF2555S_II"))
					addElement("d2555/f2555p2s.html");
				if (this.IsFieldSet("rbF2555S_III"))
					addElement("d2555/f2555p3s.html");
				addElement("d2555/f2555p4s.html");
				addElement("d2555/f2555p5s.html");
				if (this.IsFieldSet("rbF2555S_VI"))
					addElement("d2555/f2555p6s.html");
				if (this.IsFieldSet("rbF2555S_VII"))
					addElement("d2555/f2555p7s.html");
				if (this.IsFieldSet("rbF2555S_VIII"))
					addElement("d2555/f2555p8s.html");
				if (this.IsFieldSet("rbF2555S_IX"))
					addElement("d2555/f2555p9s.html");
			}
			
			// 1099-R
			if (this.IsFieldSet("rbF1099RI"))
				addElement("d1099-r/f1099_ri.html");
			
			// adjusted gross income pages
			if (this.IsFieldSet("rbF1040_ADV"))
				this.addElement("d1040/f1040_adjust.html");
			else
				this.addElement("d1040/f1040s_adjust.html");
			
			// 2439
			if (this.IsFieldSet("rbF2439"))
				addElement("d2439/f2439.html");
			
			// worksheet for student loan
			if (this.IsFieldSet("rbFWL32"))
				addElement("d1040/f1040_wl32.html");
			
			// 8606
			if (this.IsFieldSet("rbF8606"))
			{
				// The main 8606 page is added with the form; each of the three part pages needs
				// its own flag.
				this.addElement("d8606/f8606.html");
				if (this.IsFieldSet("rbF8606_I"))
					this.addElement("d8606/f8606p1.html");
				if (this.IsFieldSet("rbF8606_II"))
					addElement("d8606/f8606p2.html");
				if (this.IsFieldSet("rbF8606_III"))
					addElement("d8606/f8606p3.html");
			}
			
			// 8606S
			if (this.IsFieldSet("rbF8606S"))
			{
				addElement("d8606/f8606s.html");
				if (this.IsFieldSet(""))
					addElement("d8606/f8606p1s.html");
				if (this.IsFieldSet("rbF8606S_II"))
					addElement("d8606/f8606p2s.html");
				if (this.IsFieldSet("rbF8606S_III"))
					addElement("d8606/f8606p3s.html");
			}
			
			// 4970
			if (this.IsFieldSet("rbF4970"))
				addElement("d4970/f4970.html");
			else
				setBoolean("P4970", false);
			
			// 4970S
			if (this.IsFieldSet("rbF4970S"))
				addElement("d4970/f4970s.html");
			else
				setBoolean("P4970S", false);
			
			// 4972
			if (this.IsFieldSet("rbF4972"))
			{
				// The main 4972 page comes in with the form; parts II and III are optional and
				// keep that order.
				addElement("d4972/f4972.html");
				if (this.IsFieldSet("rbF4972_II"))
					addElement("d4972/f4972p2.html");
				if (this.IsFieldSet("rbF4972_III"))
					addElement("d4972/f4972p3.html");
			}
			else
				setBoolean("P4972", false);
			
			// 4972S
			if (this.IsFieldSet("rbF4972S"))
			{
				addElement("d4972/f4972s.html");
				if (this.IsFieldSet("rbF4972S_II"))
					addElement("d4972/f4972p2s.html");
				if (this.IsFieldSet("rbF4972S_III"))
					addElement("d4972/f4972p3s.html");
			}
			else
				setBoolean("P4972S", false);
			
			// 5329
			if (this.IsFieldSet("rbF5329"))
			{
				// The seven 5329 part pages are each tested separately and always appended in
				// numeric order after the main page.
				addElement("d5329/f5329.html");
				if (this.IsFieldSet("rbF5329_I"))
					this.addElement("d5329/f5329p1.html");
				if (this.IsFieldSet("rbF5329_II"))
					this.addElement("d5329/f5329p2.html");
				if (this.IsFieldSet("rbF5329_III"))
					this.addElement("d5329/f5329p3.html");
				if (this.IsFieldSet("rbF5329_IV"))
					this.addElement("d5329/f5329p4.html");
				if (this.IsFieldSet("rbF5329_V"))
					this.addElement("d5329/f5329p5.html");
				if (this.IsFieldSet("rbF5329_VI"))
					addElement("d5329/f5329p6.html");
				if (this.IsFieldSet("rbF5329_VII"))
					addElement("d5329/f5329p7.html");
			}
			else
				setBoolean("P5329", false);
			
			// 5329S
			if (this.IsFieldSet("rbF5329S"))
			{
				addElement("d5329/f5329s.html");
				if (this.IsFieldSet(""))
					this.addElement("d5329/f5329p1s.html");
				if (this.IsFieldSet("rbF5329S_II"))
					addElement("d5329/f5329p2s.html");
				if (this.IsFieldSet("rbF5329S_III"))
					addElement("d5329/f5329p3s.html");
				if (this.IsFieldSet("rbF5329S_IV"))
					addElement("d5329/f5329p4s.html");
				if (this.IsFieldSet(""))
					addElement("d5329/f5329p5s.html");
				if (this.IsFieldSet("rbF5329S_VI"))
					addElement("d5329/f5329p6s.html");
				if (this.IsFieldSet("rbF5329S_VII"))
					addElement("d5329/f5329p7s.html");
			}
			else
				setBoolean("P5329S", false);
			
			// worksheet for itemized deductions
			if (this.IsFieldSet("rbFWL33"))
				this.addElement("d1040/f1040_wl33.html");
			
			// worksheet for max exclusion
			if (this.IsFieldSet("rbFWL34"))
				this.addElement("d1040/f1040_wl34.html");
			
			// 8917
			if (this.IsFieldSet("rbF8917"))
				this.addElement("d8917/f8917.html");
			
			// 8919
			if (this.IsFieldSet("rbF8919"))
				this.addElement("d8919/f8919.html");
			
			// 8919S
			if (this.IsFieldSet("rbF8919S"))
				this.addElement("d8919/f8919S.html");
			
			// sch se
			if (this.IsFieldSet(""))
			{
				this.addElement("d1040_schedule_se/f1040_schedule_se.html");
				if (this.IsFieldSet(""))
					this.addElement("d1040_schedule_se/fschsea.html");
				if (this.IsFieldSet(""))
					this.addElement("d1040_schedule_se/fschseb.html");
				if (this.IsFieldSet(""))
					this.addElement("d1040_schedule_se/fschsebii.html");
				if (this.IsFieldSet(""))
					this.addElement("d1040_schedule_se/fschsebiif.html");
			}
			else
				setBoolean("PSCHSE", false);
			
			// sch se short
			if (this.IsFieldSet(""))
			{
				this.addElement("d1040_schedule_se/f1040_schedule_ses.html");
				if (this.IsFieldSet(""))
					this.addElement("d1040_schedule_se/fschseas.html");
				if (this.IsFieldSet(""))
					this.addElement("d1040_schedule_se/fschsebs.html");
				if (this.IsFieldSet(""))
					this.addElement("d1040_schedule_se/fschsebiis.html");
				if (this.IsFieldSet(""))
					this.addElement("d1040_schedule_se/fschsebiifs.html");
			}
			else
				setBoolean("PSCHSES", false);
			
			// worksheet for income tax worksheet
			if (this.IsFieldSet("rbFWL29"))
				addElement("d1040/f1040_wl29.html");
			
			// tax pages
			if (this.IsFieldSet("rbF1040_ADV"))
				this.addElement("d1040/f1040_tax.html");
			else
				this.addElement("d1040/f1040s_tax.html");
			
			// sch A
			if (this.IsFieldSet("rbFSCHA"))
				addElement("d1040_schedule_a/f1040_schedule_a.html");
			else
				setBoolean("PSCHA", false);
			
			if (this.IsFieldSet("rbFWL28A"))
				this.addElement("d1040_schedule_a/fscha_wl28.html");
			
			if (this.IsFieldSet("rbFSCHAWL5"))
				this.addElement("d1040_schedule_a/fscha_wl5.html");
			
			// 3903 
			if (this.IsFieldSet("rbF3903"))
				this.addElement("d3903/f3903.html");
			else
				setBoolean("P3903", false);
			
			// 4952
			if (this.IsFieldSet("rbF4952"))
				this.addElement("d4952/f4952.html");
			else
				this.setBoolean("P4952", false);
			
			// 2106
			if (this.IsFieldSet("rbF2106"))
			{
				addElement("d2106/f2106.html");
				if (this.IsFieldSet("rbF2106_II"))
				{
					this.addElement("d2106/f2106p2.html");
					// The part II page comes first. Then B takes precedence over C because of the
					// else-if, so with both rbF2106_IIB and rbF2106_IIC set only p2b is added.
					if (IsFieldSet("rbF2106_IIB"))
						addElement("d2106/f2106p2b.html");
					else if (IsFieldSet("rbF2106_IIC"))
					{
						// On the C path the D page, when flagged, is appended before p2c. Without
						// rbF2106_IIC the D flag is never consulted.
						if (IsFieldSet("rbF2106_IID"))
							addElement("d2106/f2106p2d.html");
						addElement("d2106/f2106p2c.html");
					}
				}
			}
			
			// 2106S
			if (this.IsFieldSet("rbF2106S"))
			{
				this.addElement("d2106/f2106s.html");
				if (this.IsFieldSet("rbF2106S_II"))
				{
					// Same precedence as the 2106 block: the B page excludes the C path, and sp2d,
					// when flagged, lands ahead of sp2c.
					this.addElement("d2106/f2106sp2.html");
					if (this.IsFieldSet("rbF2106S_IIB"))
						this.addElement("d2106/f2106sp2b.html");
					else if (this.IsFieldSet("rbF2106S_IIC"))
					{
						if (this.IsFieldSet("rbF2106S_IID"))
							this.addElement("d2106/f2106sp2d.html");
						this.addElement("d2106/f2106sp2c.html");
					}
				}
			}
			
			// 2106-EZ short
			if (this.IsFieldSet("rbF2106Z"))
				this.addElement("d2106ez/f2106ez.html");
			
			// 2106-EZS short
			if (this.IsFieldSet("rbF2106ZS"))
				this.addElement("d2106ez/f2106ezs.html");
			
			
			// 8283
			if (this.IsFieldSet("rbF8283"))
			{
				// All five 8283 pages are added as one group whenever the form is chosen.
				addElement("d8283/f8283.html");
				addElement("d8283/f8283sap2.html");
				addElement("d8283/f8283sbi.html");
				addElement("d8283/f8283sbii.html");
				addElement("d8283/f8283sbiv.html");
			}
			else
				setBoolean("P8283", false);
			
			// 40 worksheet
			if (this.IsFieldSet("rbFWL40"))
				this.addElement("d1040/f1040_wl40.html");
			
			// 42 worksheet
			if (this.IsFieldSet("rbFWL42"))
				this.addElement("d1040/f1040_wl42.html");
			
			// sch J
			if (this.IsFieldSet("rbFSCHJ"))
				addElement("d1040_schedule_j/f1040_schedule_j.html");
			else
				setBoolean("PSCHJ", false);
			
			// 44 worksheet
			if (this.IsFieldSet("rbFWL44"))
				this.addElement("d1040/f1040_wl44.html");
			
			// The worksheets from here through rbFWL45 are independent tests, so each page appears
			// on its own flag in this fixed order.
			if (this.IsFieldSet("rbFWL44F"))
				this.addElement("d1040/f1040_wl44f.html");
			
			if (this.IsFieldSet("rbFWL44D"))
				this.addElement("d1040/f1040_wl44d.html");
			
			if (this.IsFieldSet("rbFWL45"))
				this.addElement("d1040/f1040_wl45.html");
			
			// 6251
			if (this.IsFieldSet("rbF6251"))
			{
				// The wl29 worksheet, when flagged, sits between the main page and p2, while p2
				// and p3 are always appended with the form.
				this.addElement("d6251/f6251.html");
				if (this.IsFieldSet("rbF6251WL29A"))
					this.addElement("d6251/f6251wl29.html");
				this.addElement("d6251/f6251p2.html");
				addElement("d6251/f6251p3.html");
			}
			else
				this.setBoolean("P6251", false);
			
			// 8615
			if (this.IsFieldSet("rbF8615"))
				addElement("d8615/f8615.html");
			else
				setBoolean("P8615", false);
			
			// nonrefundable credits
			if (this.IsFieldSet("rbF1040_ADV"))
				addElement("d1040/f1040_credits.html");
			else
				this.addElement("d1040/f1040s_credits.html");
			
			// 2441
			if (this.IsFieldSet("rbF2441"))
			{
				this.addElement("d2441/f2441.html");
				// Both branches end with f2441ii; the flag only decides whether f2441iii is
				// inserted before it. With rbFSCH2_0101 set the order is f2441, f2441iii, then
				// f2441ii.
				if (IsFieldSet("rbFSCH2_0101"))
				{
					addElement("d2441/f2441iii.html");
					addElement("d2441/f2441ii.html");
				}
				else
					addElement("d2441/f2441ii.html");
			}
			else
				setBoolean("P2441", false);
			
			// 1116
			if (this.IsFieldSet("rbF1116"))
			{
				// Three 1116 pages, always added together.
				addElement("d1116/f1116.html");
				addElement("d1116/f1116p3t.html");
				addElement("d1116/f1116p4t.html");
			}
			else
				setBoolean("P1116", false);
			
			// sch R
			if (this.IsFieldSet("rbFSCHR"))
			{
				addElement("d1040_schedule_r/f1040_schedule_r.html");
				// The riii page is appended whether or not the part II page is, so Schedule R
				// yields either two or three pages.
				if (this.IsFieldSet("rbFSCH3_0092"))
					addElement("d1040_schedule_r/f1040_schedule_rii.html");
				addElement("d1040_schedule_r/f1040_schedule_riii.html");
			}
			else
				setBoolean("PSCHR", false);
			
			// IRS FORMS
			// 8611 before 4255
			if (this.IsFieldSet("rbF8611"))
				addElement("d8611/f8611.html");
			
			// 3468
			if (this.IsFieldSet("rbF3468"))
				addElement("d3468/f3468.html");
			else
				setBoolean("P3468", false);
			
			// 5695
			if (this.IsFieldSet("rbF5695"))
				addElement("d5695/f5695.html");
			
			// 5405
			if (this.IsFieldSet("rbF5405"))
				addElement("d5405/f5405.html");
			
			// 5884
			if (this.IsFieldSet("rbF5884"))
				addElement("d5884/f5884.html");
			
			// 5884-A
			if (this.IsFieldSet("rbF5884A"))
				addElement("d5884a/f5884a.html");
			
			// 6478
			if (this.IsFieldSet("rbF6478"))
			{
				// The two 6478 pages come in as a pair.
				addElement("d6478/f6478.html");
				addElement("d6478/f6478p2.html");
			}
			else
				setBoolean("P6478", false);
			
			// 6765
			if (this.IsFieldSet("rbF6765"))
				addElement("d6765/f6765.html");
			else
				setBoolean("P6765", false);
			
			// 8586
			if (this.IsFieldSet("rbF8586"))
				addElement("d8586/f8586.html");
			else
				setBoolean("P8586", false);
			
			// 8594
			if (this.IsFieldSet("rbF8594"))
			{
				// Three 8594 pages in a fixed order.
				addElement("d8594/f8594.html");
				addElement("d8594/f8594p2.html");
				addElement("d8594/f8594p3.html");
			}
			else
				setBoolean("P8594", false);
			
			// 8609-A
			if (this.IsFieldSet("rbF8609A"))
				addElement("d8609/f8609.html");
			else
				setBoolean("P8609", false);
			
			// 8621
			if (this.IsFieldSet("rbF8621"))
			{
				// All six 8621 pages are appended together; there are no part flags.
				addElement("d8621/f8621.html");
				addElement("d8621/f8621p1.html");
				addElement("d8621/f8621p2.html");
				addElement("d8621/f8621p3.html");
				addElement("d8621/f8621p4.html");
				addElement("d8621/f8621p5.html");
			}
			else
				setBoolean("P8621", false);
			
			// 8689
			if (this.IsFieldSet("rbF8689"))
			{
				// Four 8689 pages, added as one group.
				addElement("d8689/f8689.html");
				addElement("d8689/f8689p2.html");
				addElement("d8689/f8689p3.html");
				addElement("d8689/f8689p4.html");
			}
			else
				setBoolean("P8689", false);
			
			// 8697
			if (this.IsFieldSet("rbF8697"))
			{
				addElement("d8697/f8697.html");
				if (this.IsFieldSet("rbF8697_I"))
					addElement("d8697/f8697p1.html");
				if (this.IsFieldSet("rbF8697_II"))
					addElement("d8697/f8697p2.html");
			}
			else
				setBoolean("P8697", false);
			
			// 4255
			if (this.IsFieldSet("rbF4255"))
				addElement("d4255/f4255.html");
			
			// 8801
			if (this.IsFieldSet("rbF8801"))
			{
				// The first two 8801 pages are always added together; parts III and IV each need
				// their own flag.
				addElement("d8801/f8801.html");
				addElement("d8801/f8801p2.html");
				if (this.IsFieldSet("rbF8801_III"))
					addElement("d8801/f8801p3.html");
				if (this.IsFieldSet("rbF8801_IV"))
					addElement("d8801/f8801p4.html");
			}
			else
				setBoolean("P8801", false);
			
			// 8820
			if (this.IsFieldSet("rbF8820"))
				addElement("d8820/f8820.html");
			else
				setBoolean("P8820", false);
			
			// 8826
			if (this.IsFieldSet("rbF8826"))
				addElement("d8826/f8826.html");
			else
				setBoolean("P8826", false);
			
			// 8828
			if (this.IsFieldSet("rbF8828"))
			{
				// Both 8828 pages come in together.
				addElement("d8828/f8828.html");
				addElement("d8828/f8828p2.html");
			}
			else
				setBoolean("P8828", false);
			
			// 8830
			if (this.IsFieldSet("rbF8830"))
				addElement("d8830/f8830.html");
			else
				setBoolean("P8830", false);
			
			// 8834
			if (this.IsFieldSet("rbF8834"))
				addElement("d8834/f8834.html");
			else
				setBoolean("P8834", false);
			
			// 8835
			if (this.IsFieldSet("rbF8835"))
			{
				// Three 8835 pages in a fixed order.
				addElement("d8835/f8835.html");
				addElement("d8835/f8835bi.html");
				addElement("d8835/f8835iip2.html");
			}
			else
				setBoolean("P8835", false);
			
			// 8844
			if (this.IsFieldSet("rbF8844"))
				addElement("d8844/f8844.html");
			else
				setBoolean("P8844", false);
			
			// 8845
			if (this.IsFieldSet("rbF8845"))
				addElement("d8845/f8845.html");
			else
				setBoolean("P8845", false);
			
			// 8846
			if (this.IsFieldSet("rbF8846"))
				addElement("d8846/f8846.html");
			else
				setBoolean("P8846", false);
			
			// 8847
			if (this.IsFieldSet("rbF8847"))
				addElement("d8847/f8847.html");
			else
				setBoolean("P8847", false);
			
			// 8853
			if (this.IsFieldSet("rbF8853"))
			{
				addElement("d8853/f8853.html");
				// Schedule A of 8853 brings three pages as a group; Schedules B and C add one page
				// each.
				if (this.IsFieldSet("rbF8853_A"))
				{
					addElement("d8853/f8853sap1.html");
					addElement("d8853/f8853sap2.html");
					addElement("d8853/f8853sap3.html");
				}
				if (this.IsFieldSet("rbF8853_B"))
					addElement("d8853/f8853sb.html");
				if (this.IsFieldSet("rbF8853_C"))
					addElement("d8853/f8853sc.html");
			}
			
			// 8853S
			if (this.IsFieldSet("rbF8853S"))
			{
				addElement("d8853/f8853s.html");
				// These part tests read the same rbF8853_A, rbF8853_B and rbF8853_C flags as the
				// 8853 block above, so with both forms chosen, rbF8853_B set adds both f8853sb and
				// f8853sbs.
				if (this.IsFieldSet("rbF8853_A"))
				{
					addElement("d8853/f8853sap1s.html");
					addElement("d8853/f8853sap2s.html");
					addElement("d8853/f8853sap3s.html");
				}
				if (this.IsFieldSet("rbF8853_B"))
					addElement("d8853/f8853sbs.html");
				if (this.IsFieldSet("rbF8853_C"))
					addElement("d8853/f8853scs.html");
			}
			else
				setBoolean("P8853", false);
			
			// 8859
			if (this.IsFieldSet("rbF8859"))
				addElement("d8859/f8859.html");
			else
				setBoolean("P8859", false);
			
			// 8860
			if (this.IsFieldSet("rbF8860"))
			{
				// Both 8860 pages are added as a pair.
				addElement("d8860/f8860.html");
				addElement("d8860/f8860p2.html");
			}
			else
				setBoolean("P8860", false);
			
			// 8861
			if (this.IsFieldSet("rbF8861"))
				addElement("d8861/f8861.html");
			else
				setBoolean("P8861", false);
			
			// 8863
			if (this.IsFieldSet("rbF8863"))
			{
				addElement("d8863/f8863.html");
				// After the main 8863 page, the three part pages are tested independently.
				if (this.IsFieldSet("rbF8863_I"))
					addElement("d8863/f8863p1.html");
				if (this.IsFieldSet("rbF8863_II"))
					addElement("d8863/f8863p2.html");
				if (this.IsFieldSet("rbF8863_III"))
					addElement("d8863/f8863p3.html");
			}
			else
				setBoolean("P8863", false);
			
			// 8880
			if (this.IsFieldSet("rbF8880"))
				addElement("d8880/f8880.html");
			else
				setBoolean("P8880", false);

			// 8886
			if (this.IsFieldSet("rbF8886"))
			{
				this.addElement("d8886/f8886.html");
				// Both 8886 pages come in together; there is no else branch here.
				addElement("d8886/f8886_p2.html");
			}
			
			// 8900
			if (this.IsFieldSet("rbF8900"))
				this.addElement("d8900/f8900.html");
			
			// 8906
			if (this.IsFieldSet("rbF8906"))
				this.addElement("d8906/f8906.html");
			
			// 8907
			if (this.IsFieldSet("rbF8907"))
				this.addElement("d8907/f8907.html");
			
			// 8908
			if (this.IsFieldSet("rbF8908"))
				this.addElement("d8908/f8908.html");
			
			// 8910
			if (this.IsFieldSet("rbF8910"))
				this.addElement("d8910/f8910.html");
			
			// 8911
			if (this.IsFieldSet("rbF8911"))
				this.addElement("d8911/f8911.html");
			
			// 8912
			if (this.IsFieldSet("rbF8912"))
				this.addElement("d8912/f8912.html");

            // 8914
            if (this.IsFieldSet("rbF8914"))
                this.addElement("d8914/f8914.html");
             
            // 8915
            if (this.IsFieldSet("rbF8915"))
                this.addElement("d8915/f8915.html");

            // worksheet 52
            if (this.IsFieldSet("rbFWL52"))
                this.addElement("d1040/f1040_wl52.html");

            // P972A
            if (this.IsFieldSet("rbFP972A"))
                this.addElement("d1040/fp972a.html");

            // P972B
            if (this.IsFieldSet("rbFP972B"))
                this.addElement("d1040/fp972b.html");

            // 8839
            if (this.IsFieldSet("rbF8839"))
            {
                // Three 8839 pages, always together.
                this.addElement("d8839/f8839.html");
                this.addElement("d8839/f8839p2.html");
                this.addElement("d8839/f8839p3.html");
            }
            else
                this.setBoolean("P8839", false);
            
            // 8396
            if (this.IsFieldSet("rbF8396"))
                this.addElement("d8396/f8396.html");

            // 8812
            if (this.IsFieldSet("rbF8812"))
                this.addElement("d8812/f8812.html");
            else
                this.setBoolean("P8812", false);

            // sch H
            if (this.IsFieldSet("rbFSCHH"))
            {
                addElement("d1040_schedule_h/f1040_schedule_h.html");
                if (this.IsFieldSet("rbFSCHH_I"))
                    addElement("d1040_schedule_h/fschhp1.html");
                if (this.IsFieldSet("rbFSCHH_II"))
                {
                    addElement("d1040_schedule_h/fschhp2.html");
                    // IIA takes precedence over IIB through the else-if. fschhp3 is appended only
                    // inside the part II branch, so without rbFSCHH_II there is no fschhp3 page,
                    // and with it fschhp3 follows whichever of IIA or IIB was chosen, or directly
                    // follows fschhp2 if neither was.
                    if (this.IsFieldSet("rbFSCHH_IIA"))
                        addElement("d1040_schedule_h/fschhp2a.html");
                    else if (this.IsFieldSet("rbFSCHH_IIB"))
                        addElement("d1040_schedule_h/fschhp2b.html");
                    
                    addElement("d1040_schedule_h/fschhp3.html");					
                }
            }
            else
                setBoolean("PSCHH", false);

            // 8854
            if (this.IsFieldSet("rbF8854"))
                this.addElement("d8854/f8854.html");

            // 8891
            if (this.IsFieldSet("rbF8891"))
                this.addElement("d8891/f8891.html");

            // 8866
            if (this.IsFieldSet("rbF8866"))
                this.addElement("d8866/f8866.html");
            else
                this.setBoolean("P8866", false);
			
			// 8864
			if (this.IsFieldSet("rbF8864"))
				this.addElement("d8864/f8864.html");
			
            // 8873
            if (this.IsFieldSet("rbF8873"))
            {
                this.addElement("d8873/f8873.html");
                this.addElement("d8873/f8873p2.html");

                // p2 and p4 are always part of 8873, so the optional part III page slots between
                // them.
                if (this.IsFieldSet("rbF8873_III"))
                    this.addElement("d8873/f8873p3.html");

                this.addElement("d8873/f8873p4.html");
            }
            else
                this.setBoolean("P8873", false);
	
            // 8874
            if (this.IsFieldSet("rbF8874"))
                this.addElement("d8874/f8874.html");

            // 8896
            if (this.IsFieldSet("rbF8896"))
                this.addElement("d8896/f8896.html");

            // 8881
            if (this.IsFieldSet("rbF8881"))
                this.addElement("d8881/f8881.html");
            else
                this.setBoolean("P8881", false);
			
			// 8882
			if (this.IsFieldSet("rbF8882"))
				this.addElement("d8882/f8882.html");
			else
				this.setBoolean("P8882", false);

            // 8884
            if (this.IsFieldSet("rbF8884"))
            {
                // Both 8884 pages come in as a pair.
                this.addElement("d8884/f8884.html");
                this.addElement("d8884/f8884p2.html");
            }
            else
                this.setBoolean("P8884", false);
			
            // 8885
            if (this.IsFieldSet("rbF8885"))
                this.addElement("d8885/f8885.html");
            else
                this.setBoolean("P8885", false);
			
            // 8885S
            if (this.IsFieldSet("rbF8885S"))
                this.addElement("d8885/f8885s.html");
            else
                this.setBoolean("P8885", false);

            // P8889
            if (this.IsFieldSet("rbF8889"))
                this.addElement("d8889/f8889.html");
            else
                this.setBoolean("P8889", false);
            
            // P8889S
            if (this.IsFieldSet("rbF8889S"))
                this.addElement("d8889/f8889s.html");
            else
                this.setBoolean("P8889S", false);
            
			// 8903
			if (this.IsFieldSet("rbF8903"))
				this.addElement("d8903/f8903.html");
			
			// 4136
			if (this.IsFieldSet("rbF4136"))
			{
				this.addElement("d4136/f4136.html");
				// Each of the seventeen 4136 part pages has its own flag and is tested
				// independently, so the pages always appear in numeric order after the main page.
				if (this.IsFieldSet("rbF4136_I"))
					this.addElement("d4136/f4136p1.html");
				if (this.IsFieldSet("rbF4136_II"))
					this.addElement("d4136/f4136p2.html");
				if (this.IsFieldSet("rbF4136_III"))
					this.addElement("d4136/f4136p3.html");
				if (this.IsFieldSet("rbF4136_IV"))
					this.addElement("d4136/f4136p4.html");
				if (this.IsFieldSet("rbF4136_V"))
					this.addElement("d4136/f4136p5.html");
				if (this.IsFieldSet("rbF4136_VI"))
					this.addElement("d4136/f4136p6.html");
				if (this.IsFieldSet("rbF4136_VII"))
					this.addElement("d4136/f4136p7.html");
				if (this.IsFieldSet("rbF4136_VIII"))
					this.addElement("d4136/f4136p8.html");
				if (this.IsFieldSet("rbF4136_IX"))
					this.addElement("d4136/f4136p9.html");
				if (this.IsFieldSet("rbF4136_X"))
					this.addElement("d4136/f4136p10.html");
				if (this.IsFieldSet("rbF4136_XI"))
					this.addElement("d4136/f4136p11.html");
				if (this.IsFieldSet("rbF4136_XII"))
					this.addElement("d4136/f4136p12.html");
				if (this.IsFieldSet("rbF4136_XIII"))
					this.addElement("d4136/f4136p13.html");
				if (this.IsFieldSet("rbF4136_XIV"))
					this.addElement("d4136/f4136p14.html");
				if (this.IsFieldSet("rbF4136_XV"))
					this.addElement("d4136/f4136p15.html");
				if (this.IsFieldSet("rbF4136_XVI"))
					this.addElement("d4136/f4136p16.html");
				if (this.IsFieldSet("rbF4136_XVII"))
					this.addElement("d4136/f4136p17.html");
			}
			
			// 3800
			if (this.IsFieldSet("rbF3800"))
			{
				// Both 3800 pages are added together; there is no else branch here.
				this.addElement("d3800/f3800.html");
				this.addElement("d3800/f3800p2.html");
			}
			
			// other tax screens
			if (this.IsFieldSet("rbF1040_ADV"))
				this.addElement("d1040/f1040_othertax.html");
			else
				this.addElement("d1040/f1040s_othertax.html");
			
			// worksheet 66
			this.addElement("d1040/f1040_wl66.html");
			
			// f1040_wl66 just above is added unconditionally; these two variants follow it only
			// when flagged.
			if (this.IsFieldSet("rbFWL66A"))
				this.addElement("d1040/f1040_wl66a.html");
			
			if (this.IsFieldSet("rbFWL66B"))
				this.addElement("d1040/f1040_wl66b.html");
			
			// payment screens
			if (this.IsFieldSet("rbF1040_ADV"))
				this.addElement("d1040/f1040_payments.html");
			else
				this.addElement("d1040/f1040s_payments.html");
			
			// The wl70 worksheet, when flagged, follows directly after the payments page for
			// either form.
			if (this.IsFieldSet("rbFWL70"))
				this.addElement("d1040/f1040_wl70.html");
			
			// 4137
			if (this.IsFieldSet("rbF4137"))
				addElement("d4137/f4137.html");
			else
				setBoolean("P4137", false);
			
			// 4137S
			if (this.IsFieldSet("rbF4137S"))
				addElement("d4137/f4137s.html");
			else
				setBoolean("P4137S", false);
			
			// info page part 2
			if (this.IsFieldSet("rbF1040_ADV"))
				this.addElement("d1040/f1040_info2.html");
			else
				this.addElement("d1040/f1040s_info2.html");
			
			// 1310
			if (this.IsFieldSet("rbF1310"))
				addElement("d1310/f1310.html");
			else
				setBoolean("P1310", false);
			
			// 8082
			if (this.IsFieldSet("rbF8082"))
			{
				// All three 8082 pages are added together.
				addElement("d8082/f8082.html");
				addElement("d8082/f8082p2.html");
				addElement("d8082/f8082p3.html");
			}
			else
				setBoolean("P8082", false);
			
			// 8275
			if (this.IsFieldSet("rbF8275"))
			{
				// Both 8275 pages come in as a pair.
				addElement("d8275/f8275.html");
				addElement("d8275/f8275pg2.html");
			}
			else
				setBoolean("P8275", false);
			
			// 8275r
			if (this.IsFieldSet("rbF8275R"))
			{
				// Both 8275-R pages come in as a pair.
				addElement("d8275-r/f8275_r.html");
				addElement("d8275-r/f8275rpg2.html");
			}
			else
				setBoolean("P8275R", false);
			
			// 8862
			if (this.IsFieldSet("rbF8862"))
				addElement("d8862/f8862.html");
			
			// 2210
			if (this.IsFieldSet("rbF2210"))
			{
				this.addElement("d2210/f2210.html");
				this.addElement("d2210/f2210_p2.html");
				// f2210 and p2 are always added with the form. The rbF2210_AI flag adds pai1 and
				// pai2, and it also brings in the p4a and p4b pair, which otherwise needs
				// rbF2210_IV. With only rbF2210_AI set the block is f2210, p2, pai1, pai2, p4a,
				// then p4b.
				if (this.IsFieldSet("rbF2210_III"))
					this.addElement("d2210/f2210_p3.html");
				if (this.IsFieldSet("rbF2210_AI"))
				{
					this.addElement("d2210/f2210_pai1.html");
					this.addElement("d2210/f2210_pai2.html");
				}
				if (this.IsFieldSet("rbF2210_IV") || this.IsFieldSet("rbF2210_AI"))
				{
					this.addElement("d2210/f2210_p4a.html");
					addElement("d2210/f2210_p4b.html");
				}
			}
			
			// 2210F
			if (this.IsFieldSet("rbF2210F"))
				addElement("d2210f/f2210f.html");
			
			// 8379
			if (this.IsFieldSet("rbF8379"))
				addElement("d8379/f8379.html");
			
			// 8833
			if (this.IsFieldSet("rbF8833"))
				addElement("d8833/f8833.html");

			// 970
			if (this.IsFieldSet("rbF970"))
				addElement("d970/f970.html");

			// 982
			if (this.IsFieldSet("rbF982"))
				addElement("d982/f982.html");

			// state returns
			addElement("dstates/fstates.html");
			// fstates.html just above is added with no test. Each state flag then adds its own
			// page in the fixed order listed here, not the order the user chose, and any number of
			// them can be set at once.
			if (this.IsFieldSet("rbFAL"))
				addElement("dal/fal.html");
			if (this.IsFieldSet("rbFAK"))
				addElement("dak/fak.html");
			if (this.IsFieldSet("rbFAR"))
				addElement("dar/far.html");
			if (this.IsFieldSet("rbFAZ"))
				addElement("daz/faz.html");
			if (this.IsFieldSet("rbFCA"))
				addElement("dca/fca.html");
			if (this.IsFieldSet("rbFCO"))
				addElement("dco/fco.html");
			if (this.IsFieldSet("rbFCT"))
				addElement("dct/fct.html");
			if (this.IsFieldSet("rbFDE"))
				addElement("dde/fde.html");
			if (this.IsFieldSet("rbFDC"))
				addElement("ddc/fdc.html");
			if (this.IsFieldSet("rbFFL"))
				addElement("dfl/ffl.html");
			if (this.IsFieldSet("rbFGA"))
				addElement("dga/fga.html");
			if (this.IsFieldSet("rbFHI"))
				addElement("dhi/fhi.html");
			if (this.IsFieldSet("rbFID"))
				addElement("did/fid.html");
			if (this.IsFieldSet("rbFIL"))
				addElement("dil/fil.html");
			if (this.IsFieldSet("rbFIN"))
				addElement("din/fin.html");
			if (this.IsFieldSet("rbFIA"))
				addElement("dia/fia.html");
			if (this.IsFieldSet("rbFKS"))
				addElement("dks/fks.html");
			if (this.IsFieldSet("rbFKY"))
				addElement("dky/fky.html");
			if (this.IsFieldSet("rbFLA"))
				addElement("dla/fla.html");
			if (this.IsFieldSet("rbFME"))
				addElement("dme/fme.html");
			if (this.IsFieldSet("rbFMH"))
				addElement("dmh/fmh.html");
			if (this.IsFieldSet("rbFMD"))
				addElement("dmd/fmd.html");
			if (this.IsFieldSet("rbFMA"))
				addElement("dma/fma.html");
			if (this.IsFieldSet("rbFMI"))
				addElement("dmi/fmi.html");
			if (this.IsFieldSet("rbFMN"))
				addElement("dmn/fmn.html");
			if (this.IsFieldSet("rbFMS"))
				addElement("dms/fms.html");
			if (this.IsFieldSet("rbFMO"))
				addElement("dmo/fmo.html");
			if (this.IsFieldSet("rbFMT"))
				addElement("dmt/fmt.html");
			if (this.IsFieldSet("rbFNE"))
				addElement("dne/fne.html");
			if (this.IsFieldSet("rbFNV"))
				addElement("dnv/fnv.html");
			if (this.IsFieldSet("rbFNH"))
				addElement("dnh/fnh.html");
			if (this.IsFieldSet("rbFNJ"))
				addElement("dnj/fnj.html");
			if (this.IsFieldSet("rbFNM"))
				addElement("dnm/fnm.html");
			if (this.IsFieldSet("rbFNY"))
				addElement("dny/fny.html");
			if (this.IsFieldSet("rbFNC"))
				addElement("dnc/fnc.html");
			if (this.IsFieldSet("rbFND"))
				addElement("dnd/fnd.html");
			if (this.IsFieldSet("rbFOH"))
				addElement("doh/foh.html");
			if (this.IsFieldSet("rbFOK"))
				addElement("dok/fok.html");
			if (this.IsFieldSet("rbFOR"))
				addElement("dor/for1.html");
			if (this.IsFieldSet("rbFPA"))
				addElement("dpa/fpa.html");
			if (this.IsFieldSet("rbFRI"))
				addElement("dri/fri.html");
			if (this.IsFieldSet("rbFSC"))
				addElement("dsc/fsc.html");
			if (this.IsFieldSet("rbFSD"))
				addElement("dsd/fsd.html");
			if (this.IsFieldSet("rbFTN"))
				addElement("dtn/ftn.html");
			if (this.IsFieldSet("rbFTX"))
				addElement("dtx/ftx.html");
			if (this.IsFieldSet("rbFUT"))
				addElement("dut/fut.html");
			if (this.IsFieldSet("rbFVT"))
				addElement("dvt/fvt.html");
			if (this.IsFieldSet("rbFVA"))
				addElement("dva/fva.html");
			if (this.IsFieldSet("rbFWA"))
				addElement("dwa/fwa.html");
			if (this.IsFieldSet("rbFWV"))
				addElement("dwv/fwv.html");
			if (this.IsFieldSet("rbFWI"))
				addElement("dwi/fwi.html");
			if (this.IsFieldSet("rbFWY"))
				addElement("dwy/fwy.html");

            // At most one of these two pages is added; rbFSTATE_DDEP wins when both flags are set.
            if (this.IsFieldSet("rbFSTATE_DDEP"))
                this.addElement("dstates/fstatedep.html");
            else if (this.IsFieldSet("rbFSTATE_DPAY"))
                this.addElement("dstates/fstatepay.html");

            // ERO service cost
            if (this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES"))
                this.addElement("deserv/fbill.html");


            // next screen is existing 8453 menu for E Services authorisation form
            // always appears
            this.addElement("d8453ol/f8453ol.html");

            // authorisation pages depend on whether prep utilized E Svcs
            if (IsFieldSet("rbFESERVICES"))
            {
                // authorises E services provider to file return
                if (this.IsFieldSet("rbFAUTHS")) // from prep and e svcs page
                    this.addElement("d8453ol/f8453ol_auths.html"); // ERO and taxpayer page two
                else if (this.IsFieldSet("rbFPREP"))
                    this.addElement("d8453ol/f8453ol_authp.html"); // ERO
                else
                {
                    // Reached only when E services is chosen but neither rbFAUTHS nor rbFPREP is
                    // set, and rbFAUTHS takes precedence over rbFPREP. These are the same taxpayer
                    // pages the non-E-services branch below appends, so the two paths differ only
                    // in the ERO cases.
                    this.addElement("d8453ol/f1040i_auth.html"); // taxpayer page 1 + back of 8453
                    this.addElement("d8453ol/f1040i_autho.html"); // taxpayer page 2
                    // The third taxpayer page is added only when rbF1040_FS2 is set, after the
                    // other two.
                    if (this.IsFieldSet("rbF1040_FS2"))
                        this.addElement("d8453ol/f1040i_authos.html");// taxpayer page 2s - if joint
                }
            }
            else
            {
                // efile authorisation page 1&2 without ERO category
                this.addElement("d8453ol/f1040i_auth.html");
                // Without E services the taxpayer authorisation pages are always added, so every
                // sequence contains f1040i_auth and f1040i_autho unless an ERO case above replaced
                // them.
                this.addElement("d8453ol/f1040i_autho.html");
                // page 3
                if (this.IsFieldSet("rbF1040_FS2"))
                    this.addElement("d8453ol/f1040i_authos.html");
            }

            // refund authorisation, from 8453 rb = 0010
            if (this.getLong("mF1040_1270") > 0 && this.IsFieldSet("rbF8453_0010"))
            {
                // refund authorisation
                this.addElement("d1040refund/f1040_refund.html");
				
                // appears if e bank used
                if (this.IsFieldSet("rbFBANK") && this.IsFieldSet("rbFESERVICES") && com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(this.getField("chF1040_1465A"), "Refund-Advantage.com"))
                {
                    // refund advantage application
                    this.addElement("deserv/fbankra.html");
					
                    // tila option
                    if (this.IsFieldSet("rbFTILA"))
                        this.addElement("deserv/ftilara.html");
					
                    // qik tila option
                    if (this.IsFieldSet("rbFTILAQIK"))
                        this.addElement("deserv/ftilaraqik.html");
                }
            }
			// payment authorisation from menu 8453 0030
			if (this.getLong("mF1040_1290") > 0 && this.IsFieldSet("rbF8453_0030"))
				this.addElement("d1040pay/f1040_pay.html");
			// Closes the sequence with default.html, so it is both the first and the last entry.
			// The refund and payment pages above each need a positive amount from getLong together
			// with the matching 8453 flag, so a zero or negative amount leaves them out even when
			// the flag is set.
			addElement("default.html");
		}


		/// <summary>
		/// Returns true when getField's value for the given name differs from the empty string
		/// under a case-insensitive comparison. Any non-empty text therefore counts as set,
		/// including a value such as "0".
		/// </summary>
		public virtual bool IsFieldSet(string booleanfieldname)
		{
			bool b = false;
			if (!com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(getField(booleanfieldname), ""))
			{
				b = true;
			}
			return b;
		}
		
		
		/// <summary>
		/// The body is empty, so in this class the setBoolean calls in setTr change no state.
		/// Because the method is virtual, an override in a derived class is what runs instead.
		/// </summary>
		public virtual void  setBoolean(string booleanfieldname, bool booleanvalue)
		{
		}
		
		/// <summary>
		/// Returns the shared static formnames array itself, so every caller and every instance
		/// gets the same object.
		/// </summary>
		public virtual string[] iformnames()
		{
			return formnames;
		}
	}
}
