using System;
using com.ms.vjsharp.util;
namespace Dalraren.Michigan {
	/// <summary>
	/// Calculations for Schedule NR
	/// Michigan forms
	/// Year 2009
	/// Version y9.1
	/// Michigan NonResident taxpayers
	/// </summary>
	public class MichiganScheduleNr : Dalraren.@base.TaxCalculation {
		/// <summary>
		/// Compute the Documents
		/// </summary>
		public override void docalc() {
			addTitle("Michigan Schedule NR");
			setBoolean("rbFMISCHEDULENR",true);
			long l1040_allocated_income_from_a_partnership	= setLong("mFMINR_2430",getLong("mF1040_0375"));
			long l1040_schedule_c_net_profit_loss			= setLong("mFMINR_2435",l1040_allocated_income_from_a_partnership-getLong("mFMINR_2440"));			
			long l1040_taxable_refunds						= setLong("mFMINR_2445",getLong("mF1040_0380")+getLong("mF1040_0394"));
			long l1040_unemployment_compensation			= setLong("mFMINR_2450",l1040_taxable_refunds-getLong("mFMINR_2455"));
			long l1040_taxable_pensions_and_annuities		= setLong("mFMINR_2460",getLong("mF1040_0450")+getLong("mF1040_0520"));
			long l1040_pension_exempted_from_taxation		= setLong("mFMINR_2465",l1040_taxable_pensions_and_annuities-getLong("mFMINR_2470"));
			// When PMI1040D is set, the amount comes from mFMISD_4960 instead of the federal
			// fields.
			long l1040_taxable_social_security_benefits		= setLong("mFMINR_2475",(!B("PMI1040D") ? getLong("mF1040_0450")+getLong("mF1040_0470") : getLong("mFMISD_4960")));
			long l1040_social_security_benefits_exempted	= setLong("mFMINR_2480",l1040_taxable_social_security_benefits-getLong("mFMINR_2485"));
			long l1040_other_gains_or_losses 				= setLong("mFMINR_2490",getLong("mF1040_0510"));
			long l1040_gains_exempted_from_taxation			= setLong("mFMINR_2495",l1040_other_gains_or_losses-getLong("mFMINR_2500"));
			long l1040_other_income							= setLong("mFMINR_2505",getLong("mF1040_0480")+getLong("mF1040_0495")+getLong("mF1040_0557"));
			long l1040_other_income_exempted				= setLong("mFMINR_2510",l1040_other_income-getLong("mFMINR_2515"));
			long l1040_alimony_received						= setLong("mFMINR_2520",getLong("mF1040_0590"));
			long l1040_alimony_exempted						= setLong("mFMINR_2525",l1040_alimony_received-getLong("mFMINR_2530"));
			long l1040_total_adjusted_gross_income_from_federal_return_federal_returnexempted		= setLong("mFMINR_2535",l1040_allocated_income_from_a_partnership+l1040_taxable_refunds+l1040_taxable_pensions_and_annuities+l1040_taxable_social_security_benefits+l1040_other_gains_or_losses+l1040_other_income+l1040_alimony_received);
			long l1040_total_adjusted_gross_income_from_federal_return_michigan_adjustments			= setLong("mFMINR_2540",l1040_schedule_c_net_profit_loss+l1040_unemployment_compensation+l1040_pension_exempted_from_taxation+l1040_social_security_benefits_exempted+l1040_gains_exempted_from_taxation+l1040_other_income_exempted+l1040_alimony_exempted);
			long lmi_nonresident							= setLong("mFMINR_2545",getLong("mFMINR_2440")+getLong("mFMINR_2455")+getLong("mFMINR_2470")+getLong("mFMINR_2485")+getLong("mFMINR_2500")+getLong("mFMINR_2515")+getLong("mFMINR_2530"));
			long michigan_b_line_1							= setLong("mFMINR_2555",getLong("mF1040_0740"));
			long total_michigan_nonresident_exemptions		= setLong("mFMINR_2560",michigan_b_line_1-getLong("mFMINR_2565"));
			// Each income line is paired with the next line, which subtracts an amount read from
			// the NR field entered for it. Lines 36 and 37 total each column.
			long l1040_total_income							= setLong("mFMINR_2570",l1040_total_adjusted_gross_income_from_federal_return_federal_returnexempted-michigan_b_line_1);
			long tax_base_michigan							= setLong("mFMINR_2575",l1040_total_adjusted_gross_income_from_federal_return_michigan_adjustments-total_michigan_nonresident_exemptions);
			long total_deduction							= setLong("mFMINR_2580",lmi_nonresident-getLong("mFMINR_2565"));
			// The total deduction is written once as a positive amount and once negated into
			// another M1-40 field. nsetLong keeps negative values.
			nsetLong("mFMI140_0470",total_deduction);
			nsetLong("mFMI140_0430",-total_deduction);
			long schedule_nr_tax_due						= setLong("mFMINR_2585",getLong("mFMI140_0410")-getLong("mFMI140_0385"));
			long tax_base_mi_a_line_5_a		= setLong("mFMINR_2575A",tax_base_michigan);
			long schedule_nr_tax_base_a		= setLong("mFMINR_2570A",l1040_total_income);
			// The ratio is kept as a percentage and is zero when the divisor is zero, which avoids
			// dividing by zero. Example: 30000*100/60000 = 50.
			double percent					= setDouble("fFMINR_2590",(schedule_nr_tax_base_a!=0 ? tax_base_mi_a_line_5_a*100d/schedule_nr_tax_base_a : 0d));
			// Only the part of tax above mFMI140_0385 is prorated, and the next line adds that
			// amount back in full.
			long tax_due					= setLong("mFMINR_2595",schedule_nr_tax_due * percent / 100d);
			long state_tax=setLong("mFMINR_2600",tax_due+getLong("mFMI140_0385"));
			setLong("mFMI140_0410A",state_tax);
			setBoolean("PMINR", (state_tax > 0) );
		}
	}
}
namespace Dalraren.Michigan {
	/// <summary>
	/// Calculations for Schedule W
	/// Michigan forms
	/// Year 2009
	/// Version y9.1
	/// 
	/// </summary>
	public class MichiganScheduleW : Dalraren.@base.TaxCalculation {
		/// <summary>
		/// Compute the Documents
		/// </summary>
		public override void docalc() {
			addTitle("Michigan Schedule W");
			setBoolean("rbFMISCHEDULEW",true);
			int n=0;
			int w2=0;
			// The loop runs while a W-2 employer name exists, so it stops at the first gap in the
			// numbering.
			while (!isNull("rFW2_0050_"+n))  {
				bool found=false;
				long wages=0L;
				long michagan_withheld=0L;
				// Only the first of the four state boxes whose code starts with "MI" is used. If
				// none matches, the W-2 is skipped.
				if (getString("stateFW2_0370_"+n).StartsWith("MI", StringComparison.Ordinal)) {
					wages=getLong("mFW2_0400_"+n);
					michagan_withheld=getLong("mFW2_0407_"+n);
					found=true;
				}
				else if (getString("stateFW2_0440_"+n).StartsWith("MI", StringComparison.Ordinal)) {
					wages=getLong("mFW2_0470_"+n);
					michagan_withheld=getLong("mFW2_0477_"+n);
					found=true;
				}
				else if (getString("stateFW2_0490_"+n).StartsWith("MI", StringComparison.Ordinal)) {
					wages=getLong("mFW2_0520_"+n);
					michagan_withheld=getLong("mFW2_0527_"+n);
					found=true;
				}
				else if (getString("stateFW2_0540_"+n).StartsWith("MI", StringComparison.Ordinal)) {
					wages=getLong("mFW2_0570_"+n);
					michagan_withheld=getLong("mFW2_0577_"+n);
					found=true;
				}
				if (found) {
					w2=0;
					// Searches the Schedule W employer slots, each 70 fields wide, for an EIN that
					// matches this W-2, ignoring case. It stops at the matching slot or at the
					// first empty slot, so W-2s from the same employer keep overwriting one slot.
					while ( !string.Equals(getString("einFMISW_"+((w2*70)+1020)), getString("einFW2_0040_"+n), StringComparison.OrdinalIgnoreCase) ) {
						if (isNull("einFMISW_"+((w2*70)+1020))) {
							break;
						}
						w2++;
					}
					// The slot's own fields start 20 below the EIN key: slot 0 uses 1000 to 1060,
					// with the EIN at 1020, and slot 1 uses 1070 to 1130.
					int fieldBase=(w2*70)+1000;
					// primary/secundary
					setBoolean("rbFMISW_"+fieldBase,B("rbFW2_T_"+n));
					setBoolean("rbFMISW_"+(fieldBase+10),B("rbFW2_S_"+n));
					// ein
					setString("einFMISW_"+(fieldBase+20),getString("einFW2_0040_"+n));
					// employer name
					setString("sFMISW_"+(fieldBase+30),getString("rFW2_0050_"+n)); 
					// income			
					setLong("mFMISW_"+(fieldBase+40),getLong("mFW2_0120_"+n));
					// wages			
					setLong("mFMISW_"+(fieldBase+50),wages);
					// mi withheld			
					setLong("mFMISW_"+(fieldBase+60),michagan_withheld);
				}
				n++;
			}
			// These lists hold the wage fields of the slots (1050, 1120, ... at 70 apart), then
			// 1560. The next line sums the withholding fields the same way.
			long tax_base	= setLong("mFMISW_1580",getLongTotal("mFMISW_","1050,1120,1190,1260,1330,1400,1470,1540,1560")); 
			long tax_due	= setLong("mFMISW_1590",getLongTotal("mFMISW_","1060,1130,1200,1270,1340,1410,1480,1550,1570")); 
			long credits	= setLong("mFMISW_2030",getLongTotal("mFMISW_","1650,1720,1790,1860,1930,2001"));		
			long m1040_line_68=setLong("mFMISW_2040",tax_due+credits);
			// yes if W-2s have been added to the Schedule W
			setBoolean( "PMISW", (!isEmpty("sFMISW_1030") ) ); 
		}
	}
}
namespace Dalraren.Minnesota {
	/// <summary>
	/// Minnesota state taxes: runs Form M1 and lists the attached forms.
	/// </summary>
	public class MinnesotaStateForms : Dalraren.@base.TaxCalculation {
		/// <summary>
		/// docalc
		/// </summary>
		public override void docalc() {
			addTitle("Minnesota State Taxes");
			// The state code on the federal return is filled with "MN" only in test mode and left
			// empty otherwise.
			if (Dalraren.@base.DalraRenApplet.ini.isTest()) setString("stateF1040_0087S","MN");
			else setString("stateF1040_0087S","");
			// Attachment slots are numbered from 1 in the order the tests run. K-PI and K-S each
			// take two slots.
			int lscnt = 1; // for linking leaf documents
			// When M1 is not selected, PMNM1 is cleared so that it is not left over from an
			// earlier run.
			if (B("rbFMNM1")) CallSub(new MinnesotaIncomeTax());	else setBoolean("PMNM1",false);
			// For each attachment.
			if (B("PMNLS")) {
				// Minnesota Special Tax On Lump-Sum Distributions Form M1LS	
				setBoolean("rbFSTATE_"+lscnt,true);
				setString("sFSTATE_"+lscnt,"dmn/fmnm1lsy9.pdf");lscnt++;
			}	
			if (B("PMNTP")) {
				// Minnesota Employer Transit Pass Credit MN Form ETP
				setBoolean("rbFSTATE_"+lscnt,true);
				setString("sFSTATE_"+lscnt,"dmn/fmnetpy9.pdf");lscnt++;
			}	
			if (B("PMNKF")) {
				// Fiduciary Allocation Schedule MN Form K-FID
				setBoolean("rbFSTATE_"+lscnt,true);
				setString("sFSTATE_"+lscnt,"dmn/fmnkf_1y9.pdf");lscnt++;
			}
			if (B("PMNKP")) {
				// Partnership - Allocation Schedule MN Form K-PI			
				setBoolean("rbFSTATE_"+lscnt,true);
				setString("sFSTATE_"+lscnt,"dmn/fmnkpi_1y9.pdf");lscnt++;
				setBoolean("rbFSTATE_"+lscnt,true);
				setString("sFSTATE_"+lscnt,"dmn/fmnkpi_2y9.pdf");lscnt++;
			}	
			if (B("PMNKS")) {
				// S-Shareholders' Allocation of Separately Stated Items MN Form K-S	
				setBoolean("rbFSTATE_"+lscnt,true);
				setString("sFSTATE_"+lscnt,"dmn/fmnks_1y9.pdf");lscnt++;
				setBoolean("rbFSTATE_"+lscnt,true);
				setString("sFSTATE_"+lscnt,"dmn/fmnks_2y9.pdf");lscnt++;
			}			
			// Unchecking the slot after the last one used ends the list, so attachments left from
			// an earlier run with more items are not picked up.
			setBoolean("rbFSTATE_"+lscnt,false);
		}
	}
	/// <summary>
	///  calculate the Form M1ED Minnesota Education Credits Form M1ED
	/// </summary>
	public class MinnesotaEducationCredit : Dalraren.@base.TaxCalculation {
		/// <summary>
		/// Compute the Documents
		/// </summary>
		public override void docalc() {
			addTitle("Minnesota Education Credit");
			setBoolean("rbFMNM1ED",true);
			// unused at this time	
			long l1040_line_34=setLong("mFMNED_0010",getLong("mF1040_0750"));
			long minnesota_tuition_amounts=getLong("mFMNED_0020");
		}
	}
	/// <summary>
	///  calculate the form M1LS Minnesota Special Tax On Lump-Sum Distributions
	/// </summary>
	public class MinnesotaLumpSumSchedule : Dalraren.@base.TaxCalculation {
		/// <summary>
		/// Compute the Documents
		/// </summary>
		public override void docalc() {
			addTitle("Minnesota State Taxes");
			setBoolean("rbFMNM1LS",true);
			long capital_gain_portion_ordinary_lump_sum_distributions=setLong("mFMNLS_0010",(!B("P4972")?0:getLong("mF4972_0350"))+(!B("P4972S")?0:getLong("mF4972S_0350")));			 
			// When PMN1R is set and mFMNM1_0540 is zero or more, the amount is the smaller of the
			// negative difference and mFNM1R_0170, or zero when the difference is positive. When
			// mFMNM1_0540 is negative, the whole of mFNM1R_0170 is used. The difference
			// subtracts "mFMNM1_0650" from "mFMNM1_0540".
			long minnesota_credit_long_term_care_insurance=setLong("mFMNLS_0020",!B("PMN1R")?0:getLong("mFMNM1_0540")>=0 ?(getLong("mFMNM1_0540")-getLong("mFMNM1_0650")<= 0 ?(Math.Min(-(getLong("mFMNM1_0540")-getLong("mFMNM1_0650")),getLong("mFNM1R_0170"))) :0):getLong("mFNM1R_0170"));
			// The 0.2 and the later times-5 spread the distribution over five equal parts: 50,000
			// becomes 10,000, which is taxed under status 1, and that tax is multiplied by 5.
			long net_capital_gain_distributions=setLong("mFMNLS_0040",nsetLong("mFMNLS_0030",capital_gain_portion_ordinary_lump_sum_distributions-minnesota_credit_long_term_care_insurance)*0.2f);
			long tax_on_net_capital_gain_distributions=setLong("mFMNLS_0050",MinnesotaIncomeTax.CalcTax(1,net_capital_gain_distributions));
			long total_tax_on_net_capital_gain_distributions=setLong("mFMNLS_0060",tax_on_net_capital_gain_distributions*5);
			long ordinary_income_portion_from_form_4972=setLong("mFMNLS_0070",(!B("P4972")?0:getLong("mF4972_0353"))+(!B("P4972S")?0:getLong("mF4972S_0353")));
			long net_ordinary_income_distributions=setLong("mFMNLS_0080",ordinary_income_portion_from_form_4972*0.2f);
			long tax_on_net_ordinary_income_distributions=setLong("mFMNLS_0090",MinnesotaIncomeTax.CalcTax(1,net_ordinary_income_distributions));
			long ordinary_income_tax_on_form_4972=setLong("mFMNLS_0100",tax_on_net_ordinary_income_distributions*5);
			// The result is ordinary-income tax subtracted from the capital-gain tax, and nsetLong
			// stores it even when it is negative. PMNLS is set only when it is above zero.
			long lump_sum_tax=nsetLong("mFMNLS_0110",total_tax_on_net_capital_gain_distributions-ordinary_income_tax_on_form_4972);
			// yes if tax on form 4972 .
			setBoolean( "PMNLS", (lump_sum_tax > 0 ) ); 
			// carry the special tax to Form M1.
			setLong("mFMNM1_0760",lump_sum_tax); 
		}
	}
	/// <summary>
	/// Minnesota long-term income schedule (no calculation).
	/// </summary>
	public class MinnesotaLongTermIncomeSchedule : Dalraren.@base.TaxCalculation {
	}
	/// <summary>
	/// MN Form ETP
	/// Minnesota Employer Transit Pass Credit
	/// </summary>
	public class MinnesotaTransitPassCredit : Dalraren.@base.TaxCalculation {
		/// <summary>
		/// Compute the Documents
		/// </summary>
		public override void docalc() {
			addTitle("Minnesota Employer Transit Pass Credit");
			setBoolean("rbFMNETP",true);
			long eligible_employer_expenses_incurred=getLong("mFMNTP_0040");
			long unreimbursed_expenses_employees=getLong("mFMNTP_0050");
			// The credit is 30% of employer expenses less unreimbursed employee expenses:
			// (1000-200)*0.3 = 240.
			long eligible_transit_pass_costs=setLong("mFMNTP_0070",nsetLong("mFMNTP_0060", eligible_employer_expenses_incurred-unreimbursed_expenses_employees)*0.3f);
			// yes if credit > 0
			setBoolean( "PMNTP", (eligible_transit_pass_costs > 0 ) );
		}
	}
	/// <summary>
	///  Minnesota Form M1 tax table.
	/// </summary>
	public class MinnesotaIncomeTax : Dalraren.@base.TaxCalculation {
		/// <summary>
		/// static public access to calc
		/// </summary>
		public static long CalcTax(long m_fs,long inc) {
			long tax=0;
			long i=inc;
			// ranges
			if (i<=20) { i=0;
			} else if (i < 75000) {
				// Incomes of 21 to 74,999 are moved to the midpoint of their 50-wide bracket: 1234
				// becomes 1200+25 = 1225, so every amount in a bracket gets the same tax. Amounts
				// of 20 or less become 0, and amounts of 75,000 and up are taxed exactly.
				i=((inc/50)*50)+25;
			}
			if (m_fs==1) {
				// The zero-income test looks at inc, not at the rounded i, so negative income
				// always yields zero tax.
				if (inc <= 0) {
					tax=0;
				} else if (i <= 19890) {
					// Adding 0.49 before the conversion rounds to whole dollars, assuming
					// doubleToLong truncates: 1225*0.0535 = 65.54, plus 0.49 is 66.03, so the tax
					// is 66.
					tax=Utilities.doubleToLong((((i * 0.0535) + 0.49)));
				} else if (i <= 65330)  {
					// Each bracket's constant is the tax at the top of the bracket below:
					// 19890*0.0535 = 1064.115, which the code carries as 1064.12.
					tax=Utilities.doubleToLong((((i - 19890) * 0.0705) + 1064.12 + 0.49));
				} else if (i <= 75000) {
					tax=Utilities.doubleToLong((((i - 65330) * 0.0785) + 4267.64 + 0.49));
				} else {
					// Above 75,000 the base moves to 75,000 because the income is no longer
					// rounded; 4267.64 + 9670*0.0785 = 5026.74 keeps the two pieces joined.
					tax=Utilities.doubleToLong((((i - 75000) * 0.0785) + 5026.74 + 0.49));
				}
			}  else if (m_fs==2) {
				if (inc <= 0) {
					tax=0;
				} else if (i <= 29070) {
					tax=Utilities.doubleToLong((((i * 0.0535) + 0.49)));
				} else if (i <= 75000) {
					tax=Utilities.doubleToLong((((i - 29070) * 0.0705) + 1555.25 + 0.49));
				} else if (i <= 115510) {
					tax=Utilities.doubleToLong((((i - 75000) * 0.0705) + 4793.32 + 0.49));
				} else {
					tax=Utilities.doubleToLong((((i - 115510) * 0.0785) + 7649.27 + 0.49));
				}
			}  else if (m_fs==3) {
				if (inc <= 0) {
					tax=0;
				} else if (i <= 14540) {
					tax=Utilities.doubleToLong((((i * 0.0535) + 0.49)));
				} else if (i <= 57760) {
					tax=Utilities.doubleToLong((((i - 14540) * 0.0705) + 777.89 + 0.49));
				} else if (i <= 75000) {
					tax=Utilities.doubleToLong((((i - 57760) * 0.0785) + 3824.9 + 0.49));
				} else {
					tax=Utilities.doubleToLong((((i - 75000) * 0.0785) + 5178.24 + 0.49));
				}
			}  else if (m_fs==4) {
				if (inc <= 0) {
					tax=0;
				} else if (i <= 24490) {
					tax=Utilities.doubleToLong((((i * 0.0535) + 0.49)));
				} else if (i <= 75000) {
					tax=Utilities.doubleToLong((((i - 24490) * 0.0705) + 1310.22 + 0.49));
				} else if (i <= 98390) {
					tax=Utilities.doubleToLong((((i - 75000) * 0.0705) + 4871.18 + 0.49));
				} else {
					tax=Utilities.doubleToLong((((i - 98390) * 0.0785) + 6520.17 + 0.49));
				}
			}
			return tax;
		}
	}
	/// <summary>
	/// Minnesota job opportunity building zone credit (no calculation).
	/// </summary>
	public class MinnesotaJobZoneCredit : Dalraren.@base.TaxCalculation {
	}
	/// <summary>
	/// Compute the M1W Form.
	/// </summary>
	public class MinnesotaBeneficiaryShare : Dalraren.@base.TaxCalculation {
		/// <summary>
		/// Compute the Documents
		/// </summary>
		public override void docalc() {
			addTitle("Minnesota Beneficiary's share of Income");
			setBoolean("rbFMNM1W",true);
			// yes if K-FID's sub D has been added.
			setBoolean( "PMN1W", (!isNull("einFMNKF_0160") ) ); 
		}
	}
 	/// <summary>
 	/// Compute the form MN K-FID.
 	/// </summary>
	public class MinnesotaScheduleKf : Dalraren.@base.TaxCalculation {
 		/// <summary>
 		/// Compute the Documents
 		/// </summary>
		public override void docalc() {
			addTitle("Minnesota Beneficiary's share of Income");
			setBoolean("rbFMNSCHKF",true);
			// yes if K-FID's sub D has been added.
			setBoolean( "PMNKF", (!isNull("einFMNKF_0160") ) ); 
		}
	}
	/// <summary>
	/// Compute the form MN K-PI.
	/// </summary>
	public class MinnesotaPartnerShare : Dalraren.@base.TaxCalculation {
		/// <summary>
		/// Compute the Documents
		/// </summary>
		public override void docalc() {
			addTitle("Minnesota Partner's share of Income");
			setBoolean("rbFMNSCHKPI",true);
			// yes if K-PI's sub D has been added.
			setBoolean( "PMNKP", (!isNull("einFMNKP_0160") ) );
		}
	}
	/// <summary>
	/// Compute the form MN K-S.
	/// </summary>
	public class MinnesotaShareholderShare : Dalraren.@base.TaxCalculation {
		/// <summary>
		/// Compute the Documents
		/// </summary>
		public override void docalc() {
			addTitle("Minnesota Shareholder's share of Income");
			setBoolean("rbFMNSCHKS",true);
			// yes if K-S's sub D has been added.
			setBoolean( "PMNKS", (!isNull("einFMNKS_0160") ) ); 
		}	
	}
}
