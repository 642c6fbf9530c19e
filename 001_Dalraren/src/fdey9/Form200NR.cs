/*
 * Fills the Delaware 200NR, which prorates the tax and the per-person credits by the share of
 * income on one side of a two-column income section. One field of each income pair is copied from
 * an mF1040_ line and the other is read as entered. Each column is then adjusted by the additions
 * and subtractions. Standard or itemized deductions and dependent amounts reduce the first
 * column's total to the taxable amount. The tax on that amount is scaled by the ratio, and the
 * result is then split into a balance due or a refund.
 */
using Dalraren.@base;

namespace Dalraren.fdey9
{
	public class Form200NR : TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Delaware 200NR State Taxes");
			
			///*
			// * Form Options
			// */

			int line;
			
			// Same one-time reset as the EZ form, but it covers mFDE20_0350 through mFDE20_0995.
			if ( B("rbFDE20_2009") == false )
			{
				for (line = 350;line < 999;line += 5)
				{
					setString("mFDE20_0" + line, "");
				}

				setBoolean("rbFDE20_2009", true);
			} 

			setBoolean("rbFDE200NR", true);
			setBoolean("PDE200NR", true);

			///*
			// * Form Header
			// */
			setString("sFDE20_0300F1L10", "TAXSOFTWAR");
			setString("sFDE20_0305F1L10", "TAXSOFTWAR");
			setString("sFDE20_0305F11", "1");
			setString("sFDE20_0300F11L31", getString("rFPREP_1370"));
			setString("telFDE20_0300F42L10", getString("telFPREP_1420"));
			setString("sFDE20_0300F52L13", getString("chFPREP_1338"));
			setString("sFDE20_0310F31L50", getString("rEMAIL"));
			setString("sFDE20_0315F1L50", getString("rFSUM_0195"));
			
			// what status ?
			if ( !B(GetIndividualDeclaredWidowWidower()) && 
				 !B(GetDependentCanElect()) && 
				 !B(GetIndividualDeclaredHOH()) && 
			     !B(GetDependentCannotElect()) && 
				 !B(GetIndividualDeclaredMFS()))
			{
				// Codes FS1 and FS5 both map to box C1, and FS4 maps to box C5. If no code
				// matches, no box is set. The whole check is skipped when any of the five special
				// statuses applies.
				if ( B("rbF1040_FS1") ||  B("rbF1040_FS5"))
				{
					setBoolean("rbFDE20_0305F12C1", true);
				}
				else if ( B("rbF1040_FS2") )
				{
					setBoolean("rbFDE20_0305F12C2", true);
				}
				else if ( B("rbF1040_FS3")  )
				{
					setBoolean("rbFDE20_0305F12C3", true);
				}
				else if ( B("rbF1040_FS4")  )
				{
					setBoolean("rbFDE20_0305F12C5", true);
				}
			}

			setBoolean("rbFDE20_0305F41", B("rbF1040_0772"));
			setBoolean("rbFDE20_0305F43", B("rbF1040_0774"));
			setBoolean("rbFDE20_0305F42", B("rbF1040_0776"));
			setBoolean("rbFDE20_0305F44", B("rbF1040_0778"));

