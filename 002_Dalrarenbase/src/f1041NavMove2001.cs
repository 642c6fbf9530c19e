using System;

namespace Dalraren.@base
{

  public partial class f1041NavMove2001 : java.util.Vector, NavMove
  {
	public Properties FormProperties;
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

	public f1041NavMove2001()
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

	public virtual void setTr(Properties p1)
	{
	  FormProperties = p1;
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
	  }
	  if (IsFieldFilled("rbFSCHD"))
	  {
		addElement("d1041_schedule_d/f1041_schedule_d.html");
		addElement("d1041_schedule_d/f1041_schedule_d1.html");
		addElement("d1041_schedule_d/f1041_schedule_d5.html");
	  }
	  if (IsFieldFilled("rbFSCHF"))
	  {
		addElement("d1040_schedule_f/f1040_schedule_f.html");
	  }
	  addElement("d1041/d1041_deduct.html");// deductions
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

	   if (IsFieldFilled("rbF8586")) //Low Income Housing Credit 
	   {
		 addElement("d8586/f8586.html");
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
	   addElement("d1041_schedule_k-1/f1041_schedule_k-1.html"); //Beneficiarys Share of Income, Deductions, Credits, etc.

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
		 addElement("d8275-r/f8275-r.html");
		 addElement("d8275-r/f8275rpg2.html");
	   }
//----------------------------

	  addElement("d1041/d1041_taxes.html");//taxes
	  addElement("d1041/f8453f.html");
	  addElement("default.html");
	}

	public virtual bool IsFieldFilled(string booleanfieldname)
	{
	  bool s = false;
	  if (!"".Equals(getField(booleanfieldname)))
	  {
		s = true;
	  }
	  return s;
	}

	public virtual string[] iformnames() // only here for interface
	{
	  return formnames;
	}
  }
}
