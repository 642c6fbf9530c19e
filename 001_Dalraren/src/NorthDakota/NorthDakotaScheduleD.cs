/*
 * Splits federal income into two columns for North Dakota and computes the first column's share of
 * tax. Each income and adjustment row takes its total from federal return fields. Its second
 * column (the mFNDSF_02xx/03xx fields) is read from the store and never set here, and its first
 * column is the total minus the second column. The totals, deductions, Form 4972 additions and
 * nine entered subtractions per column lead to a combined amount. Tax on that amount comes from
 * NorthDakotaReturn.CalcTax and is apportioned by each column's percentage share. Only the first
 * column's share goes to mFND01_0425.
 */
using Dalraren.@base;

namespace Dalraren.NorthDakota
{

	public class NorthDakotaScheduleD: TaxCalculation 
	{

		public override void docalc()
		{
			addTitle("North Dakota State Taxes");
			setBoolean("rbFND01_0305F7", true);
			setString("ssnFNDSF_0015", getString("ssnF1040_9010"));
			setString("ssnFNDSF_0025", getString("ssnF1040_9030"));
			setString("sFNDSF_0010", getString("rF1040_0060A"));
			setString("sFNDSF_0020", getString("sF1040_0070"));
			long mFNDSF_0030 = setLong("mFNDSF_0030", getLong("mF1040_0375"));
			long mFNDSF_0225 = getLong("mFNDSF_0225");
			// The pattern for each row is: total from federal fields, then the entered second
			// column, then the first column as their difference. A total of 5000 with 2000 entered
			// gives 3000.
			long mFNDSF_0125 = setLong("mFNDSF_0125", mFNDSF_0030 - mFNDSF_0225);
			long mFNDSF_0035 = setLong("mFNDSF_0035", getLong("mF1040_0380")+getLong("mF1040_0394"));
			long mFNDSF_0230 = getLong("mFNDSF_0230");
			long mFNDSF_0130 = setLong("mFNDSF_0130", mFNDSF_0035 - mFNDSF_0230);
			long mFNDSF_0040 = setLong("mFNDSF_0040", getLong("mF1040_0440"));
			long mFNDSF_0235 = getLong("mFNDSF_0235");
			long mFNDSF_0135 = setLong("mFNDSF_0135", mFNDSF_0040 - mFNDSF_0235);
			long mFNDSF_0045 = setLong("mFNDSF_0045", getLong("mF1040_0450")+getLong("mF1040_0470"));
			long mFNDSF_0240 = getLong("mFNDSF_0240");
			long mFNDSF_0140 = setLong("mFNDSF_0140", mFNDSF_0045 - mFNDSF_0240);
			long mFNDSF_0050 = setLong("mFNDSF_0050", getLong("mF1040_0480") + getLong("mF1040_0495"));
			long mFNDSF_0245 = getLong("mFNDSF_0245");
			long mFNDSF_0145 = setLong("mFNDSF_0145", mFNDSF_0050 - mFNDSF_0245);
			long mFNDSF_0055 = setLong("mFNDSF_0055", getLong("mF1040_0510"));
			long mFNDSF_0250 = getLong("mFNDSF_0250");
			long mFNDSF_0150 = setLong("mFNDSF_0150", mFNDSF_0055 - mFNDSF_0250);
			long mFNDSF_0060 = setLong("mFNDSF_0060", getLong("mF1040_0520"));
			long mFNDSF_0255 = getLong("mFNDSF_0255");
			long mFNDSF_0155 = setLong("mFNDSF_0155", mFNDSF_0060 - mFNDSF_0255);
			// The federal source depends on the form type. rbF1040 sums five fields, rbF1040A sums
			// two, and any other case uses mF1040_0552 alone.
			long mFNDSF_0065 = setLong("mFNDSF_0065", (B("rbF1040") ? getLong("mF1040_0420") + getLong("mF1040_0430") + getLong("mF1040_0552") + getLong("mF1040_0557") + getLong("mF1040_0590") : (B("rbF1040A") ? getLong("mF1040_0552") + getLong("mF1040_0557") : getLong("mF1040_0552"))));
			long mFNDSF_0260 = getLong("mFNDSF_0260");
			long mFNDSF_0160 = setLong("mFNDSF_0160", mFNDSF_0065 - mFNDSF_0260);
			long mFNDSF_0070 = setLong("mFNDSF_0070", mFNDSF_0030 + mFNDSF_0035 + mFNDSF_0040 + mFNDSF_0045 + mFNDSF_0050 + mFNDSF_0055 + mFNDSF_0060 + mFNDSF_0065);
			// Because every first-column row is total minus second column, mFNDSF_0165 always
			// equals mFNDSF_0070 minus mFNDSF_0265.
			long mFNDSF_0165 = setLong("mFNDSF_0165", mFNDSF_0125 + mFNDSF_0130 + mFNDSF_0135 + mFNDSF_0140 + mFNDSF_0145 + mFNDSF_0150 + mFNDSF_0155 + mFNDSF_0160);
			long mFNDSF_0265 = setLong("mFNDSF_0265", mFNDSF_0225 + mFNDSF_0230 + mFNDSF_0235 + mFNDSF_0240 + mFNDSF_0245 + mFNDSF_0250 + mFNDSF_0255 + mFNDSF_0260);
			// The adjustment rows follow the same three-step split as the income rows.
			long mFNDSF_0075 = setLong("mFNDSF_0075", getLong("mF1040_0623") + getLong("mF1040_0702") + getLong("mF1040_0705"));
			long mFNDSF_0270 = getLong("mFNDSF_0270");
			long mFNDSF_0170 = setLong("mFNDSF_0170", mFNDSF_0075 - mFNDSF_0270);
			long mFNDSF_0080 = setLong("mFNDSF_0080", getLong("mF1040_0637"));
			long mFNDSF_0275 = getLong("mFNDSF_0275");
			long mFNDSF_0175 = setLong("mFNDSF_0175", mFNDSF_0080 - mFNDSF_0275);
			long mFNDSF_0085 = setLong("mFNDSF_0085", getLong("mF1040_0640") + getLong("mF1040_0645") + getLong("mF1040_0650"));
			long mFNDSF_0280 = getLong("mFNDSF_0280");
			long mFNDSF_0180 = setLong("mFNDSF_0180", mFNDSF_0085 - mFNDSF_0280);
			long mFNDSF_0090 = setLong("mFNDSF_0090", getLong("mF1040_0700"));
			long mFNDSF_0285 = getLong("mFNDSF_0285");
			long mFNDSF_0185 = setLong("mFNDSF_0185", mFNDSF_0090 - mFNDSF_0285);
			long mFNDSF_0095 = setLong("mFNDSF_0095", getLong("mF1040_0624") + getLong("mF1040_0635") + getLong("mF1040_0680") + getLong("mF1040_0697"));
			long mFNDSF_0290 = getLong("mFNDSF_0290");
			long mFNDSF_0190 = setLong("mFNDSF_0190", mFNDSF_0095 - mFNDSF_0290);
			long mFNDSF_0100 = setLong("mFNDSF_0100", mFNDSF_0075 + mFNDSF_0080 + mFNDSF_0085 + mFNDSF_0090 + mFNDSF_0095);
			long mFNDSF_0195 = setLong("mFNDSF_0195", mFNDSF_0170 + mFNDSF_0175 + mFNDSF_0180 + mFNDSF_0185 + mFNDSF_0190);
			long mFNDSF_0295 = setLong("mFNDSF_0295", mFNDSF_0270 + mFNDSF_0275 + mFNDSF_0280 + mFNDSF_0285 + mFNDSF_0290);
			// Income minus adjustments is taken in the total column and in each split column.
			long mFNDSF_0105 = setLong("mFNDSF_0105", mFNDSF_0070 - mFNDSF_0100);
			long mFNDSF_0200 = setLong("mFNDSF_0200", mFNDSF_0165 - mFNDSF_0195);
			long mFNDSF_0300 = setLong("mFNDSF_0300", mFNDSF_0265 - mFNDSF_0295);
			// Each column's share of the total is a whole-number percent computed in float. For
			// example, 30000 out of 40000 stores 75.
			long mFNDSF_0205 = setLong("mFNDSF_0205", mFNDSF_0200 * 100f / mFNDSF_0105);
			long mFNDSF_0305 = setLong("mFNDSF_0305", mFNDSF_0300 * 100f / mFNDSF_0105);
			long mFNDSF_0110 = setLong("mFNDSF_0110", getLong("mF1040_0789"));
			long mFNDSF_0310 = getLong("mFNDSF_0310");
			long mFNDSF_0210 = setLong("mFNDSF_0210", mFNDSF_0110 - mFNDSF_0310);
			long mFNDSF_0115 = setLong("mFNDSF_0115", getLong("mF1040_0810"));
			long mFNDSF_0315 = getLong("mFNDSF_0315");
			long mFNDSF_0215 = setLong("mFNDSF_0215", mFNDSF_0115 - mFNDSF_0315);
			// Both deduction rows are subtracted in each column, so the three results keep the
			// same total-equals-sum relation.
			long mFNDSF_0120 = setLong("mFNDSF_0120", mFNDSF_0105 - mFNDSF_0110 - mFNDSF_0115);
			long mFNDSF_0220 = setLong("mFNDSF_0220", mFNDSF_0200 - mFNDSF_0210 - mFNDSF_0215);
			long mFNDSF_0320 = setLong("mFNDSF_0320", mFNDSF_0300 - mFNDSF_0310 - mFNDSF_0315);
			long mFNDSF_0325 = setLong("mFNDSF_0325", mFNDSF_0220);
			long mFNDSF_0405 = setLong("mFNDSF_0405", mFNDSF_0320);
			// The first column adds two Form 4972 fields, and the second column adds their
			// S-suffixed counterparts, along with one entered amount each.
			long mFNDSF_0330 = setLong("mFNDSF_0330", getLong("mF4972_0210")+getLong("mF4972_0240"));
			long mFNDSF_0410 = setLong("mFNDSF_0410", getLong("mF4972S_0210")+getLong("mF4972S_0240"));
			long mFNDSF_0335 = getLong("mFNDSF_0335");
			long mFNDSF_0415 = getLong("mFNDSF_0415");
			long mFNDSF_0340 = setLong("mFNDSF_0340", mFNDSF_0325 + mFNDSF_0330 + mFNDSF_0335);
			long mFNDSF_0420 = setLong("mFNDSF_0420", mFNDSF_0405 + mFNDSF_0410 + mFNDSF_0415);
			long mFNDSF_0345 = getLong("mFNDSF_0345");
			long mFNDSF_0425 = getLong("mFNDSF_0425");
			long mFNDSF_0350 = getLong("mFNDSF_0350");
			long mFNDSF_0430 = getLong("mFNDSF_0430");
			long mFNDSF_0355 = getLong("mFNDSF_0355");
			long mFNDSF_0435 = getLong("mFNDSF_0435");
			long mFNDSF_0360 = getLong("mFNDSF_0360");
			long mFNDSF_0440 = getLong("mFNDSF_0440");
			long mFNDSF_0365 = getLong("mFNDSF_0365");
			long mFNDSF_0445 = getLong("mFNDSF_0445");
			long mFNDSF_0370 = getLong("mFNDSF_0370");
			long mFNDSF_0450 = getLong("mFNDSF_0450");
			long mFNDSF_0375 = getLong("mFNDSF_0375");
			long mFNDSF_0455 = getLong("mFNDSF_0455");
			long mFNDSF_0380 = getLong("mFNDSF_0380");
			long mFNDSF_0460 = getLong("mFNDSF_0460");
			long mFNDSF_0385 = getLong("mFNDSF_0385");
			long mFNDSF_0465 = getLong("mFNDSF_0465");
			// Nine entered subtraction lines are removed from each column.
			long mFNDSF_0390 = setLong("mFNDSF_0390", mFNDSF_0340 - mFNDSF_0345 - mFNDSF_0350 - mFNDSF_0355 - mFNDSF_0360 - mFNDSF_0365 - mFNDSF_0370 - mFNDSF_0375 - mFNDSF_0380 - mFNDSF_0385);
			long mFNDSF_0470 = setLong("mFNDSF_0470", mFNDSF_0420 - mFNDSF_0425 - mFNDSF_0430 - mFNDSF_0435 - mFNDSF_0440 - mFNDSF_0445 - mFNDSF_0450 - mFNDSF_0455 - mFNDSF_0460 - mFNDSF_0465);
			long mFNDSF_0475 = setLong("mFNDSF_0475", mFNDSF_0390 + mFNDSF_0470);
			// Tax is computed once on the combined amount of both columns, passing 2 as the first
			// argument.
			long mFNDSF_0480 = setLong("mFNDSF_0480", NorthDakotaReturn.CalcTax(2, mFNDSF_0475));
			// The shares are stored as whole percents before multiplying. For example, 60000 and
			// 40000 give 60 and 40, and a tax of 3000 becomes 1800 and 1200. Because the percents
			// are rounded first, the two parts need not add back to the exact tax.
			long mFNDSF_0395 = setLong("mFNDSF_0395", 100f * mFNDSF_0390 / mFNDSF_0475);
			long mFNDSF_0485 = setLong("mFNDSF_0485", 100f * mFNDSF_0470 / mFNDSF_0475);
			long mFNDSF_0400 = setLong("mFNDSF_0400", mFNDSF_0480 * mFNDSF_0395 / 100f);
			long mFNDSF_0490 = setLong("mFNDSF_0490", mFNDSF_0480 * mFNDSF_0485 / 100f);
			// The schedule is flagged for output when either column's tax share is positive.
			setBoolean("PND1SCHD", (mFNDSF_0400 <= 0 && mFNDSF_0490 <= 0) ? false : true);
			setLong("mFND01_0425", mFNDSF_0400);
		}
	}

}
