/*
 * Builds an ordered list of HTML page paths in the Vector this class extends, chosen by checking
 * named fields one at a time. setTr appends a fixed spine of pages (main form, other info, income,
 * deductions, statement G, credits, K-1, taxes, 8453) and inserts optional pages after each spine
 * step when IsFieldFilled reports the matching field as non-empty. The order of addElement calls
 * is the order of entries in the list. The constructor copies the static Group flags into
 * per-instance fields, and iformnames hands back the shared static formnames array.
 */
using System;

namespace Dalraren.@base
{

  public partial class f1041NavMove2003 : java.util.Vector, NavMove
  {
	/// <summary>
	/// Set by setTr before its first IsFieldFilled check.
	/// </summary>
	public Properties FormProperties;
	/// <summary>
	/// Static and shared by every instance; a value set here only reaches instances constructed
	/// afterwards, through the constructor's copy.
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
	/// Per-instance snapshot of the matching static Group flag, taken once at construction and not
	/// refreshed later.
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
	/// Static, so every instance returns the same array; it stays null until something assigns it.
	/// </summary>
	public static string[] formnames;

	public f1041NavMove2003()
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
	/// Appends to the Vector without clearing it, so a second call on the same instance adds a
	/// second full sequence after the first. If every IsFieldFilled check returns false, the list
	/// has 12 entries: default, dnameaddress, f1041, d1041_other, d1041_income, d1041_deduct,
	/// d1041_schg, credits, f1041_schedule_k_1, d1041_taxes, f8453f, default.
	/// </summary>
	public virtual void setTr(Properties p1)
	{
	  FormProperties = p1;
	  // default.html is added at both the start and the end, so it appears twice in every list
	  // this method builds.
	  addElement("default.html");
	  addElement("dnameaddress.html");
	  addElement("d1041/f1041.html");// 1041 main form and personal info
	  if (IsFieldFilled("rbFPREP"))
	  {
		addElement("d1041/d1041_prep.html");
	  }
	  if (IsFieldFilled("rbFEXT")) //extended due date
	  {
		addElement("d8736/f8736.html");
	  }
	  addElement("d1041/d1041_other.html");
	  addElement("d1041/d1041_income.html");// income
	  if (IsFieldFilled("rbF4684"))
	  {
		addElement("d4684/f4684.html");// casualty or theft losses
	  }
	  if (IsFieldFilled("rbF6252"))
	  {
		addElement("d6252/f6252.html");// installment sales
	  }
	  if (IsFieldFilled("rbF8824"))
	  {
		addElement("d8824/f8824.html");// like-kind exchanges
	  }
	  if (IsFieldFilled("rbF4797"))
	  {
		addElement("d4797/f4797.html");
		addElement("d4797/f4797ii.html");
		addElement("d4797/f4797t.html");
		addElement("d4797/f4797p2.html");
		addElement("d4797/f4797p2t.html");
	  }
	  if (IsFieldFilled("rbFSCHD"))
	  {
		addElement("d1041_schedule_d/f1041_schedule_d.html");
		addElement("d1041_schedule_d/f1041_schedule_d1.html");
		addElement("d1041_schedule_d/f1041_schedule_d5.html");
		// Checked only inside the schedule D branch, so f1041_wdcl.html can appear only when
		// rbFSCHD is also filled.
		if (IsFieldFilled("rbFDCLW"))
		{
		  addElement("d1041/f1041_wdcl.html");
		}
	  }
	  if (IsFieldFilled("rbFSCHE"))
	  {
		addElement("d1040_schedule_e/f1040_schedule_e.html");
		// Each schedule E part is checked only when rbFSCHE is filled; a filled rbFSCHE_I with an
		// empty rbFSCHE adds nothing.
		if (IsFieldFilled("rbFSCHE_I"))
		{
		  addElement("d1040_schedule_e/f1040_schedule_ei.html");
		  addElement("d1040_schedule_e/f1040_schedule_eit.html");
		}
		if (IsFieldFilled("rbFSCHE_II"))
		{
		  addElement("d1040_schedule_e/f1040_schedule_eii.html");
		  addElement("d1040_schedule_e/f1040_schedule_eiit.html");
		}
		if (IsFieldFilled("rbFSCHE_III"))
		{
		  addElement("d1040_schedule_e/f1040_schedule_eiii.html");
		}
		if (IsFieldFilled("rbFSCHE_IV"))
		{
		  addElement("d1040_schedule_e/f1040_schedule_eiv.html");
		}
		if (IsFieldFilled("rbFSCHE_V"))
		{
		  addElement("d1040_schedule_e/f1040_schedule_ev.html");
		}
	  }
	  if (IsFieldFilled("rbFSCHF"))
	  {
		addElement("d1040_schedule_f/f1040_schedule_f.html");
	  }
	  if (IsFieldFilled("")) //schedule C EZ
	  {
		addElement("d1040_schedule_c-ez/f1040_schedule_c_ez.html");
	  }
	  if (IsFieldFilled("rbFSCHC")) //schedule C
	  {
		addElement("d1040_schedule_c/f1040_schedule_c.html");
	  }
	  addElement("d1041/d1041_deduct.html");// deductions
	  // The WL20 page goes right after the deductions page and before schedules A and B.
	  if (IsFieldFilled("rbFWL20"))
	  {
		addElement("d1041/f1041_wl20.html");
	  }
	  if (IsFieldFilled("rbF1041_SCHA"))
	  {
		addElement("d1041/d1041_scha.html"); // V1 Charitable Contributions
	  }
	  if (IsFieldFilled("rbF1041_SCHB"))
	  {
		addElement("d1041/d1041_schb.html"); // V2 Tax Distribution Deduction
	  }
	   addElement("d1041/d1041_schg.html"); // Statement G
	  if (IsFieldFilled("rbF1041_SCHI"))
	  {
		addElement("d1041/d1041_schi.html"); // V3 Net Inv. Inc.
		addElement("d1041/d1041_schi2.html");
		addElement("d1041/d1041_schi3.html");
		addElement("d1041/d1041_schi4.html");
	  }
//---------------------------
	  addElement("d1041/credits.html"); //Credits
	  
	   if (IsFieldFilled("rbF1116"))
	   {
		 addElement("d1116/f1116.html");
		 addElement("d1116/f1116p3t.html");
		 addElement("d1116/f1116p4t.html");
	   }
	   if (IsFieldFilled("rbF3468"))
	   {
		 addElement("d3468/f3468.html");
	   }
	   if (IsFieldFilled("rbF4255")) //Recapture of Investment Credit
	   {
		 addElement("d4255/f4255.html");
		 addElement("d4255/f4255t.html");
	   }
	   if (IsFieldFilled("rbF5884")) //Work Opportunity Credit
	   {
		 addElement("d5884/f5884.html");
	   }
	   if (IsFieldFilled("rbF6478")) //Alcohol Fuels Credit
	   {
		 addElement("d6478/f6478.html");
	   }
	   if (IsFieldFilled("rbF6765")) //Research Credit 
	   {
		 addElement("d6765/f6765.html");
	   }
	   if (IsFieldFilled("rbF8582CR"))
	   {
		 addElement("d8582-cr/f8582_cr.html");
		 if (IsFieldFilled("rbF8582CR_I"))
		 {
		   addElement("d8582-cr/f8582_crp1.html");
		 }
		 if (IsFieldFilled("rbF8582CR_II"))
		 {
		   addElement("d8582-cr/f8582_crp2.html");
		 }
		 if (IsFieldFilled("rbF8582CR_III"))
		 {
		   addElement("d8582-cr/f8582_crp3.html");
		 }
		 if (IsFieldFilled("rbF8582CR_IV"))
		 {
		   addElement("d8582-cr/f8582_crp4.html");
		 }
		 addElement("d8582-cr/f8582_crp5.html");
		 if (IsFieldFilled("rbF8582CR_VI"))
		 {
		   addElement("d8582-cr/f8582_crp6.html");
		 }
	   }

	   if (IsFieldFilled("rbF8586")) //Low Income Housing Credit 
	   {
		 addElement("d8586/f8586.html");
	   }
	   if (IsFieldFilled("rbF8609"))
	   {
		 addElement("d8609/f8609.html");
		 addElement("d8609/f8609p2.html");
		 addElement("d8609/f8609sa.html");
	   }
	   if (IsFieldFilled("rbF8801"))
	   {
		 addElement("d8801/f8801.html");
		 addElement("d8801/f8801p2.html");
	   }
       if (IsFieldFilled("rbF8820"))  //To Report Orphan Drug Credit
	   {
		 addElement("d8820/f8820.html");
	   }
       if (IsFieldFilled("rbF8826")) //Disabled Access Credit
       {
		 addElement("d8826/f8826.html");
       }
       if (IsFieldFilled("rbF8830")) //Enhanced Oil Recovery Credit
       {
		 addElement("d8830/f8830.html");
       }
	   if (IsFieldFilled("rbF8834"))  //Qualified Electric Vehicle Credit
	   {
		 addElement("d8834/f8834.html");
	   }
       if (IsFieldFilled("rbF8835")) //Renewable Electricity
       {
		 addElement("d8835/f8835.html");
       }
	   if (IsFieldFilled("rbF8844")) //Empowerment Zone Employment Credit
	   {
		 addElement("d8844/f8844.html"); 
	   }
       if (IsFieldFilled("rbF8845")) //Indian Employment Credit
       {
		 addElement("d8845/f8845.html");
       }
	   if (IsFieldFilled("rbF8846")) //Credit for Employees Social Security and Medicare Taxes
	   {
		 addElement("d8846/f8846.html");
	   }
   	   if (IsFieldFilled("rbF8847")) //Credit for Contributions to Certain Inc.Health
	   {
		 addElement("d8847/f8847.html");
		 if (IsFieldFilled("rbF8847A"))
		 {
		   addElement("d8847_schedule_a/f8847_schedule_a.html");
		 }
	   }
   	   if (IsFieldFilled("rbF8861")) //Welfare-to-Work Credit
	   {
		 addElement("d8861/f8861.html");
	   }
	   if (IsFieldFilled("rbF4136"))
	   {
		 addElement("d4136/f4136.html");
		 if (IsFieldFilled("rbF4136_I"))
		 {
		   addElement("d4136/f4136p1.html");
		 }
		 if (IsFieldFilled("rbF4136_II"))
		 {
		   addElement("d4136/f4136p2.html");
		 }
		 if (IsFieldFilled("rbF4136_III"))
		 {
		   addElement("d4136/f4136p3.html");
		 }
		 if (IsFieldFilled("rbF4136_IV"))
		 {
		   addElement("d4136/f4136p4.html");
		 }
		 if (IsFieldFilled("rbF4136_V"))
		 {
		   addElement("d4136/f4136p5.html");
		 }
		 if (IsFieldFilled("rbF4136_VI"))
		 {
		   addElement("d4136/f4136p6.html");
		 }
		 if (IsFieldFilled("rbF4136_VII"))
		 {
		   addElement("d4136/f4136p7.html");
		 }
		 if (IsFieldFilled("rbF4136_VIII"))
		 {
		   addElement("d4136/f4136p8.html");
		 }
		 if (IsFieldFilled("rbF4136_IX"))
		 {
		   addElement("d4136/f4136p9.html");
		 }
	   }
	   // When rbF3800 is filled, only the two 3800 pages are added and every check in the else
	   // branch is skipped. Otherwise each credit form whose field is filled gets its own second
	   // page from d3800. For example, with rbF3800 empty and only rbF5884 and rbF6765 filled, the
	   // credits section holds f5884.html and f6765.html, followed by d3800/f5884p2.html and
	   // d3800/f6765p2.html.
	   if (IsFieldFilled("rbF3800"))
	   {
		 addElement("d3800/f3800.html");
		 addElement("d3800/f3800p2.html");
	   }
	   else
	   {
		 // rbF3468 is tested a second time here; the first test, above, added f3468.html to the
		 // credits section.
		 if (IsFieldFilled("rbF3468"))
		 {
		   addElement("d3800/f3468p2.html");
		 }
		 if (IsFieldFilled("rbF5884"))
		 {
		   addElement("d3800/f5884p2.html");
		 }
		 if (IsFieldFilled("rbF8861"))
		 {
		   addElement("d3800/f8861p2.html");
		 }
		 if (IsFieldFilled("rbF6478"))
		 {
		   addElement("d3800/f6478p2.html");
		 }
		 if (IsFieldFilled("rbF6765"))
		 {
		   addElement("d3800/f6765p2.html");
		 }
		 if (IsFieldFilled("rbF8586"))
		 {
		   addElement("d3800/f8586p2.html");
		 }
		 if (IsFieldFilled("rbF8830"))
		 {
		   addElement("d3800/f8830p2.html");
		 }
		 if (IsFieldFilled("rbF8826"))
		 {
		   addElement("d3800/f8826p2.html");
		 }
		 if (IsFieldFilled("rbF8835"))
		 {
		   addElement("d3800/f8835p2.html");
		 }
		 if (IsFieldFilled("rbF8845"))
		 {
		   addElement("d3800/f8845p2.html");
		 }
		 if (IsFieldFilled("rbF8846"))
		 {
		   addElement("d3800/f8846p2.html");
		 }
		 if (IsFieldFilled("rbF8820"))
		 {
		   addElement("d3800/f8820p2.html");
		 }
		 if (IsFieldFilled("rbF8847"))
		 {
		   addElement("d3800/f8847p2.html");
		 }
		 // rbF8881 and rbF8882 are checked only in this branch, so they add pages only when
		 // rbF3800 is empty.
		 if (IsFieldFilled("rbF8881"))
		 {
		   addElement("d3800/f8881p2.html");
		 }
		 if (IsFieldFilled("rbF8882"))
		 {
		   addElement("d3800/f8882p2.html");
		 }
	   }
	   // Added unconditionally after every credit page and before the disclosure statements.
	   addElement("d1041_schedule_k-1/f1041_schedule_k_1.html"); //Beneficiarys Share of Income, Deductions, Credits, etc.

	   if (IsFieldFilled("rbF8271")) //Investor Reporting of Tax Shelter Reg. Num.
	   {
		 addElement("d8271/f8271.html");
	   }
	   if (IsFieldFilled("rbF8275")) //Statement Disclosure
	   {
		 addElement("d8275/f8275.html");
		 addElement("d8275/f8275pg2.html");
	   }
   	   if (IsFieldFilled("rbF8275R")) //Statement of Disclosure, Rev. Rule, or Rev. Pfd.
	   {
		 addElement("d8275-r/f8275_r.html");
		 addElement("d8275-r/f8275rpg2.html");
	   }
//----------------------------

	  addElement("d1041/d1041_taxes.html");//taxes
	  // WGL1 and DTAX pages sit between the taxes page and f8453f.html, each only when its own
	  // field is filled.
	  if (IsFieldFilled("rbFWGL1"))
	  {
		addElement("d1041/f1041_wgl1.html");
	  }
	  if (IsFieldFilled("rbFDTAX"))
	  {
		addElement("d1041/f1041_wdtax.html");
	  }
	  addElement("d1041/f8453f.html");

      // The four IT-205 pages come after f8453f.html and just before the closing default.html.
      if (IsFieldFilled("rbNYIT205")) //NY Income Tax - Fiduciaries
      {
		addElement("dny_it205/fny_it205.html");
		addElement("dny_it205/fny205p2.html");
		addElement("dny_it205/fny205p3.html");
		addElement("dny_it205/fny205p4.html");
      }
	  addElement("default.html");
	}

	/// <summary>
	/// Returns true for any getField result that does not equal the empty string, and false only
	/// for an exact empty-string match.
	/// </summary>
	public virtual bool IsFieldFilled(string booleanfieldname)
	{
	  bool s = false;
	  // The call is made on the "" literal, so a null result from getField compares unequal and
	  // counts as filled.
	  if (!"".Equals(getField(booleanfieldname)))
	  {
		s = true;
	  }
	  return s;
	}

	/// <summary>
	/// Returns the shared static array itself, not a copy, so changes a caller makes to its
	/// elements affect every instance.
	/// </summary>
	public virtual string[] iformnames() // only here for interface
	{
	  return formnames;
	}
  }
}