			long line0565 = setLong("mFDE20_0565", getLong("mF1040_0375"));
			long line0570 = getLong("mFDE20_0570");
			long line0575 = setLong("mFDE20_0575", getLong("mF1040_0380"));
			long line0580 = getLong("mFDE20_0580");
			long line0585 = setLong("mFDE20_0585", getLong("mF1040_0394"));
			long line0590 = getLong("mFDE20_0590");
			long line0595 = setLong("mFDE20_0595", getLong("mF1040_0420"));
			long line0600 = getLong("mFDE20_0600");
			long line0605 = setLong("mFDE20_0605", getLong("mF1040_0430"));
			long line0610 = getLong("mFDE20_0610");
			long line0615 = setLong("mFDE20_0615", getLong("mF1040_0440"));
			long line0620 = getLong("mFDE20_0620");
			long line0625 = setLong("mFDE20_0625", getLong("mF1040_0450"));
			long line0630 = getLong("mFDE20_0630");
			long line0635 = setLong("mFDE20_0635", getLong("mF1040_0470"));
			long line0640 = getLong("mFDE20_0640");
			long line0645 = setLong("mFDE20_0645", getLong("mF1040_0480"));
			long line0650 = getLong("mFDE20_0650");
			long line0655 = setLong("mFDE20_0655", getLong("mF1040_0495"));
			long line0660 = getLong("mFDE20_0660");
			long line0665 = setLong("mFDE20_0665", getLong("mF1040_0510"));
			long line0670 = getLong("mFDE20_0670");
			long line0675 = setLong("mFDE20_0675", getLong("mF1040_0520"));
			long line0680 = getLong("mFDE20_0680");
			long line0685 = setLong("mFDE20_0685", getLong("mF1040_0552"));
			long line0690 = getLong("mFDE20_0690");
			long line0695 = setLong("mFDE20_0695", getLong("mF1040_0557"));
			long line0700 = getLong("mFDE20_0700");
			long line0705 = setLong("mFDE20_0705", getLong("mF1040_0590"));
			long line0710 = getLong("mFDE20_0710");
			long line0715 = setLong("mFDE20_0715", line0565 + line0575 + line0585 + line0595 + line0605 + line0615 + line0625 + line0635 + line0645 + line0655 + line0665 + line0675 + line0685 + line0695 + line0705);
			long line0720 = setLong("mFDE20_0720", line0570 + line0580 + line0590 + line0600 + line0610 + line0620 + line0630 + line0640 + line0650 + line0660 + line0670 + line0680 + line0690 + line0700 + line0710);
			long line0725 = setLong("mFDE20_0725", getLong("mF1040_0740"));
			long line0730 = getLong("mFDE20_0730");
			long line0735 = setLong("mFDE20_0735", line0715 - line0725);
			long line0740 = setLong("mFDE20_0740", line0720 - line0730);
			long line0745 = getLong("mFDE20_0745");
			long line0750 = getLong("mFDE20_0750");
			long line0755 = getLong("mFDE20_0755");
			long line0760 = getLong("mFDE20_0760");
			// Additions 0745 and 0755 go to the first column, and 0750 and 0760 to the second.
			long line0765 = setLong("mFDE20_0765", line0745 + line0755);
			long line0770 = setLong("mFDE20_0770", line0750 + line0760);
			long line0775 = setLong("mFDE20_0775", line0735 + line0765);
			long line0780 = setLong("mFDE20_0780", line0740 + line0770);
			long line0785 = getLong("mFDE20_0785");
			long line0795 = getLong("mFDE20_0795");
			long line0805 = getLong("mFDE20_0805");
			long line0815 = getLong("mFDE20_0815");
			long line0825 = getLong("mFDE20_0825");
			// Five subtraction fields feed each column. The reads for the second column come after
			// the first total, but only stored values are read, so the order has no effect.
			long line0835 = setLong("mFDE20_0835", line0785 + line0795 + line0805 + line0815 + line0825);
			long line0790 = getLong("mFDE20_0790");
			long line0800 = getLong("mFDE20_0800");
			long line0810 = getLong("mFDE20_0810");
			long line0820 = getLong("mFDE20_0820");
			long line0830 = getLong("mFDE20_0830");
			long line0840 = setLong("mFDE20_0840", line0790 + line0800 + line0810 + line0820 + line0830);
			long line0845 = nsetLong("mFDE20_0845", line0775 - line0835);
			long line0850 = nsetLong("mFDE20_0850", line0780 - line0840);
			long line0855 = getLong("mFDE20_0855");
			long line0860 = getLong("mFDE20_0860");
			long line0865 = nsetLong("mFDE20_0865", line0850 - line0860);
			long line0870 = nsetLong("mFDE20_0870", line0845 - line0855);

			long line0355;

