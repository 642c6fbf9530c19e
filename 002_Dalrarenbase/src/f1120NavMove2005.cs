/*
 * Builds an ordered list of page names for one properties object, by appending names to itself,
 * since the class is a Vector. setTr stores the properties, then asks HasFieldValue about each
 * selector field and appends a page group only when that field is non-empty. The first of
 * rbF1120A, rbF1120H or rbF1120POL that is non-empty chooses one of four exclusive branches; when
 * none is, the longest branch runs. A shared tail follows all branches, and the list both starts
 * and ends with "default.html". The constructor copies the static Group flags into per-instance
 * fields, and iformnames hands back the shared static formnames array.
 */
namespace Dalraren.@base
{
	
	using com.ms.vjsharp.cor;
	using Vector = java.util.Vector;
	[JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1120NavMove2005 : Vector, NavMove
	{
		/// <summary>
		/// Holds the properties passed to setTr; it is assigned before any selector field is
		/// tested.
		/// </summary>
		[JavaFlags(0)]
		public Properties FormProperties;
		/// <summary>
		/// Shared flags, one per group number from 2 to 10; each new instance copies their values
		/// at construction time.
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
		/// Per-instance copies of the static Group flags. Changing a static flag later does not
		/// alter instances that already exist; it only affects instances built afterwards.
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
		/// Shared by every instance; iformnames returns this same array reference, not a copy.
		/// </summary>
		public static System.String[] formnames;
		
		/// <summary>
		/// Snapshots each static GroupN flag into its matching iGroupN field, pairing 2 with 2
		/// through 10 with 10.
		/// </summary>
		public f1120NavMove2005()
		{
			this.iGroup2 = f1120NavMove2005.Group2;
			this.iGroup3 = f1120NavMove2005.Group3;
			this.iGroup4 = f1120NavMove2005.Group4;
			this.iGroup5 = f1120NavMove2005.Group5;
			this.iGroup6 = f1120NavMove2005.Group6;
			this.iGroup7 = f1120NavMove2005.Group7;
			this.iGroup8 = f1120NavMove2005.Group8;
			this.iGroup9 = f1120NavMove2005.Group9;
			this.iGroup10 = f1120NavMove2005.Group10;
		}
		/// <summary>
		/// Appends page names in display order and never clears the Vector first, so a second call
		/// on the same instance appends a second full sequence after the first. Vector keeps
		/// duplicates, so a page may appear twice, as "default.html" does at the first and last
		/// positions. Every test goes through HasFieldValue, so a page group is included exactly
		/// when its selector field is non-empty. Example: with no selector fields set, the list is
		/// default, dnameaddress, f1120, then the fallback branch's fixed pages, then default
		/// again.
		/// </summary>
		public virtual void setTr(Properties p1)
		{
			// Stored first, so it is already in place when the HasFieldValue calls below run.
			this.FormProperties = p1;
			// These three pages are always the first entries, at indexes 0, 1 and 2.
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			this.addElement("d1120/f1120.html");
			// Inserts the prep page at index 3, right after f1120.html. The same rbFPREP field is
			// tested again at the end of the method, together with rbFESERVICES.
			if (HasFieldValue("rbFPREP"))
			{
				this.addElement("d1120/f1120_prep.html");
			}
			// The branch order sets precedence. If both rbF1120A and rbF1120H are non-empty, only
			// this branch runs, and the H and POL tests are never made.
			if (HasFieldValue("rbF1120A"))
			{
				this.addElement("d1120/f1120a_income.html");
				if (HasFieldValue("rbF8825"))
				{
					this.addElement("d8825/f8825.html");
					this.addElement("d8825/f8825t.html");
				}
				else
				{
					// When a page group is left out, setBoolean receives its matching P-prefixed
					// name with false. The same pairing is used for 6252, 8824, SCHD, 8275 and
					// 8275R.
					this.setBoolean("P8825", false);
				}
				if (HasFieldValue("rbF2439"))
				{
					this.addElement("d2439/f2439.html");
				}
				if (HasFieldValue("rbF6252"))
				{
					this.addElement("d6252/f6252.html");
				}
				else
				{
					this.setBoolean("P6252", false);
				}
				if (HasFieldValue("rbF8824"))
				{
					this.addElement("d8824/f8824.html");
					this.addElement("d8824/f8824p2.html");
				}
				else
				{
					this.setBoolean("P8824", false);
				}
				if (HasFieldValue("rbF4684"))
				{
					this.addElement("d4684/f4684.html");
					this.addElement("d4684/f4684pb1.html");
					this.addElement("d4684/f4684pb2.html");
				}
				if (HasFieldValue("rbF4797"))
				{
					this.addElement("d4797/f4797.html");
					this.addElement("d4797/f4797ii.html");
					this.addElement("d4797/f4797t.html");
					this.addElement("d4797/f4797p2.html");
					this.addElement("d4797/f4797p2t.html");
				}
				// The three sub-pages are tested only inside this block, so rbF6781_I to _III have
				// no effect unless rbF6781 is set. Each one that is set comes after f6781.html, in
				// the order I, II, III.
				if (HasFieldValue("rbF6781"))
				{
					this.addElement("d6781/f6781.html");
					if (HasFieldValue("rbF6781_I"))
					{
						this.addElement("d6781/f6781p1.html");
					}
					if (HasFieldValue("rbF6781_II"))
					{
						this.addElement("d6781/f6781p2.html");
					}
					if (HasFieldValue("rbF6781_III"))
					{
						this.addElement("d6781/f6781p3.html");
					}
				}
				if (HasFieldValue("rbFSCHD"))
				{
					this.addElement("d1120_schedule_d/f1120_schedule_d.html");
					this.addElement("d1120_schedule_d/f1120_schedule_d1.html");
				}
				else
				{
					this.setBoolean("PSCHD", false);
				}
				// These three pages are always added in this branch, after all the optional
				// income-side groups above.
				this.addElement("d1120/f1120a_deduct.html");
				this.addElement("d1120/f1120a_parti.html");
				this.addElement("d1120/f1120a_partii.html");
				// In this branch rbF1120_2695 adds partiii and partiv. In the fallback branch the
				// same field adds the schl, schm1 and schm2 pages instead.
				if (HasFieldValue("rbF1120_2695"))
				{
					this.addElement("d1120/f1120a_partiii.html");
					this.addElement("d1120/f1120a_partiv.html");
				}
				if (HasFieldValue("rbF8082"))
				{
					this.addElement("d8082/f8082.html");
					this.addElement("d8082/f8082p2.html");
					this.addElement("d8082/f8082p3.html");
				}
				if (HasFieldValue("rbF8275"))
				{
					this.addElement("d8275/f8275.html");
					this.addElement("d8275/f8275pg2.html");
				}
				else
				{
					this.setBoolean("P8275", false);
				}
				if (HasFieldValue("rbF8275R"))
				{
					this.addElement("d8275_r/f8275_r.html");
					this.addElement("d8275_r/f8275rpg2.html");
				}
				else
				{
					this.setBoolean("P8275R", false);
				}
				this.addElement("d1120/f1120a_taxes.html");
				// f8453c is fixed in this branch. f8050 and f8453c_pay follow it only when their
				// own fields are set. The H branch has none of these three pages.
				this.addElement("d1120/f8453c.html");
				if (HasFieldValue("rbF8453_0200"))
				{
					this.addElement("d1120/f8050.html");
				}
				if (HasFieldValue("rbF8453_0220"))
				{
					this.addElement("d1120/f8453c_pay.html");
				}
			}
			else if (HasFieldValue("rbF1120H"))
			{
				// H branch. It has no 2439, 6781 or 8825 groups, and unlike the A branch it passes
				// P4797 as false when rbF4797 is empty.
				this.addElement("d1120/f1120h_info.html");
				this.addElement("d1120/f1120h_income.html");
				if (HasFieldValue("rbF6252"))
				{
					this.addElement("d6252/f6252.html");
				}
				else
				{
					this.setBoolean("P6252", false);
				}
				if (HasFieldValue("rbF8824"))
				{
					this.addElement("d8824/f8824.html");
					this.addElement("d8824/f8824p2.html");
				}
				else
				{
					this.setBoolean("P8824", false);
				}
				if (HasFieldValue("rbF4684"))
				{
					this.addElement("d4684/f4684.html");
					this.addElement("d4684/f4684pb1.html");
					this.addElement("d4684/f4684pb2.html");
				}
				if (HasFieldValue("rbF4797"))
				{
					this.addElement("d4797/f4797.html");
					this.addElement("d4797/f4797ii.html");
					this.addElement("d4797/f4797t.html");
					this.addElement("d4797/f4797p2.html");
					this.addElement("d4797/f4797p2t.html");
				}
				else
				{
					this.setBoolean("P4797", false);
				}
				if (HasFieldValue("rbFSCHD"))
				{
					this.addElement("d1120_schedule_d/f1120_schedule_d.html");
					this.addElement("d1120_schedule_d/f1120_schedule_d1.html");
				}
				else
				{
					this.setBoolean("PSCHD", false);
				}
				this.addElement("d1120/f1120h_deduct.html");
				if (HasFieldValue("rbF8275"))
				{
					this.addElement("d8275/f8275.html");
					this.addElement("d8275/f8275pg2.html");
				}
				else
				{
					this.setBoolean("P8275", false);
				}
				if (HasFieldValue("rbF8275R"))
				{
					this.addElement("d8275_r/f8275_r.html");
					this.addElement("d8275_r/f8275rpg2.html");
				}
				else
				{
					this.setBoolean("P8275R", false);
				}
				// Last page of the H branch. Control then goes straight to the shared 2220 tail.
				this.addElement("d1120/f1120h_taxes.html");
			}
			else if (HasFieldValue("rbF1120POL"))
			{
				// POL branch. The info page always comes first, and the optional pcc page sits
				// between info and income.
				this.addElement("d1120/f1120pol_info.html");
				if (HasFieldValue("rbF1120_5130"))
				{
					this.addElement("d1120/f1120pol_pcc.html");
				}
				this.addElement("d1120/f1120pol_income.html");
				if (HasFieldValue("rbF6252"))
				{
					this.addElement("d6252/f6252.html");
				}
				else
				{
					this.setBoolean("P6252", false);
				}
				if (HasFieldValue("rbF8824"))
				{
					this.addElement("d8824/f8824.html");
					this.addElement("d8824/f8824p2.html");
				}
				else
				{
					this.setBoolean("P8824", false);
				}
				if (HasFieldValue("rbF4684"))
				{
					this.addElement("d4684/f4684.html");
					this.addElement("d4684/f4684pb1.html");
					this.addElement("d4684/f4684pb2.html");
				}
				if (HasFieldValue("rbF4797"))
				{
					this.addElement("d4797/f4797.html");
					this.addElement("d4797/f4797ii.html");
					this.addElement("d4797/f4797t.html");
					this.addElement("d4797/f4797p2.html");
					this.addElement("d4797/f4797p2t.html");
				}
				else
				{
					this.setBoolean("P4797", false);
				}
				if (HasFieldValue("rbFSCHD"))
				{
					this.addElement("d1120_schedule_d/f1120_schedule_d.html");
					this.addElement("d1120_schedule_d/f1120_schedule_d1.html");
				}
				else
				{
					this.setBoolean("PSCHD", false);
				}
				this.addElement("d1120/f1120pol_deduct.html");
				if (HasFieldValue("rbF8275"))
				{
					this.addElement("d8275/f8275.html");
					this.addElement("d8275/f8275pg2.html");
				}
				else
				{
					this.setBoolean("P8275", false);
				}
				if (HasFieldValue("rbF8275R"))
				{
					this.addElement("d8275_r/f8275_r.html");
					this.addElement("d8275_r/f8275rpg2.html");
				}
				else
				{
					this.setBoolean("P8275R", false);
				}
				this.addElement("d1120/f1120pol_taxes.html");
				// Same f8453c, f8050 and f8453c_pay sequence as the A branch.
				this.addElement("d1120/f8453c.html");
				if (HasFieldValue("rbF8453_0200"))
				{
					this.addElement("d1120/f8050.html");
				}
				if (HasFieldValue("rbF8453_0220"))
				{
					this.addElement("d1120/f8453c_pay.html");
				}
			}
			else
			{
				// Fallback branch, taken when none of the three selector fields is non-empty. Here
				// the 4684 group is tested before 6252, while the other branches test it after
				// 8824.
				this.addElement("d1120/f1120_income.html");
				if (HasFieldValue("rbF4684"))
				{
					this.addElement("d4684/f4684.html");
					this.addElement("d4684/f4684pb1.html");
					this.addElement("d4684/f4684pb2.html");
				}
				if (HasFieldValue("rbF6252"))
				{
					this.addElement("d6252/f6252.html");
				}
				else
				{
					this.setBoolean("P6252", false);
				}
				if (HasFieldValue("rbF8824"))
				{
					this.addElement("d8824/f8824.html");
					this.addElement("d8824/f8824p2.html");
				}
				else
				{
					this.setBoolean("P8824", false);
				}
				if (HasFieldValue("rbF4797"))
				{
					this.addElement("d4797/f4797.html");
					this.addElement("d4797/f4797ii.html");
					this.addElement("d4797/f4797t.html");
					this.addElement("d4797/f4797p2.html");
					this.addElement("d4797/f4797p2t.html");
				}
				else
				{
					this.setBoolean("P4797", false);
				}
				if (HasFieldValue("rbFSCHD"))
				{
					this.addElement("d1120_schedule_d/f1120_schedule_d.html");
					this.addElement("d1120_schedule_d/f1120_schedule_d1.html");
				}
				else
				{
					this.setBoolean("PSCHD", false);
				}
				// In this branch the 8825 group comes after Schedule D. The A branch tests it
				// right after its income page.
				if (HasFieldValue("rbF8825"))
				{
					this.addElement("d8825/f8825.html");
					this.addElement("d8825/f8825t.html");
				}
				else
				{
					this.setBoolean("P8825", false);
				}
				if (HasFieldValue("rbFSCHF"))
				{
					this.addElement("d1040_schedule_f/f1040_schedule_f.html");
				}
				if (HasFieldValue("rbF1120_SCHA"))
				{
					this.addElement("d1120/f1120_scha.html");
				}
				// Four pages that are always present in this branch, between the optional
				// income-side groups and the credit and other form groups below.
				this.addElement("d1120/f1120_deduct.html");
				this.addElement("d1120/f1120_schc.html");
				this.addElement("d1120/f1120_sche.html");
				this.addElement("d1120/f1120_schj1.html");
				if (HasFieldValue("rbF8611"))
				{
					this.addElement("d8611/f8611.html");
				}
				if (HasFieldValue("rbF8621"))
				{
					this.addElement("d8621/f8621.html");
					this.addElement("d8621/f8621p1.html");
					this.addElement("d8621/f8621p2.html");
					this.addElement("d8621/f8621p3.html");
					this.addElement("d8621/f8621p4.html");
					this.addElement("d8621/f8621p5.html");
				}
				if (HasFieldValue("rbF4255"))
				{
					this.addElement("d4255/f4255.html");
				}
				if (HasFieldValue("rbF8697"))
				{
					this.addElement("d8697/f8697.html");
					if (HasFieldValue("rbF8697_I"))
					{
						this.addElement("d8697/f8697p1.html");
					}
					if (HasFieldValue("rbF8697_II"))
					{
						this.addElement("d8697/f8697p2.html");
					}
				}
				if (HasFieldValue("rbF8866"))
				{
					this.addElement("d8866/f8866.html");
				}
				if (HasFieldValue("rbF8827"))
				{
					this.addElement("d8827/f8827.html");
				}
				// Fixed page. It always follows any optional 8611 to 8827 pages that were added
				// above.
				this.addElement("d1120/f1120_schk.html");
				if (HasFieldValue("rbF1120_2695"))
				{
					this.addElement("d1120/f1120_schl.html");
					this.addElement("d1120/f1120_schm1.html");
					this.addElement("d1120/f1120_schm2.html");
				}
				if (HasFieldValue("rbF3468"))
				{
					this.addElement("d3468/f3468.html");
				}
				if (HasFieldValue("rbF5735"))
				{
					this.addElement("d5735/f5735.html");
					if (HasFieldValue("rbF5735_II"))
					{
						this.addElement("d5735/f5735p2.html");
					}
					if (HasFieldValue("rbF5735_III"))
					{
						this.addElement("d5735/f5735p3.html");
					}
					if (HasFieldValue("rbF5735_IV"))
					{
						this.addElement("d5735/f5735p4.html");
					}
					if (HasFieldValue("rbF5735_V"))
					{
						this.addElement("d5735/f5735p5.html");
					}
					if (HasFieldValue("rbF5735_VI"))
					{
						this.addElement("d5735/f5735p6.html");
					}
				}
				// The 5735SP sub-page fields use the rbF573P_ prefix, not rbF5735SP_. Each one is
				// tested only when rbF5735SP is set.
				if (HasFieldValue("rbF5735SP"))
				{
					this.addElement("d5735/f5735_schedule_p.html");
					if (HasFieldValue("rbF573P_II"))
					{
						this.addElement("d5735/f5735sp_p2.html");
					}
					if (HasFieldValue("rbF573P_III"))
					{
						this.addElement("d5735/f5735sp_p3.html");
					}
					if (HasFieldValue("rbF573P_IV"))
					{
						this.addElement("d5735/f5735sp_p4.html");
					}
				}
				if (HasFieldValue("rbF5884"))
				{
					this.addElement("d5884/f5884.html");
				}
				if (HasFieldValue("rbF6478"))
				{
					this.addElement("d6478/f6478.html");
					this.addElement("d6478/f6478p2.html");
				}
				if (HasFieldValue("rbF6765"))
				{
					this.addElement("d6765/f6765.html");
				}
				if (HasFieldValue("rbF8586"))
				{
					this.addElement("d8586/f8586.html");
				}
				if (HasFieldValue("rbF8609A"))
				{
					this.addElement("d8609/f8609.html");
				}
				if (HasFieldValue("rbF8820"))
				{
					this.addElement("d8820/f8820.html");
				}
				if (HasFieldValue("rbF8826"))
				{
					this.addElement("d8826/f8826.html");
				}
				if (HasFieldValue("rbF8830"))
				{
					this.addElement("d8830/f8830.html");
				}
				if (HasFieldValue("rbF8834"))
				{
					this.addElement("d8834/f8834.html");
					this.addElement("d8834/f8834p2.html");
				}
				if (HasFieldValue("rbF8835"))
				{
					this.addElement("d8835/f8835.html");
					this.addElement("d8835/f8835bi.html");
					this.addElement("d8835/f8835iip2.html");
				}
				if (HasFieldValue("rbF8844"))
				{
					this.addElement("d8844/f8844.html");
				}
				if (HasFieldValue("rbF8845"))
				{
					this.addElement("d8845/f8845.html");
				}
				if (HasFieldValue("rbF8846"))
				{
					this.addElement("d8846/f8846.html");
				}
				else
				{
					this.setBoolean("P8846", false);
				}
				if (HasFieldValue("rbF8847"))
				{
					this.addElement("d8847/f8847.html");
				}
				if (HasFieldValue("rbF8860"))
				{
					this.addElement("d8860/f8860.html");
				}
				if (HasFieldValue("rbF8861"))
				{
					this.addElement("d8861/f8861.html");
				}
				if (HasFieldValue("rbF8864"))
				{
					this.addElement("d8864/f8864.html");
				}
				if (HasFieldValue("rbF8873"))
				{
					this.addElement("d8873/f8873.html");
					this.addElement("d8873/f8873p2.html");
					// The p2 and p4 pages are always added with 8873. The p3 page is slotted
					// between them only when rbF8873_III is set.
					if (HasFieldValue("rbF8873_III"))
					{
						this.addElement("d8873/f8873p3.html");
					}
					this.addElement("d8873/f8873p4.html");
				}
				if (HasFieldValue("rbF8874"))
				{
					this.addElement("d8874/f8874.html");
				}
				if (HasFieldValue("rbF8881"))
				{
					this.addElement("d8881/f8881.html");
				}
				if (HasFieldValue("rbF8882"))
				{
					this.addElement("d8882/f8882.html");
				}
				if (HasFieldValue("rbF8884"))
				{
					this.addElement("d8884/f8884.html");
					this.addElement("d8884/f8884p2.html");
				}
				if (HasFieldValue("rbF8896"))
				{
					this.addElement("d8896/f8896.html");
				}
				if (HasFieldValue("rbF8903"))
				{
					this.addElement("d8903/f8903.html");
				}
				// Each of the fourteen sub-page fields is tested separately and only when rbF4136
				// is set. Those that are set are added in numeric order p1 to p14.
				if (HasFieldValue("rbF4136"))
				{
					this.addElement("d4136/f4136.html");
					if (HasFieldValue("rbF4136_I"))
					{
						this.addElement("d4136/f4136p1.html");
					}
					if (HasFieldValue("rbF4136_II"))
					{
						this.addElement("d4136/f4136p2.html");
					}
					if (HasFieldValue("rbF4136_III"))
					{
						this.addElement("d4136/f4136p3.html");
					}
					if (HasFieldValue("rbF4136_IV"))
					{
						this.addElement("d4136/f4136p4.html");
					}
					if (HasFieldValue("rbF4136_V"))
					{
						this.addElement("d4136/f4136p5.html");
					}
					if (HasFieldValue("rbF4136_VI"))
					{
						this.addElement("d4136/f4136p6.html");
					}
					if (HasFieldValue("rbF4136_VII"))
					{
						this.addElement("d4136/f4136p7.html");
					}
					if (HasFieldValue("rbF4136_VIII"))
					{
						this.addElement("d4136/f4136p8.html");
					}
					if (HasFieldValue("rbF4136_IX"))
					{
						this.addElement("d4136/f4136p9.html");
					}
					if (HasFieldValue("rbF4136_X"))
					{
						this.addElement("d4136/f4136p10.html");
					}
					if (HasFieldValue("rbF4136_XI"))
					{
						this.addElement("d4136/f4136p11.html");
					}
					if (HasFieldValue("rbF4136_XII"))
					{
						this.addElement("d4136/f4136p12.html");
					}
					if (HasFieldValue("rbF4136_XIII"))
					{
						this.addElement("d4136/f4136p13.html");
					}
					if (HasFieldValue("rbF4136_XIV"))
					{
						this.addElement("d4136/f4136p14.html");
					}
				}
				// When rbF3800 is set, only its two pages are added and every per-form p2 page in
				// the else block is skipped. For example, rbF3800 and rbF6765 together give
				// f6765.html earlier, then f3800 and f3800p2, but no d3800/f6765p2.
				if (HasFieldValue("rbF3800"))
				{
					this.addElement("d3800/f3800.html");
					this.addElement("d3800/f3800p2.html");
				}
				else
				{
					// Reached only when rbF3800 is empty. Each set field adds one d3800 page, in
					// the order of the tests below. rbF5884A is tested only here, so it adds no
					// page of its own elsewhere.
					if (HasFieldValue("rbF3468"))
					{
						this.addElement("d3800/f3468p2.html");
					}
					if (HasFieldValue("rbF5884"))
					{
						this.addElement("d3800/f5884p2.html");
					}
					if (HasFieldValue("rbF5884A"))
					{
						this.addElement("d3800/f5884ap2.html");
					}
					if (HasFieldValue("rbF8861"))
					{
						this.addElement("d3800/f8861p2.html");
					}
					if (HasFieldValue("rbF6765"))
					{
						this.addElement("d3800/f6765p2.html");
					}
					if (HasFieldValue("rbF8586"))
					{
						this.addElement("d3800/f8586p2.html");
					}
					if (HasFieldValue("rbF8830"))
					{
						this.addElement("d3800/f8830p2.html");
					}
					if (HasFieldValue("rbF8826"))
					{
						this.addElement("d3800/f8826p2.html");
					}
					if (HasFieldValue("rbF8845"))
					{
						this.addElement("d3800/f8845p2.html");
					}
					if (HasFieldValue("rbF8846"))
					{
						this.addElement("d3800/f8846p2.html");
					}
					if (HasFieldValue("rbF8820"))
					{
						this.addElement("d3800/f8820p2.html");
					}
					if (HasFieldValue("rbF8847"))
					{
						this.addElement("d3800/f8847p2.html");
					}
					if (HasFieldValue("rbF8864"))
					{
						this.addElement("d3800/f8864p2.html");
					}
					if (HasFieldValue("rbF8874"))
					{
						this.addElement("d3800/f8874p2.html");
					}
					if (HasFieldValue("rbF8881"))
					{
						this.addElement("d3800/f8881p2.html");
					}
					if (HasFieldValue("rbF8882"))
					{
						this.addElement("d3800/f8882p2.html");
					}
				}
				if (HasFieldValue("rbF4626"))
				{
					this.addElement("d4626/f4626.html");
				}
				if (HasFieldValue("rbF8275"))
				{
					this.addElement("d8275/f8275.html");
					this.addElement("d8275/f8275pg2.html");
				}
				else
				{
					this.setBoolean("P8275", false);
				}
				if (HasFieldValue("rbF8275R"))
				{
					this.addElement("d8275_r/f8275_r.html");
					this.addElement("d8275_r/f8275rpg2.html");
				}
				else
				{
					this.setBoolean("P8275R", false);
				}
				if (HasFieldValue("rbF8594"))
				{
					this.addElement("d8594/f8594.html");
					this.addElement("d8594/f8594p2.html");
					this.addElement("d8594/f8594p3.html");
				}
				if (HasFieldValue("rbF8833"))
				{
					this.addElement("d8833/f8833.html");
				}
				// These three tests use P-prefixed names, not rb-prefixed ones, but they pass
				// through the same non-empty check.
				if (HasFieldValue("P8716"))
				{
					this.addElement("d8716/f8716.html");
				}
				if (HasFieldValue("P8810"))
				{
					this.addElement("d8810/f8810.html");
				}
				if (HasFieldValue("P8816"))
				{
					this.addElement("d8816/f8816.html");
				}
				if (HasFieldValue("rbF8832"))
				{
					this.addElement("d8832/f8832.html");
				}
				if (HasFieldValue("rbF970"))
				{
					this.addElement("d970/f970.html");
				}
				if (HasFieldValue("rbF972"))
				{
					this.addElement("d972/f972.html");
				}
				if (HasFieldValue("rbF982"))
				{
					this.addElement("d982/f982.html");
				}
				if (HasFieldValue("rbF1120SN"))
				{
					this.addElement("d1120_schedule_n/f1120_schedule_n.html");
				}
				if (HasFieldValue("rbF1120SPH"))
				{
					this.addElement("d1120_schedule_ph/f1120_schedule_ph.html");
					this.addElement("d1120_schedule_ph/f1120_schedule_ph_p2.html");
				}
				if (HasFieldValue("rbF1120SM3"))
				{
					this.addElement("d1120_schedule_m3/f1120_schedule_m3.html");
					this.addElement("d1120_schedule_m3/f1120sm3_p2.html");
					this.addElement("d1120_schedule_m3/f1120sm3_p3.html");
				}
				// Fixed page. The optional 5472 to 1122 groups that follow always come after it.
				this.addElement("d1120/f1120_taxes.html");
				if (HasFieldValue("rbF5472"))
				{
					this.addElement("d5472/f5472.html");
					this.addElement("d5472/f5472_partii.html");
					this.addElement("d5472/f5472_partiii.html");
					this.addElement("d5472/f5472_p2.html");
				}
				if (HasFieldValue("rbF5712A"))
				{
					this.addElement("d5712a/f5712a.html");
				}
				if (HasFieldValue("rbF1120SH"))
				{
					this.addElement("d1120_schedule_h/f1120_schedule_h.html");
				}
				if (HasFieldValue("rbF851"))
				{
					this.addElement("d851/f851.html");
					this.addElement("d851/f851parti_iit.html");
					this.addElement("d851/f851partiii.html");
					this.addElement("d851/f851partiiit.html");
					this.addElement("d851/f851partiv.html");
				}
				if (HasFieldValue("rbF1122"))
				{
					this.addElement("d1122/f1122.html");
				}
				// Same f8453c, f8050 and f8453c_pay sequence as in the A and POL branches, placed
				// last in the fallback branch.
				this.addElement("d1120/f8453c.html");
				if (HasFieldValue("rbF8453_0200"))
				{
					this.addElement("d1120/f8050.html");
				}
				if (HasFieldValue("rbF8453_0220"))
				{
					this.addElement("d1120/f8453c_pay.html");
				}
			}
			// Shared tail, tested after whichever branch ran. Example: rbF2220 and rbF2220_0300
			// set, 0310 empty, adds f2220, f2220_p2, f2220_ai, f2220_aiii, f2220_p3 and f2220_p4,
			// which is six entries.
			if (HasFieldValue("rbF2220"))
			{
				this.addElement("d2220/f2220.html");
				this.addElement("d2220/f2220_p2.html");
				if (HasFieldValue("rbF2220_0300"))
				{
					this.addElement("d2220/f2220_ai.html");
				}
				if (HasFieldValue("rbF2220_0310"))
				{
					this.addElement("d2220/f2220_aii.html");
				}
				// Adds aiii once when either sub-field is set, even when both are, and always
				// after ai and aii.
				if (HasFieldValue("rbF2220_0300") || HasFieldValue("rbF2220_0310"))
				{
					this.addElement("d2220/f2220_aiii.html");
				}
				this.addElement("d2220/f2220_p3.html");
				this.addElement("d2220/f2220_p4.html");
			}
			// Needs both fields. rbFPREP alone only adds the prep page near the start.
			if (HasFieldValue("rbFPREP") && HasFieldValue("rbFESERVICES"))
			{
				this.addElement("deserv/fbill.html");
			}
			// Closing entry. With the append at index 0, "default.html" is always both the first
			// and the last element after one call.
			this.addElement("default.html");
		}
		/// <summary>
		/// Returns true when the string from getField for this name is anything other than the
		/// empty string. A string made only of spaces therefore counts as set. The result flows
		/// through a and b unchanged.
		/// </summary>
		public virtual bool HasFieldValue(System.String booleanfieldname)
		{
			bool a = false;
			// CompareTo returns 0 only for an equal string, so any non-zero result means the field
			// holds some text.
			if (getField(booleanfieldname).CompareTo("") != 0)
			{
				a = true;
			}
			bool b = a;
			return b;
		}
		/// <summary>
		/// Called by setTr only in the else arms, always with false and a P-prefixed name.
		/// </summary>
		public virtual void setBoolean(System.String booleanfieldname, bool booleanvalue)
		{
		}
		/// <summary>
		/// Returns the shared static array itself. Changes made through the result are seen by
		/// every instance and by the static field.
		/// </summary>
		public virtual System.String[] iformnames()
		{
			System.String[] a = f1120NavMove2005.formnames;
			return a;
		}
	} // f1120NavMove2005
} // namespace Dalraren.base
