using Dalraren;
using System;

namespace Dalraren.Maryland
{
	public class Form500CRMaryland : Dalraren.@base.TaxCalculation
	{
	
		
		public override void  docalc()
		{
            // fill in blank fields
            if (!this.B("rbFMD50_2009"))
			{
                // This runs only while rbFMD50_2009 is unset. Setting that flag afterwards means
                // the clearing happens once, so later runs keep user entries. The exclusive bound
                // covers mFMD50_1000 through mFMD50_1998, which includes every field from 1021 on
                // that this method reads or writes.
                for (int i = 1000; i < 1999; i++)
                {
                    setString("mFMD50_" + i, "");
                }

                setBoolean("rbFMD50_2009", true);
			}
			
			addTitle("Form 500CR");
			
			// The name is the two F1040 fields joined by one space, and the SSN is copied from
			// ssnF1040_0010.
			setString("sFMD50_0020L50", getString("rF1040_9000") + " " + getString("rF1040_9020"));
			setString("ssnFMD50_0030", getString("ssnF1040_0010"));
			setBoolean("rbFMD500CR", true);
			
			long fMD50_Line_1a = getLong("mFMD50_0110");
			long fMD50_Line_1b = getLong("mFMD50_0120");
			long fMD50_Line_1c = getLong("mFMD50_0130");
            // Each subtotal follows one pattern: setLong stores the sum, and its return value is
            // kept so later lines use it without rereading the field.
            long fMD50_Line_Age65_2 = setLong("mFMD50_0140", fMD50_Line_1a + fMD50_Line_1b + fMD50_Line_1c);

            long fMD50_Line_3 = getLong("mFMD50_0160");

            long fMD50_Line_1 = getLong("mFMD50_0200");
            long fMD50_Line_2 = getLong("mFMD50_0210");
            long fMD50_Line_3a = getLong("mFMD50_0220");
            long fMD50_Line_4 = setLong("mFMD50_0230", fMD50_Line_1 + fMD50_Line_2 + fMD50_Line_3a);

            long fMD50_Line_5 = getLong("mFMD50_0250");
            long fMD50_Line_Blind_6 = setLong("mFMD50_0260", fMD50_Line_Age65_2 + fMD50_Line_3 + fMD50_Line_4 + fMD50_Line_5);

            long fMD50_Line_7a = getLong("mFMD50_0300");
            long fMD50_Line_7b = getLong("mFMD50_0310");
            long fMD50_Line_7c = getLong("mFMD50_0320");
            long fMD50_Line_7d = setLong("mFMD50_0330", fMD50_Line_7a + fMD50_Line_7b + fMD50_Line_7c);

            long fMD50_Line_8a = getLong("mFMD50_0360");
            long fMD50_Line_8b = getLong("mFMD50_0370");
            long fMD50_Line_8c = setLong("mFMD50_0380", fMD50_Line_8a + fMD50_Line_8b);

            long fMD50_Line_9 = setLong("mFMD50_0390", fMD50_Line_7d + fMD50_Line_8c);

            long fMD50_Line_10 = getLong("mFMD50_0430");
            long fMD50_Line_11 = getLong("mFMD50_0440");
            long fMD50_Line_12 = setLong("mFMD50_0450", fMD50_Line_10 + fMD50_Line_11);

            long fMD50_Line_13a = getLong("mFMD50_0460");
            long fMD50_Line_13b = getLong("mFMD50_0470");
            long fMD50_Line_13c = setLong("mFMD50_0480", fMD50_Line_13a + fMD50_Line_13b);

            long fMD50_Line_14 = setLong("mFMD50_0490", fMD50_Line_12 + fMD50_Line_13c);

            long fMD50_Line_15a = getLong("mFMD50_0500");
            // The count is multiplied by 1000 and then limited by 15b2. For example, a 15a of 3
            // gives 3,000, and a 15b2 of 2,500 makes 15b 2,500.
            long fMD50_Line_15b1 = setLong("mFMD50_0510", fMD50_Line_15a * 1000);
            long fMD50_Line_15b2 = getLong("mFMD50_0520");
            long fMD50_Line_15b = setLong("mFMD50_0530", System.Math.Min(fMD50_Line_15b1, fMD50_Line_15b2));

            long fMD50_Line_15c1 = getLong("mFMD50_0540");
            // This has the same shape as 15b, but at 1500 per unit.
            long fMD50_Line_15c2 = setLong("mFMD50_0550", fMD50_Line_15c1 * 1500);
            long fMD50_Line_15c3 = getLong("mFMD50_0560");
            long fMD50_Line_15c = setLong("mFMD50_0570", System.Math.Min(fMD50_Line_15c2, fMD50_Line_15c3));

            long fMD50_Line_15d = setLong("mFMD50_0580", fMD50_Line_15b + fMD50_Line_15c);
            // The combined 15b plus 15c is capped at 1,000,000 before it is halved on 15f. For
            // example, 1,400,000 becomes 1,000,000 and then 500,000, and 15g is added to give 15h.
            long fMD50_Line_15e = setLong("mFMD50_0590", System.Math.Min(fMD50_Line_15d, 1000000));

            long fMD50_Line_15f = setLong("mFMD50_0600", fMD50_Line_15e * 0.5);
            long fMD50_Line_15g = getLong("mFMD50_0610");
            long fMD50_Line_15h = setLong("mFMD50_0620", fMD50_Line_15f + fMD50_Line_15g);

            long fMD50_Line_TotalIntAmt17 = getLong("mFMD50_0630");
            // Half of the total is capped at 125000. For example, 300,000 halves to 150,000 and is
            // cut to 125,000.
            long fMD50_Line_DedMaxAmt18 = setLong("mFMD50_0640", fMD50_Line_TotalIntAmt17 * 0.5);
            long fMD50_Line_AllWedMaxAmt19 = setLong("mFMD50_0650", System.Math.Min(fMD50_Line_DedMaxAmt18, 125000));

            long fMD50_Line_20a = getLong("mFMD50_0660");
            long fMD50_Line_20b = getLong("mFMD50_0670");
            long fMD50_Line_20c = setLong("mFMD50_0680", fMD50_Line_20a + fMD50_Line_20b);
            long fMD50_Line_21a = getLong("mFMD50_0710");
            long fMD50_Line_21b = getLong("mFMD50_0720");
            long fMD50_Line_21c = setLong("mFMD50_0730", fMD50_Line_21a + fMD50_Line_21b);
            long fMD50_Livin_22a = getLong("mFMD50_0740");
            long fMD50_Livin_22b = setLong("mFMD50_0741", fMD50_Livin_22a * 1500);
            long fMD50_Livin_22c = getLong("mFMD50_0742");
            long fMD50_Livin_22d = setLong("mFMD50_0743", System.Math.Min(fMD50_Livin_22b, fMD50_Livin_22c));
            long fMD50_Livin_23a = getLong("mFMD50_0750");
            long fMD50_Livin_23b = setLong("mFMD50_0770", getLong("mFMD50_0760") * 100);
            long fMD50_Livin_23c = setLong("mFMD50_0780", System.Math.Min(fMD50_Livin_23a, fMD50_Livin_23b));
            long fMD50_Livin_24 = setLong("mFMD50_0790", System.Math.Min(fMD50_Livin_23c, 5000));

            long fMD50_BlindInst_25a = getLong("mFMD50_0820");
            long fMD50_BlindInst_25b = getLong("mFMD50_0830");
            long fMD50_BlindInst_25c = getLong("mFMD50_0840");
            long fMD50_BlindInst_25d = setLong("mFMD50_0850", fMD50_BlindInst_25b + fMD50_BlindInst_25c);
            long fMD50_BlindInst_25e = getLong("mFMD50_0860");
            long fMD50_BlindInst_25f = setLong("mFMD50_0861", fMD50_BlindInst_25e * .5f);
            long fMD50_BlindInst_25g = setLong("mFMD50_0863", !this.B("rbF1040") && !this.B("rbF1040A") && !this.B("rbF1040EZ") ? 250000 : 250000);
            long fMD50_BlindInst_25h = setLong("mFMD50_0865", System.Math.Min(fMD50_BlindInst_25f, fMD50_BlindInst_25g));

            long fMD50_BlindInst_25i = getLong("mFMD50_0867");
            long fMD50_BlindInst_25j = setLong("mFMD50_0869", fMD50_BlindInst_25h - fMD50_BlindInst_25i);

            long fMD50_TuitionInt_26a = getLong("mFMD50_0890");
            // Half of 26a is limited by 50 times the count in mFMD50_0920. For example, 4,000
            // becomes 2,000, and a count of 30 gives 1,500, so 26e is 1,500.
            long fMD50_TuitionInt_26b = setLong("mFMD50_0900", fMD50_TuitionInt_26a * .5f);
            long fMD50_TuitionInt_26c = getLong("mFMD50_0910");
            long fMD50_TuitionInt_26d = setLong("mFMD50_0930", 50 * getLong("mFMD50_0920"));
            long fMD50_TuitionInt_26e = setLong("mFMD50_0940", System.Math.Min(fMD50_TuitionInt_26b, fMD50_TuitionInt_26d));

            // Two bases are multiplied by 0.0085 and 0.005, added, and limited by mFMD50_1026. For
            // example, 100,000 and 200,000 give 850 and 1,000, so the result is 1,850 unless 1026
            // is lower.
            long fMD50_GNetIncCreditBase4 = setLong("mFMD50_1022", getLong("mFMD50_1021") * .0085);

            long fMD50_GNetIncCreditBase3 = setLong("mFMD50_1024", getLong("mFMD50_1023") * .005);

            long fMD50_GNetIncCreditBase5 = setLong("mFMD50_1025", fMD50_GNetIncCreditBase4 + fMD50_GNetIncCreditBase3);

            long fMD50_GNetIncCreditAmtLess2 = setLong("mFMD50_1027", System.Math.Min(fMD50_GNetIncCreditBase5, getLong("mFMD50_1026")));

            long fMD50_680_NetAdgAmt29 = setLong("mFMD50_1040", getLong("mFMD50_1030") * 3);

            long fMD50_Sch2_7f = getLong("mFMD50_1050"); //F58002 features MDAdjTotInc_7f
            long fMD50_Sch2_4d = getLong("mFMD50_1060"); //AGI_4D
            // In this chain, differences are stored with nsetLong, while copies and minimums use
            // setLong.
            long fMD50_Sch2_Line_17 = nsetLong("mFMD50_1061", fMD50_Sch2_7f - fMD50_Sch2_4d);
            long fMD50_Sch2_Line_18 = getLong("mFMD50_1062"); //F5802 features MDTaxAdjAmt_18
            long fMD50_Line_30 = getLong("mFMD50_1063"); //F58002 features MDAdjAmt_30
            long fMD50_Line_30x = getLong("mFMD50_1064"); //F58002 features MDTotalTaxes_25
            long fMD50_Line_30y = getLong("mFMD50_1065"); //F58002 features MDTotalTaxes_24
            long fMD50_Line_Sch2_19 = nsetLong("mFMD50_1066", fMD50_Line_30x - fMD50_Line_30y);
            long fMD50_Mov3Up_30 = getLong("mFMD50_1068");
            // 30x is mFMD50_1068 capped at 5,000,000, and 30z is 30x less 30y. 30g is the smaller
            // of 30z and 30y, where 30y is copied to 1072.
            long fMD50_Mov3Up_30x = setLong("mFMD50_1069", System.Math.Min(fMD50_Mov3Up_30, 5000000));
            long fMD50_Mov3Up_30y = getLong("mFMD50_1070"); //F58002 features MDTotalInc_22
            long fMD50_Mov4Up_30z = nsetLong("mFMD50_1071", fMD50_Mov3Up_30x - fMD50_Mov3Up_30y);
            long fMD50_Mov3Up_25 = setLong("mFMD50_1072", fMD50_Line_30y);
            long fMD50_Mov4Up_30g = setLong("mFMD50_1073", System.Math.Min(fMD50_Mov4Up_30z, fMD50_Mov3Up_25));
            long fMD50_Mov4Up_30h = getLong("mFMD50_1074"); //F58002 features MDTaxAmt_27
            long fMD50_Mov4Up_40 = setLong("mFMD50_1075", System.Math.Min(fMD50_Mov4Up_30h, 500000));
            long fMD50_Mov4Up_11 = getLong("mFMD50_1076"); //F58002 features MDAdjAmt_11
            long fMD50_Mov4Up_5 = nsetLong("mFMD50_1077", fMD50_Mov4Up_40 - fMD50_Mov4Up_11);
            long fMD50_Mov4Up_10x = setLong("mFMD50_1078", fMD50_Sch2_Line_18 * 10000);
            long fMD50_Mov4Up_20a = setLong("mFMD50_1079", System.Math.Min(fMD50_Mov4Up_5, fMD50_Mov4Up_10x));
            long fMD50_Mov4Up_20 = nsetLong("mFMD50_1080", fMD50_Line_30x - fMD50_Mov4Up_30g);
            long fMD50_Mov4Up_20b = setLong("mFMD50_1081", System.Math.Min(fMD50_Mov4Up_20a, fMD50_Mov4Up_20));
            long fMD50_Mov4Up_21 = nsetLong("mFMD50_1082", fMD50_Mov4Up_30z - fMD50_Mov4Up_30g);
            long fMD50_Mov4Up_30b = setLong("mFMD50_1083", fMD50_Line_Sch2_19);
            long fMD50_Mov4Up_20d = nsetLong("mFMD50_1084", fMD50_Line_30x - fMD50_Mov4Up_30g - fMD50_Mov4Up_20b);
            long fMD50_Mov4Up_20e = setLong("mFMD50_1085", System.Math.Min(fMD50_Mov4Up_30b, fMD50_Mov4Up_20d));
            long fMD50_Mov4Up_22a = nsetLong("mFMD50_1086", fMD50_Mov4Up_21 - fMD50_Mov4Up_20e);
            long fMD50_Mov4Up_23 = setLong("mFMD50_1087", fMD50_Line_30);
            long fMD50_Mov4Up_24 = nsetLong("mFMD50_1088", System.Math.Min(fMD50_Mov4Up_23 - fMD50_Mov4Up_20e, fMD50_Mov4Up_22a));
            long fMD50_Mov4Up_23a = nsetLong("mFMD50_1089", fMD50_Mov4Up_20a - fMD50_Mov4Up_20b);
            long fMD50_Mov4Up_23b = setLong("mFMD50_1090", fMD50_Line_30);
            long fMD50_Mov4Up_23c = setLong("mFMD50_1091", System.Math.Min(fMD50_Mov4Up_23a, fMD50_Mov4Up_23b));
            long fMD50_Mov4Up_23d = setLong("mFMD50_1092", fMD50_Mov4Up_30g + fMD50_Mov4Up_20e);
            long fMD50_Mov4Up_23e = setLong("mFMD50_1093", fMD50_Mov4Up_20b);
            long fMD50_Mov4Up_23f = setLong("mFMD50_1094", fMD50_Mov4Up_23d + fMD50_Mov4Up_23e);
            long fMD50_Mov4Up_25g = setLong("mFMD50_1095", fMD50_Mov4Up_24);
            long fMD50_Mov4Up_25h = setLong("mFMD50_1096", fMD50_Mov4Up_23c);
            long fMD50_Mov4Up_25i = setLong("mFMD50_1097", fMD50_Mov4Up_25g + fMD50_Mov4Up_25h);
            long fMD50_15pct_31a15 = getLong("mFMD50_1100");
            long fMD50_15pct_31a16 = getLong("mFMD50_1110");
            long fMD50_15pct_31a17 = getLong("mFMD50_1120");

            // The summary copies each part's result into its own field, and 31a adds all eighteen.
            long fMD50_1a = setLong("mFMD50_1190", fMD50_Line_Blind_6);
            long fMD50_1b = setLong("mFMD50_1200", fMD50_Line_9);
            long fMD50_2 = setLong("mFMD50_1210", fMD50_Line_14);
            long fMD50_3 = setLong("mFMD50_1220", fMD50_Line_15h);
            long fMD50_4 = setLong("mFMD50_1230", fMD50_Line_AllWedMaxAmt19);
            long fMD50_5 = setLong("mFMD50_1240", fMD50_Line_20c);
            long fMD50_6 = setLong("mFMD50_1250", fMD50_Line_21c);
            long fMD50_7 = setLong("mFMD50_1260", fMD50_Livin_22d);
            long fMD50_8 = setLong("mFMD50_1270", fMD50_Livin_24);
            long fMD50_9 = setLong("mFMD50_1280", fMD50_BlindInst_25a);
            long fMD50_10 = setLong("mFMD50_1290", fMD50_BlindInst_25d); // total 25d
            long fMD50_11 = setLong("mFMD50_1310", fMD50_TuitionInt_26e);
            long fMD50_12 = setLong("mFMD50_1320", fMD50_GNetIncCreditAmtLess2);
            long fMD50_13 = setLong("mFMD50_1340", fMD50_680_NetAdgAmt29);
            long fMD50_14 = setLong("mFMD50_1350", fMD50_Mov4Up_23f);
            long fMD50_15 = setLong("mFMD50_1360", fMD50_15pct_31a15);
            long fMD50_16 = setLong("mFMD50_1363", fMD50_15pct_31a16);
            long fMD50_17 = setLong("mFMD50_1364", fMD50_15pct_31a17);
            long fMD50_31a = setLong("mFMD50_1370", fMD50_1a + fMD50_1b + fMD50_2 + fMD50_3 + fMD50_4 + fMD50_5 + fMD50_6 +
                fMD50_7 + fMD50_8 + fMD50_9 + fMD50_10 + fMD50_11 + fMD50_12 + fMD50_13 + fMD50_14 + fMD50_15
                + fMD50_16 + fMD50_17);

            long fMD50_31b = getLong("mFMD50_1380"); // SchC 5b

            // 31c
            long fMD50_31c = setLong("mFMD50_1390", fMD50_31a + fMD50_31b);

            long fMD50_31d = getLong("mFMD50_1400");
            long fMD50_32 = setLong("mFMD50_1410", fMD50_31c - fMD50_31d);
            long fMD50_33 = getLong("mFMD50_1420");
            long fMD50_34 = setLong("mFMD50_1430", System.Math.Min(fMD50_32, fMD50_33)); // Att A, 19a, 20a, 21a, 22a and 23a

            // This is declared outside the branch so that both paths assign it before the print
            // test.
            long fMD50_41;

            if (fMD50_32 < fMD50_33)
            {

                // line 35
                long fMD50_35 = setLong("mFMD50_1440", 0);
                // line 36
                long fMD50_36 = setLong("mFMD50_1450", 0);

                // line 37
                long fMD50_37 = nsetLong("mFMD50_1460", 0);

                // line 38
                long fMD50_38 = nsetLong("mFMD50_1470", 0);

                // line 39
                long fMD50_39 = nsetLong("mFMD50_1480", 0);
                // line 40
                long fMD50_40 = getLong("mFMD50_1490");

                // line 41
                fMD50_41 = nsetLong("mFMD50_1500", 0);
            }
            else
            {

                // line 35
                long fMD50_35 = setLong("mFMD50_1440", fMD50_33);

                // line 36
                long fMD50_36 = setLong("mFMD50_1450", fMD50_9 + fMD50_11 + fMD50_13 + fMD50_14);

                // line 37
                long fMD50_37 = nsetLong("mFMD50_1460", fMD50_35 - fMD50_36);

                // line 38
                long fMD50_38 = nsetLong("mFMD50_1470", fMD50_32 - fMD50_36);

                // line 39
                long fMD50_39 = nsetLong("mFMD50_1480", fMD50_38 - fMD50_37);
                // line 40
                long fMD50_40 = getLong("mFMD50_1490");

                // line 41
                fMD50_41 = nsetLong("mFMD50_1500", fMD50_39 - fMD50_40);
            }

            long fMD50_Career = setLong("mFMD50_1510", fMD50_Mov4Up_25i);

            long fMD50_Iik = setLong("mFMD50_1520", fMD50_BlindInst_25j);

            long fMD50_42 = setLong("mFMD50_1530", fMD50_Career + fMD50_Iik);

            setBoolean(
                "PMD50",
                (fMD50_34 > 0 || fMD50_41 > 0 || fMD50_42 > 0) ? true : false); // print Maryland Form 500CR

			
			return ;
		}
	}
}