			if (B("rbFSCHA"))
			{
				long line0875 = setLong("mFDE20_0875", getLong("mFSCHA_0520"));
				long line0880 = getLong("mFDE20_0880");
				long line0885 = getLong("mFDE20_0885");
				long line0890 = setLong("mFDE20_0890", line0875 + line0880 + line0885);
				long line0895 = getLong("mFDE20_0895");
				long line0900 = getLong("mFDE20_0900");
				long line0905 = nsetLong("mFDE20_0905", line0890 - line0895 - line0900);
				line0355 = setLong("mFDE20_0355", line0905);

				setBoolean("rbFDE20_0305F38CA", false);
				setBoolean("rbFDE20_0305F38CB", true);
			}
			else
			{
				setLong("mFDE20_0875", 0L);
				setLong("mFDE20_0890", 0L);
				nsetLong("mFDE20_0905", 0L);
				line0355 = setLong("mFDE20_0355", (B(GetIndividualDeclaredMarried())? 6500 : 3250));
				setBoolean("rbFDE20_0305F38CA", true);
				setBoolean("rbFDE20_0305F38CB", false);
			}

			long line0350 = setLong("mFDE20_0350", line0870);
			long line0360 = setLong("mFDE20_0360", ((!B(getIndividualDependent1()) ? 0 : 1) + (!B(getIndividualDependent2()) ? 0 : 1) + (!B(getIndividualDependent3()) ? 0 : 1) + (!B(getIndividualDependent4()) ? 0 : 1)) * 2500);
			long line0365 = setLong("mFDE20_0365", line0355 + line0360);
			long line0370 = nsetLong("mFDE20_0370", line0350 - line0365);
			setString("sFDE20_0305F21", (line0370 >= 60000L) ? "S" : "T");
			double ratio = setLong("mFDE20_0375", line0865) * 10000d / setLong("mFDE20_0380", line0870);
			setLong("mFDE20_9500", ratio);
			long line0390 = setLong("mFDE20_0390", setLong("mFDE20_0385", DelawareForm200.CalcTax(line0370)) * ratio / 10000d);
			setLong("mFDE20_0305F17L2", getLong("mF1040_0355"));
			setLong("mFDE20_0305F15L2", getLong("mFDE20_0305F17L2"));
			setLong("mFDE20_0305F19L2", 0L);
			long line0400 = setLong("mFDE20_0400", ratio * (setLong("mFDE20_9060", getLong("mFDE20_0305F17L2") * 110L) / 10000d));
			long line0405 = setLong("mFDE20_0405", ratio * setLong("mFDE20_9080", 110L * setLong("mFDE20_9070", (!B(getDependentIsStudent1()) ? 0 : 1) + (!B(getDependentIsStudent2()) ? 0 : 1))) / 10000d);
			long line0410 = getLong("mFDE20_0410");
			long line0415 = getLong("mFDE20_0415");
			long line0420 = setLong("mFDE20_0420", line0400 + line0405 + line0410 + line0415);
			long line0425 = nsetLong("mFDE20_0425", line0390 - line0420);
			long line0430 = setLong("mFDE20_0430", getW2StateWithholding("DE"));
			long line0435 = getLong("mFDE20_0435");
			long line0440 = getLong("mFDE20_0440");
			long line0445 = setLong("mFDE20_0445", line0430 + line0435 + line0440);
			long line0520 = setLong("mFDE20_0520", getLongTotal("mFDE20_", "0460,0465,0470,0475,0480,0485,0490,0495,0500,0505,0510,0515"));
			long line0545 = getLong("mFDE20_0545");
			long line0550 = getLong("mFDE20_0550");

			long line0450;
			long line0455;

			if (line0425 > line0445)
			{
				line0450 = nsetLong("mFDE20_0450", line0425 - line0445);
				line0455 = nsetLong("mFDE20_0455", 0L);
				setLong("mFDE20_0555", line0450 + line0520 + line0550);
				setLong("mFDE20_0560", 0L);
			}
			else
			{
				line0450 = nsetLong("mFDE20_0450", 0L);
				line0455 = nsetLong("mFDE20_0455", line0445 - line0425);
				setLong("mFDE20_0555", 0L);
				nsetLong("mFDE20_0560", line0455 - line0520 - line0545 - line0550);
			}
		}
	}
}
