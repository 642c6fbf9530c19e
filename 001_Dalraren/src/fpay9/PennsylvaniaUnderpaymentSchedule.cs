/*
 * Computes the Pennsylvania underpayment schedule from PA-40 figures. It fills name and SSN unless
 * they were already entered or overridden, sets a required amount, and splits it into four equal
 * installments. Each installment is compared with the payment entered for its quarter, and any
 * excess is carried into the next quarter. Penalties come from each quarter's shortfall times
 * fixed factors; their sum is written back to mFPA40_0505 and sets the PPARV print flag. The later
 * lines fill further figures from entered amounts using fixed factors.
 */
namespace Dalraren.fpay9
{
	using Dalraren.@base;
	using Dalraren.fpay9;

	public class PennsylvaniaUnderpaymentSchedule:TaxCalculation
	{
		public override void docalc()
		{
			setBoolean("rbFPAREV1630", true);
			addTitle("PA Underpayment of Estimated Tax by Individuals and Fiduciaries");
			// Name and SSN are copied only when the field is empty and not overridden, so user
			// entries survive a rerun.
			if (isNull("rFPARV_0020L35") && !isOverride("rFPARV_0020L35"))
			{
				setString("rFPARV_0020L35", getString("rF1040_0060"));
			}
			if (isNull("ssnFPARV_0015") && !isOverride("ssnFPARV_0015"))
			{
				setString("ssnFPARV_0015", getString("ssnF1040_0010"));
			}
			long line30 = setLong("mFPARV_0030", getLong("mFPA40_0415"));
			long line35 = setLong("mFPARV_0035", (float)line30 * 0.9f);
			long line40 = setLong("mFPARV_0040", getLongTotal("mFPA40_", "0425,0445,0465,0470,0475"));
			long line50 = setLong("mFPARV_0050", line30 - line40);
			long line60 = setLong("mFPARV_0060", (line50 >= 246L) ? (line35 - line40) : 0L);
			long line70 = setLong("mFPARV_0070", (float)line60 / 4f);
			long line80 = setLong("mFPARV_0080", (float)line60 / 4f);
			long line90 = setLong("mFPARV_0090", (float)line60 / 4f);
			long line100 = setLong("mFPARV_0100", (float)line60 / 4f);
			long line110 = getLong("mFPARV_0110");
			long line120 = getLong("mFPARV_0120");
			long line130 = getLong("mFPARV_0130");
			long line140 = getLong("mFPARV_0140");
			long line150 = setLong("mFPARV_0150", line110);
			// Each quarter pairs a shortage (installment minus paid) with an excess (paid minus
			// installment). The excess is added to the next quarter's payment; for example, paying
			// 300 against 200 adds 100 to quarter 2.
			long line160 = nsetLong("mFPARV_0160", line70 - line150);
			long line170 = nsetLong("mFPARV_0170", line150 - line70);
			long line180 = setLong("mFPARV_0180", line170);
			long line190 = setLong("mFPARV_0190", line120 + line180);
			long line200 = nsetLong("mFPARV_0200", line80 - line190);
			long line210 = nsetLong("mFPARV_0210", line190 - line80);
			long line220 = setLong("mFPARV_0220", line210);
			long line230 = setLong("mFPARV_0230", line130 + line220);
			long line240 = nsetLong("mFPARV_0240", line90 - line230);
			long line250 = nsetLong("mFPARV_0250", line230 - line90);
			long line260 = setLong("mFPARV_0260", line250);
			long line270 = setLong("mFPARV_0270", line140 + line260);
			long line280 = nsetLong("mFPARV_0280", line100 - line270);
			long line290 = nsetLong("mFPARV_0290", line270 - line100);
			long line300 = setLong("mFPARV_0300", line40 / 4f);
			long line310 = setLong("mFPARV_0310", line40 / 4f);
			long line320 = setLong("mFPARV_0320", line40 / 4f);
			long line330 = setLong("mFPARV_0330", line40 / 4f);
			long line340 = setLong("mFPARV_0340", line110);
			long line350 = setLong("mFPARV_0350", line120);
			long line360 = setLong("mFPARV_0360", line130);
			long line370 = setLong("mFPARV_0370", line140);
			long line380 = setLong("mFPARV_0380", line300 + line340);
			long line390 = setLong("mFPARV_0390", line310 + line350);
			long line400 = setLong("mFPARV_0400", line320 + line360);
			long line410 = setLong("mFPARV_0410", line330 + line370);
			long line420 = setLong("mFAPARV_0420", line380);
			long line430 = setLong("mFAPARV_0430", line380 + line390);
			long line440 = setLong("mFAPARV_0440", line380 + line390 + line400);
			long line450 = setLong("mFAPARV_0450", line380 + line390 + line400 + line410);
			long line460 = getLong("mFPARV_0460");
			long line470 = getLong("mFPARV_0470");
			long line480 = getLong("mFPARV_0480");
			long line490 = getLong("mFPARV_0490");
			long line500 = getLong("mFPARV_0500");
			long line510 = setLong("mFPARV_0510", line500 * 0.0307);
			long line520 = setLong("mFPARV_0520", line510 * 0.9);
			long line530 = getLong("mFPARV_0530");
			long line540 = setLong("mFPARV_0540", line530 * 0.0307);
			long line550 = setLong("mFPARV_0550", line540 * 0.9);
			long line560 = getLong("mFPARV_0560");
			long line570 = setLong("mFPARV_0570", line560 * 0.0307);
			long line580 = setLong("mFPARV_0580", line570 * 0.9);
			long line590 = getLong("mFPARV_0590");
			long line600 = setLong("mFPARV_0600", line590 * 0.0307);
			long line610 = setLong("mFPARV_0610", line600 * 0.9);
			long line620 = setLong("mFPARV_0620", 259L);
			long line630 = setLong("mFPARV_0630", 105L);
			long line640 = setLong("mFPARV_0640", line620 * 0.000137 * line160);
			long line650 = setLong("mFPARV_0650", line630 * 0.000192 * line160);
			long line660 = setLong("mFPARV_0660", 199L);
			long line670 = setLong("mFPARV_0670", 105L);
			long line680 = setLong("mFPARV_0680", line660 * 0.000137 * line200);
			long line690 = setLong("mFPARV_0690", line670 * 0.000192 * line200);
			long line700 = setLong("mFPARV_0700", 105L);
			long line710 = setLong("mFPARV_0710", 105L);
			long line720 = setLong("mFPARV_0720", line700 * 0.000137 * line240);
			long line730 = setLong("mFPARV_0730", line710 * 0.000192 * line240);
			long line740 = setLong("mFAPRV_0740", 89L);
			long line750 = setLong("mFPARV_0750", line740 * 0.000192 * line280);
			long line760 = setLong("mFPARV_0760", line640 + line680 + line720 + line750 + line650 + line690 + line730);
			setLong("mFPA40_0505", line760);
			setBoolean("PPARV", line760 > 0L);
			long line770 = getLong("mFPARV_0770");
			long line780 = setLong("mFPARV_0780", line770 * 0.6667);
			long line790 = getLong("mFPARV_0790");
			long line810;
			if (line790 > line780)
			{
				line810 = setLong("mFPARV_0810", getLong("mFPA40_0500"));
			}
			else
			{
				line810 = setLong("mFPARV_0810", 0L);
			}
		}
		public PennsylvaniaUnderpaymentSchedule()
		{
		}
	}
}
