/*
 * Builds the ordered list of HTML page paths for one corporate return, using which fields have a
 * value to pick the pages. The class is itself a Vector, so setTr appends each path with
 * addElement, and the order of those calls is the order of the pages; default.html is placed at
 * both ends. One of four return branches runs, chosen by testing rbF1120A, rbF1120H and rbF1120POL
 * in that order, with plain 1120 as the fallback. After that branch, the Form 2220 and e-billing
 * pages follow. Every test in setTr goes through HasFieldValue, and the constructor copies the
 * static Group flags into per-object fields.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Runtime.InteropServices.ComTypes;

namespace Dalraren.@base {

using java.util;
/**
* This is a subsiduary class defining methods 
* for checking boolean values of clients
*/
public partial class f1120NavMove2006 : java.util.Vector, NavMove
{
	/// <summary>
	/// Holds the Properties passed to setTr; it is assigned before the first page is added and
	/// before any HasFieldValue test runs.
	/// </summary>
	public Properties FormProperties;
	/// <summary>
	/// Class-wide flags shared by all instances. The constructor reads them once, so changing one
	/// later does not reach objects already built. Example: with Group2 true, build an object, then
	/// set Group2 false; that object's iGroup2 stays true.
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
	// instance fields to not conflict with class (static) variables
	public bool iGroup2;
	/// <summary>
	/// Per-object snapshots of the static flags, filled by the constructor. The i prefix lets each
	/// copy sit beside its static of the same base name.
	/// </summary>
	public bool iGroup3;
	public bool iGroup4;
	public bool iGroup5;
	public bool iGroup6;
	public bool iGroup7;
	public bool iGroup8;
	public bool iGroup9;
	public bool iGroup10;
	/// <summary>
	/// Shared static array, handed out by iformnames; it holds two equal entries.
	/// </summary>
	public static string[] formnames = {"abc","abc"};
	/**
	* Constructor method.
	*/
	public f1120NavMove2006()
	{
		// Each object records the static values as they stood when it was created. There are nine
		// copies, Group2 through Group10, and no Group1.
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
	/// Builds the page list for one return; moving an addElement block moves those pages in the
	/// vector. Nothing here empties the vector first, so a second call on the same object appends a
	/// second full list after the first. Example: a plain 1120 with no optional field set gives 13
	/// entries: default, dnameaddress, f1120, forms, income, deduct, schc, sche, schj1, schk,
	/// taxes, f8453c, default.
	/// </summary>
	public virtual void setTr(Properties p1)
	{
		// Stored first, so the properties are already in place when the field tests below start.
		this.FormProperties = p1;
		// This default.html takes index 0; the same path is appended again as the last entry, and
		// Vector keeps both because it allows duplicates.
		addElement("default.html");
		addElement("dnameaddress.html");
		// These three pages are added for every return type, ahead of the branch choice.
		addElement("d1120/f1120.html");
		//Form 1120 corrected prep
		if(HasFieldValue("rbFPREP"))addElement("d1120/f1120_prep.html");
		// Only the first matching return type runs. Example: if rbF1120A and rbF1120H both have
		// values, only the 1120-A pages are added and the 1120-H block is skipped.
		if(HasFieldValue("rbF1120A"))
		{
			// This is the first page of the 1120-A branch; the optional forms below go between it
			// and the deductions page.
			addElement("d1120/f1120a_income.html");
			//Form 8825
			if(HasFieldValue("rbF8825"))
			{
				// Both 8825 pages are added together; this code gives no way to get one without
				// the other.
				addElement("d8825/f8825.html");
				addElement("d8825/f8825t.html");
			}
			else setBoolean("P8825",false);
			//Form 2439
			if(HasFieldValue("rbF2439"))addElement("d2439/f2439.html");
			//Form 6252
			if(HasFieldValue("rbF6252"))addElement("d6252/f6252.html");else setBoolean("P6252",false);
			//Form 8824
			if(HasFieldValue("rbF8824"))
			{
				addElement("d8824/f8824.html");
				addElement("d8824/f8824p2.html");
			}else setBoolean("P8824",false);
			//Form 4684
			if(HasFieldValue("rbF4684"))
			{
				// Form 4684 adds three pages and has no else call here, unlike 8824 just above.
				addElement("d4684/f4684.html");
				addElement("d4684/f4684pb1.html");
				addElement("d4684/f4684pb2.html");
			}
			//Form 4797
			if(HasFieldValue("rbF4797"))
			{
				// The five 4797 pages are added as a unit. In this branch 4797 has no else call,
				// while the 1120-H, 1120-POL and plain branches each have one.
				addElement("d4797/f4797.html");
				addElement("d4797/f4797ii.html");
				addElement("d4797/f4797t.html");
				addElement("d4797/f4797p2.html");
				addElement("d4797/f4797p2t.html");
			}
			//Form 6781 
			if(HasFieldValue("rbF6781"))
			{
				// The main 6781 page needs only rbF6781, but each part page also needs its own
				// field, and no part page is added without rbF6781. Example: rbF6781 and
				// rbF6781_III set gives f6781.html then f6781p3.html.
				addElement("d6781/f6781.html");
				if(HasFieldValue("rbF6781_I"))addElement("d6781/f6781p1.html");
				if(HasFieldValue("rbF6781_II"))addElement("d6781/f6781p2.html");
				if(HasFieldValue("rbF6781_III"))addElement("d6781/f6781p3.html");
			}
			//Schedule D Gains and Losses
			if(HasFieldValue("rbFSCHD"))
			{
				// The Schedule D pair, like the 6252, 8824, 4684 and 4797 blocks, is repeated in
				// all four branches, so a change to any of them has to be made in each copy.
				addElement("d1120_schedule_d/f1120_schedule_d.html");
				addElement("d1120_schedule_d/f1120_schedule_d1.html");
			}else setBoolean("PSCHD",false);
			//Deductions Part 1
			addElement("d1120/f1120a_deduct.html");
			//Tax Computation
			addElement("d1120/f1120a_parti.html");
			//Payments Part 2
			addElement("d1120/f1120a_partii.html");
			// The same rbF1120_2695 field gates parts III and IV here, and schedules L, M-1 and
			// M-2 in the plain 1120 branch.
			if(HasFieldValue("rbF1120_2695"))
			{
				//Dtermination of tax liability Part 3
				addElement("d1120/f1120a_partiii.html");
				//alternative minimum tax Part 4
				addElement("d1120/f1120a_partiv.html");
			}
			//Form 8082
			if(HasFieldValue("rbF8082"))
			{
				// The three 8082 pages appear only in the 1120-A branch.
				addElement("d8082/f8082.html");
				addElement("d8082/f8082p2.html");
				addElement("d8082/f8082p3.html");
			}
			//Form 8275 
			if(HasFieldValue("rbF8275"))
			{
				// The 8275 and 8275R pairs also appear in all four branches, each with its own
				// else call.
				addElement("d8275/f8275.html");
				addElement("d8275/f8275pg2.html");
			}else setBoolean("P8275",false);
			//Form 8275R
			if(HasFieldValue("rbF8275R"))
			{
				addElement("d8275_r/f8275_r.html");
				addElement("d8275_r/f8275rpg2.html");
			}else setBoolean("P8275R",false);
			//Other taxes and payments
			addElement("d1120/f1120a_taxes.html");
			//Form 8453C 
			addElement("d1120/f8453c.html");
			//Form 8050
			if(HasFieldValue("rbF8453_0200"))addElement("d1120/f8050.html");
			//Form 8453C (bottom)
			if(HasFieldValue("rbF8453_0220"))addElement("d1120/f8453c_pay.html");	
		}
		else if(HasFieldValue("rbF1120H"))
		{
			//Forign corporationss part 1 information
			//given page two of the forms fold
			//material pg1
			addElement("d1120/f1120h_info.html");
			//Forign corporationss part 2 income
			addElement("d1120/f1120h_income.html");
			//Form 6252
			if(HasFieldValue("rbF6252"))addElement("d6252/f6252.html");else setBoolean("P6252",false);
			//Form 8824
			if(HasFieldValue("rbF8824"))
			{
				// The 1120-H branch has no 8825 or 2439 checks. It ends at its taxes page, without
				// the 8453C, 8050 and payment pages that the other three branches add.
				addElement("d8824/f8824.html");
				addElement("d8824/f8824p2.html");
			}else setBoolean("P8824",false);
			//Form 4684
			if(HasFieldValue("rbF4684"))
			{
				addElement("d4684/f4684.html");
				addElement("d4684/f4684pb1.html");
				addElement("d4684/f4684pb2.html");
			}
			//Form 4797 
			if(HasFieldValue("rbF4797"))
			{
				addElement("d4797/f4797.html");
				addElement("d4797/f4797ii.html");
				addElement("d4797/f4797t.html");
				addElement("d4797/f4797p2.html");
				addElement("d4797/f4797p2t.html");
			}else setBoolean("P4797",false);
			//Schedule D Gains and Losses
			if(HasFieldValue("rbFSCHD"))
			{
				addElement("d1120_schedule_d/f1120_schedule_d.html");
				addElement("d1120_schedule_d/f1120_schedule_d1.html");
			}else setBoolean("PSCHD",false);
			//Forign corporationss part 3 deductions
			addElement("d1120/f1120h_deduct.html");
			//Form 8275 
			if(HasFieldValue("rbF8275"))
			{
				addElement("d8275/f8275.html");
				addElement("d8275/f8275pg2.html");
			}else setBoolean("P8275",false);
			//Form 8275R
			if(HasFieldValue("rbF8275R"))
			{
				addElement("d8275_r/f8275_r.html");
				addElement("d8275_r/f8275rpg2.html");
			}else setBoolean("P8275R",false);
			//Forign corporationss part Tax computation
			addElement("d1120/f1120h_taxes.html");
		}
		else if(HasFieldValue("rbF1120POL"))
		{
			//Corporation Income Tax Return Page 1 Info
			addElement("d1120/f1120pol_info.html");
			//Pension Liability Worksheet
			if(HasFieldValue("rbF1120_5130"))
			{
				// The pension worksheet goes between the info page and the income page, and only
				// when rbF1120_5130 has a value.
				addElement("d1120/f1120pol_pcc.html");
			}
			//Corporation Income Tax Return Page 1 Income Section
			addElement("d1120/f1120pol_income.html");
			//Form 6252
			if(HasFieldValue("rbF6252"))addElement("d6252/f6252.html");else setBoolean("P6252",false);
			//Form 8824
			if(HasFieldValue("rbF8824"))
			{
				addElement("d8824/f8824.html");
				addElement("d8824/f8824p2.html");
			}else setBoolean("P8824",false);
			//Form 4684
			if(HasFieldValue("rbF4684"))
			{
				addElement("d4684/f4684.html");
				addElement("d4684/f4684pb1.html");
				addElement("d4684/f4684pb2.html");
			}
			//Form 4797
			if(HasFieldValue("rbF4797"))
			{
				addElement("d4797/f4797.html");
				addElement("d4797/f4797ii.html");
				addElement("d4797/f4797t.html");
				addElement("d4797/f4797p2.html");
				addElement("d4797/f4797p2t.html");
			}else setBoolean("P4797",false);
			//Schedule D Gains and Losses
			if(HasFieldValue("rbFSCHD"))
			{
				addElement("d1120_schedule_d/f1120_schedule_d.html");
				addElement("d1120_schedule_d/f1120_schedule_d1.html");
			}else setBoolean("PSCHD",false);
			//Corporation Income Tax Return Page 1 Deductions
			addElement("d1120/f1120pol_deduct.html");
			//Form 8275 
			if(HasFieldValue("rbF8275"))
			{
				addElement("d8275/f8275.html");
				addElement("d8275/f8275pg2.html");
			}else setBoolean("P8275",false);
			//Form 8275R
			if(HasFieldValue("rbF8275R"))
			{
				addElement("d8275_r/f8275_r.html");
				addElement("d8275_r/f8275rpg2.html");
			}else setBoolean("P8275R",false);
			//Corporation Income Tax Return Page 2 Taxes
			addElement("d1120/f1120pol_taxes.html");
			//Form 8453C
			addElement("d1120/f8453c.html");
			//Form 8050
			if(HasFieldValue("rbF8453_0200"))addElement("d1120/f8050.html");
			//Form 8453C (bottom)
			if(HasFieldValue("rbF8453_0220"))addElement("d1120/f8453c_pay.html");
		}
		else //1120
		{
			//Page 1 Income Section
			addElement("d1120/f1120_forms.html");
			// The fallback runs whenever none of the three earlier return-type fields had a value.
			addElement("d1120/f1120_income.html");
			//Form 4684
			if(HasFieldValue("rbF4684"))
			{
				// In this branch Form 4684 comes before 6252, while the other branches put 6252
				// first; the pages' positions follow the order of these calls.
				addElement("d4684/f4684.html");
				addElement("d4684/f4684pb1.html");
				addElement("d4684/f4684pb2.html");
			}
			//Form 6252
			if(HasFieldValue("rbF6252"))addElement("d6252/f6252.html");else setBoolean("P6252",false);
			//Form 8824
			if(HasFieldValue("rbF8824"))
			{
				addElement("d8824/f8824.html");
				addElement("d8824/f8824p2.html");
			}else setBoolean("P8824",false);
			//Form 4797
			if(HasFieldValue("rbF4797"))
			{
				addElement("d4797/f4797.html");
				addElement("d4797/f4797ii.html");
				addElement("d4797/f4797t.html");
				addElement("d4797/f4797p2.html");
				addElement("d4797/f4797p2t.html");
			}else setBoolean("P4797",false);
			//Schedule D Gains and Losses
			if(HasFieldValue("rbFSCHD"))
			{
				addElement("d1120_schedule_d/f1120_schedule_d.html");
				addElement("d1120_schedule_d/f1120_schedule_d1.html");
			}else setBoolean("PSCHD",false);
			//Form 8825
			if(HasFieldValue("rbF8825"))
			{
				addElement("d8825/f8825.html");
				addElement("d8825/f8825t.html");
			}else setBoolean("P8825",false);
			//Schedule F (Form 1040)
			if(HasFieldValue("rbFSCHF"))addElement("d1040_schedule_f/f1040_schedule_f.html");
			//Form 1120-A
			if(HasFieldValue("rbF1120_SCHA"))addElement("d1120/f1120_scha.html");
			//Page 1 deduction section
			addElement("d1120/f1120_deduct.html");
			//Schedule C
			addElement("d1120/f1120_schc.html");
			//Schedule E
			addElement("d1120/f1120_sche.html");
			//Schedule J part 1
			addElement("d1120/f1120_schj1.html");
			//Form 8611
			if(HasFieldValue("rbF8611"))addElement("d8611/f8611.html");
			//Form 8621
			if(HasFieldValue("rbF8621"))
			{
				// The six 8621 pages are added as one group.
				addElement("d8621/f8621.html");
				addElement("d8621/f8621p1.html");
				addElement("d8621/f8621p2.html");
				addElement("d8621/f8621p3.html");
				addElement("d8621/f8621p4.html");
				addElement("d8621/f8621p5.html");
			}
			//Form 4255
			if(HasFieldValue("rbF4255"))addElement("d4255/f4255.html");
			//Form 8697
			if(HasFieldValue("rbF8697"))
			{
				// As with 6781, the main 8697 page needs rbF8697, and each part page also needs
				// its own field.
				addElement("d8697/f8697.html");
				if(HasFieldValue("rbF8697_I"))addElement("d8697/f8697p1.html");
				if(HasFieldValue("rbF8697_II"))addElement("d8697/f8697p2.html");
			}
			//Form 8866
			if(HasFieldValue("rbF8866"))addElement("d8866/f8866.html");
			//Form 8827
			if(HasFieldValue("rbF8827"))addElement("d8827/f8827.html");
			//Schedule J part 2
			addElement("d1120/f1120_schk.html");
			// All three balance-sheet schedules hang on this one test, so they are added together
			// or not at all.
			if(HasFieldValue("rbF1120_2695"))
			{
				//Schedule L
				addElement("d1120/f1120_schl.html");
				//Schedule M-1
				addElement("d1120/f1120_schm1.html");
				//Schedule M-2
				addElement("d1120/f1120_schm2.html");
			}
			//Form 3468
			if(HasFieldValue("rbF3468"))addElement("d3468/f3468.html");
			//Form 5735
			if(HasFieldValue("rbF5735"))
			{
				// The 5735 part pages start at II, so f5735.html is the only page added when
				// rbF5735 alone has a value.
				addElement("d5735/f5735.html");
				if(HasFieldValue("rbF5735_II"))addElement("d5735/f5735p2.html");
				if(HasFieldValue("rbF5735_III"))addElement("d5735/f5735p3.html");
				if(HasFieldValue("rbF5735_IV"))addElement("d5735/f5735p4.html");
				if(HasFieldValue("rbF5735_V"))addElement("d5735/f5735p5.html");
				if(HasFieldValue("rbF5735_VI"))addElement("d5735/f5735p6.html");
			}
			//Schedule P
			if(HasFieldValue("rbF5735SP"))
			{
				// Schedule P is tested on its own field, not inside the rbF5735 block above, so it
				// can be added without any 5735 pages.
				addElement("d5735/f5735_schedule_p.html");
				if(HasFieldValue("rbF573P_II"))addElement("d5735/f5735sp_p2.html");
				if(HasFieldValue("rbF573P_III"))addElement("d5735/f5735sp_p3.html");
				if(HasFieldValue("rbF573P_IV"))addElement("d5735/f5735sp_p4.html");
			}
			//Form 5884
			if(HasFieldValue("rbF5884"))addElement("d5884/f5884.html");
			//Form 6478
			if(HasFieldValue("rbF6478"))
			{
				addElement("d6478/f6478.html");
				addElement("d6478/f6478p2.html");
			}
			//Form 6765
			if(HasFieldValue("rbF6765"))addElement("d6765/f6765.html");
			//Form 8283 
			if(HasFieldValue("rbF8283C"))addElement("d8283/f8283i.html");
			//Form 8586
			if(HasFieldValue("rbF8586"))addElement("d8586/f8586.html");
			//Form 8609-A
			if(HasFieldValue("rbF8609A"))addElement("d8609/f8609.html");
			//Form 8820
			if(HasFieldValue("rbF8820"))addElement("d8820/f8820.html");
			//Form 8826
			if(HasFieldValue("rbF8826"))addElement("d8826/f8826.html");
			//Form 8830
			if(HasFieldValue("rbF8830"))addElement("d8830/f8830.html");
			//Form 8834
			if(HasFieldValue("rbF8834"))
			{
				addElement("d8834/f8834.html");
				addElement("d8834/f8834p2.html");
			}
			//Form 8835
			if(HasFieldValue("rbF8835"))
			{
				addElement("d8835/f8835.html");
				addElement("d8835/f8835bi.html");
				addElement("d8835/f8835iip2.html");
			}
			//Form 8844
			if(HasFieldValue("rbF8844"))addElement("d8844/f8844.html");
			//Form 8845
			if(HasFieldValue("rbF8845"))addElement("d8845/f8845.html");
			//Form 8846
			if(HasFieldValue("rbF8846"))addElement("d8846/f8846.html");
			else setBoolean("P8846",false);
			//Form 8847
			if(HasFieldValue("rbF8847"))addElement("d8847/f8847.html");
			//Form 8860
			if(HasFieldValue("rbF8860"))addElement("d8860/f8860.html");
			//Form 8861
			if(HasFieldValue("rbF8861"))addElement("d8861/f8861.html");
			//Form 8864
			if(HasFieldValue("rbF8864"))addElement("d8864/f8864.html");
			//Form 8873
			if(HasFieldValue("rbF8873"))
			{
				// Pages p2 and p4 always come with the main 8873 page, and p3 goes between them
				// only when rbF8873_III has a value. Example: with it set, the order is f8873, p2,
				// p3, p4.
				addElement("d8873/f8873.html");
				addElement("d8873/f8873p2.html");
				if(HasFieldValue("rbF8873_III"))addElement("d8873/f8873p3.html");
				addElement("d8873/f8873p4.html");
			}
			//Form 8874
			if(HasFieldValue("rbF8874"))addElement("d8874/f8874.html");
			//Form 8881
			if(HasFieldValue("rbF8881"))addElement("d8881/f8881.html");
			//Form 8882
			if(HasFieldValue("rbF8882"))addElement("d8882/f8882.html");
			//Form 8884
			if(HasFieldValue("rbF8884"))
			{
				addElement("d8884/f8884.html");
				addElement("d8884/f8884p2.html");
			}
			//Form 8896
			if(HasFieldValue("rbF8896"))addElement("d8896/f8896.html");
			//Form 8903
			if(HasFieldValue("rbF8903"))addElement("d8903/f8903.html");
			//Form 8906
			if(HasFieldValue("rbF8906"))addElement("d8906/f8906.html");
			//Form 8907
			if(HasFieldValue("rbF8907"))addElement("d8907/f8907.html");
			//Form 8908
			if(HasFieldValue("rbF8908"))addElement("d8908/f8908.html");
			//Form 8910
			if(HasFieldValue("rbF8910"))addElement("d8910/f8910.html");
			//Form 8911
			if(HasFieldValue("rbF8911"))addElement("d8911/f8911.html");
			//Form 8912
			if(HasFieldValue("rbF8912"))addElement("d8912/f8912.html");
			//form 4136 
			if(HasFieldValue("rbF4136"))
			{
				addElement("d4136/f4136.html");
				if(HasFieldValue("rbF4136_I"))addElement("d4136/f4136p1.html");
				if(HasFieldValue("rbF4136_II"))addElement("d4136/f4136p2.html");
				if(HasFieldValue("rbF4136_III"))addElement("d4136/f4136p3.html");
				if(HasFieldValue("rbF4136_IV"))addElement("d4136/f4136p4.html");
				if(HasFieldValue("rbF4136_V"))addElement("d4136/f4136p5.html");
				if(HasFieldValue("rbF4136_VI"))addElement("d4136/f4136p6.html");
				if(HasFieldValue("rbF4136_VII"))addElement("d4136/f4136p7.html");
				if(HasFieldValue("rbF4136_VIII"))addElement("d4136/f4136p8.html");
				if(HasFieldValue("rbF4136_IX"))addElement("d4136/f4136p9.html");
				if(HasFieldValue("rbF4136_X"))addElement("d4136/f4136p10.html");
				if(HasFieldValue("rbF4136_XI"))addElement("d4136/f4136p11.html");
				if(HasFieldValue("rbF4136_XII"))addElement("d4136/f4136p12.html");
				if(HasFieldValue("rbF4136_XIII"))addElement("d4136/f4136p13.html");
				if(HasFieldValue("rbF4136_XIV"))addElement("d4136/f4136p14.html");
				if(HasFieldValue("rbF4136_XV"))addElement("d4136/f4136p15.html");
				if(HasFieldValue("rbF4136_XVI"))addElement("d4136/f4136p16.html");
				if(HasFieldValue("rbF4136_XVII"))addElement("d4136/f4136p17.html");
				if(HasFieldValue("rbF4136_XVIII"))addElement("d4136/f4136p18.html");
				if(HasFieldValue("rbF4136_XIX"))addElement("d4136/f4136p19.html");
				if(HasFieldValue("rbF4136_XX")) addElement("d4136/f4136p20.html");
			}
			//Form 3800
			if(HasFieldValue("rbF3800"))
			{
				addElement("d3800/f3800.html");
				addElement("d3800/f3800p2.html");
			}
			//Form 4626
			if(HasFieldValue("rbF4626"))addElement("d4626/f4626.html");
			//Form 8275 
			if(HasFieldValue("rbF8275"))
			{
				addElement("d8275/f8275.html");
				addElement("d8275/f8275pg2.html");
			}else setBoolean("P8275",false);
			//Form 8275R
			if(HasFieldValue("rbF8275R"))
			{
				addElement("d8275_r/f8275_r.html");
				addElement("d8275_r/f8275rpg2.html");
			}else setBoolean("P8275R",false);
			//Form 8594
			if(HasFieldValue("rbF8594"))
			{
				addElement("d8594/f8594.html");
				addElement("d8594/f8594p2.html");
				addElement("d8594/f8594p3.html");
			}
			//Form 8833
			if(HasFieldValue("rbF8833"))addElement("d8833/f8833.html");
			//Form 8716
			if(HasFieldValue("P8716"))addElement("d8716/f8716.html");
			//Form 8810
			if(HasFieldValue("P8810"))addElement("d8810/f8810.html");
			//Form 8816
			if(HasFieldValue("P8816"))addElement("d8816/f8816.html");
			//Form 8832
			if(HasFieldValue("rbF8832"))addElement("d8832/f8832.html");
			//Form 926
			if(HasFieldValue("rbF926"))addElement("d926/f926.html");
			//Form 8886
			if(HasFieldValue("rbF8886"))
			{
				addElement("d8886/f8886.html");
				addElement("d8886/f8886_p2.html");
			}
			//Form 970
			if(HasFieldValue("rbF970"))addElement("d970/f970.html");
			//Form 972
			if(HasFieldValue("rbF972"))addElement("d972/f972.html");
			//Form 982
			if(HasFieldValue("rbF982"))addElement("d982/f982.html");
			//Schedule N
			if(HasFieldValue("rbF1120SN"))addElement("d1120_schedule_n/f1120_schedule_n.html");
			//Schedule P-H
			if(HasFieldValue("rbF1120SPH"))
			{
				addElement("d1120_schedule_ph/f1120_schedule_ph.html");
				addElement("d1120_schedule_ph/f1120_schedule_ph_p2.html");
			}
			//Schedule M-3
			if(HasFieldValue("rbF1120SM3"))
			{
				addElement("d1120_schedule_m3/f1120_schedule_m3.html");
				addElement("d1120_schedule_m3/f1120sm3_p2.html");
				addElement("d1120_schedule_m3/f1120sm3_p3.html");
			}
			//Form 8916-A
			if(HasFieldValue("rbF8916A"))addElement("d8916a/f8916a.html");
			//Tax and payments
			addElement("d1120/f1120_taxes.html");
			//Form 8913
			if(HasFieldValue("rbF8913"))addElement("d8913/f8913.html");
			//Form 5471
			if(HasFieldValue("rbF5471"))
			{
				// The first two 5471 pages always come with the form. Each schedule page after
				// them needs its own field, checked in the order A, B, C, E, F, G, H, I, J, M, N,
				// O.
				addElement("d5471/f5471.html");
				addElement("d5471/f5471_p1.html");
				if(HasFieldValue("rbF5471_A"))addElement("d5471/f5471_scha.html");
				if(HasFieldValue("rbF5471_B"))addElement("d5471/f5471_schb.html");
				if(HasFieldValue("rbF5471_C"))addElement("d5471/f5471_schc.html");
				if(HasFieldValue("rbF5471_E"))
				{
					// Schedule E is the only 5471 schedule that adds two pages.
					addElement("d5471/f5471_sche.html");
					addElement("d5471/f5471_sche2.html");
				}
				if(HasFieldValue("rbF5471_F"))addElement("d5471/f5471_schf.html");
				if(HasFieldValue("rbF5471_G"))addElement("d5471/f5471_schg.html");
				if(HasFieldValue("rbF5471_H"))addElement("d5471/f5471_schh.html");
				if(HasFieldValue("rbF5471_I"))addElement("d5471/f5471_schi.html");
				if(HasFieldValue("rbF5471_J"))addElement("d5471/f5471_schj1.html");
				if(HasFieldValue("rbF5471_M"))addElement("d5471/f5471_schm.html");
				if(HasFieldValue("rbF5471_N"))addElement("d5471/f5471_schn.html");
				if(HasFieldValue("rbF5471_O"))addElement("d5471/f5471_scho.html");
			}
			//Form 5472
			if(HasFieldValue("rbF5472"))
			{
				// The four 5472 pages are added as a unit.
				addElement("d5472/f5472.html");
				addElement("d5472/f5472_partii.html");
				addElement("d5472/f5472_partiii.html");
				addElement("d5472/f5472_p2.html");
			}
			//Form 5712-A
			if(HasFieldValue("rbF5712A"))addElement("d5712a/f5712a.html");
			//Schedule H
			if(HasFieldValue("rbF1120SH"))addElement("d1120_schedule_h/f1120_schedule_h.html");
			//Form 851
			if(HasFieldValue("rbF851"))
			{
				// The five 851 pages are added together.
				addElement("d851/f851.html");
				addElement("d851/f851parti_iit.html");
				addElement("d851/f851partiii.html");
				addElement("d851/f851partiiit.html");
				addElement("d851/f851partiv.html");
			}
			//Form 1122
			if(HasFieldValue("rbF1122"))addElement("d1122/f1122.html");
			//Form 8453C
			addElement("d1120/f8453c.html");
			//Form 8050
			if(HasFieldValue("rbF8453_0200"))addElement("d1120/f8050.html");
			//Form 8453C (bottom)
			if(HasFieldValue("rbF8453_0220"))addElement("d1120/f8453c_pay.html");	
			//End the else from above
		}
		//End the shell
		//Form 2220 Under Penalty of Perjury
		if(HasFieldValue("rbF2220"))
		{
			// This block runs after whichever return branch was chosen. Four 2220 pages are fixed,
			// and the optional ones go between p2 and p3. Example: only rbF2220_0310 set gives
			// f2220, p2, aii, aiii, p3, p4; with 0300 and 0310 both set there are seven pages, and
			// aiii is still added once. After this block, the e-billing page is added only when
			// rbFPREP and rbFESERVICES both have values.
			addElement("d2220/f2220.html");
			//Form 2220 Back Side
			addElement("d2220/f2220_p2.html");
			//Form 2220 Part 1 I (a)
			if(HasFieldValue("rbF2220_0300"))addElement("d2220/f2220_ai.html");
			//Form 2220 Part 1 II (a)
			if(HasFieldValue("rbF2220_0310"))addElement("d2220/f2220_aii.html");
			//Form 2220 Part 1 let (b and c) if (a)
			if(HasFieldValue("rbF2220_0300") || HasFieldValue("rbF2220_0310"))addElement("d2220/f2220_aiii.html");
			//Form 2220 Part 2 back
			addElement("d2220/f2220_p3.html");
			//Form 2220 Part 3 back
			addElement("d2220/f2220_p4.html");
		}
		//E-Billing
		if(HasFieldValue("rbFPREP")&&HasFieldValue("rbFESERVICES"))addElement("deserv/fbill.html");
		//Last backwards five jump
		addElement("default.html");
	}
	/// <summary>
	/// Passes the name to getField and reports true when the result differs from the empty string
	/// under ordinal comparison. Because every page decision in setTr goes through this test,
	/// changing it changes which pages all four branches add.
	/// </summary>
	public virtual bool HasFieldValue(string booleanfieldname)
	{
		bool tempvalue = false;
		// CompareOrdinal compares character codes with no culture or case rules, so a field
		// holding only a space still counts as having a value.
		if(string.CompareOrdinal(getField(booleanfieldname), "")!=0)
		{
			tempvalue = true;
		}
		return tempvalue;
	}
	public virtual void setBoolean(string booleanfieldname, bool booleanvalue)
	{
	}
	/// <summary>
	/// Returns the shared static array itself, not a copy, so a caller that writes into the result
	/// changes formnames for every instance.
	/// </summary>
	public virtual string[] iformnames()
	{
		string[] tempnames = formnames;
		return tempnames;
	}
}
}
