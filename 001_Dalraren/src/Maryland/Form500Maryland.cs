using Dalraren;

namespace Dalraren.Maryland
{
	public class Form500Maryland : Dalraren.@base.TaxCalculation
	{
		
		
		
		public override void  docalc()
		{
			addTitle("Form 500 Maryland");
			setBoolean("rbFMDC500", true);
			
            // Selecting Form 500 clears the Form 510 selection and its print flag, so only one of
            // the two is kept.
            setBoolean("PMDC5", true); // print Maryland Form 500
			
            // part 1
			// reset 510
            setBoolean("rbFMDC510", false);
            setBoolean("PMDC0", false); // print Maryland Form 510
			
			// form 8453
            setBoolean("PMD5A", true);
			// Form 8453 gets fixed state, form and entity codes, and STSV is blanked.
			setString("sF8453_STGC", "MDST");
			setString("sF8453_STST", "MD500");
			setString("sF8453_STCA", "CORP");
			setString("sF8453_STSV", "");
			
			// 1 federal taxable income before NOL
            long fMDC5_Line_1 = setLong("mFMDC5_0380", getLong("mF1120_0530"));

            // 2 additions
            long fMDC5_Line_2 = getLong("mFMDC5_0400");
            long fMDC5_Line_3 = getLong("mFMDC5_0420");
            long fMDC5_Line_4 = getLong("mFMDC5_0440");
            long fMDC5_Line_5 = getLong("mFMDC5_0460");
            long fMDC5_Line_6 = getLong("mFMDC5_0465");
            long fMDC5_Line_7 = getLong("mFMDC5_0470");
            long fMDC5_Line_8 = setLong("mFMDC5_0480", getLongTotal("mFMDC5_", "0501,0503,0505,0507"));
            long fMDC5_Line_9 = setLong("mFMDC5_0520", fMDC5_Line_2 + fMDC5_Line_3 + fMDC5_Line_4 + fMDC5_Line_5 + fMDC5_Line_6 + fMDC5_Line_7
                    + fMDC5_Line_8);

            // 10 add lines 1 and 9
            long fMDC5_Line_10 = setLong("mFMDC5_0540", fMDC5_Line_1 + fMDC5_Line_9);

            // 11 subtractions
            long fMDC5_Line_11 = getLong("mFMDC5_0560");
            long fMDC5_Line_12 = getLong("mFMDC5_0580");
            long fMDC5_Line_13 = getLong("mFMDC5_0600");
            long fMDC5_Line_14 = getLong("mFMDC5_0620");
            long fMDC5_Line_15 = setLong("mFMDC5_0660", getLongTotal("mFMDC5_", "0641,0643,0645,0647"));
            long fMDC5_Line_16 = setLong("mFMDC5_0680", fMDC5_Line_11 + fMDC5_Line_12 + fMDC5_Line_13 +
                    fMDC5_Line_14 + fMDC5_Line_15);

            // 17 subtract 16 from 10
            long fMDC5_Line_17 = setLong("mFMDC5_0700", fMDC5_Line_10 - fMDC5_Line_16);

            // md nod
            if (this.B("rbFMDC500DM"))
            {
                // Form500Modifications runs only when rbFMDC500DM is set; otherwise its print flag
                // PMDDM is cleared.
                this.CallSub(new Form500Modifications());
            }
            else
            {
                setBoolean("PMDDM", false);
            }

            double fMDC5_Line_19;
            double fMD504_Line_21;
            long fMDC5_Line_20;
            long fMDC5_Line_21;

            if (B("rbFMD5A"))
            {

                // F50411
                long fMD5A_Line_11a7 = nsetLong("mFMD5A_1182", getLong("mF1120_0230"));
                long fMD5A_Line_11a8 = nsetLong("mFMD5A_1181", fMD5A_Line_11a7);
                long fMD5A_Line_22a7 = nsetLong("mFMD5A_1202", getLong("mF1120_0240"));
                long fMD5A_Line_22a8 = nsetLong("mFMD5A_1201", fMD5A_Line_22a7);
                long fMD5A_Line_33a7 = nsetLong("mFMD5A_1222", getLong("mF1120_0250"));
                long fMD5A_Line_33a8 = nsetLong("mFMD5A_1221", fMD5A_Line_33a7);
                long fMD5A_Line_44a7 = nsetLong("mFMD5A_1242", getLong("mF1120_0260"));
                long fMD5A_Line_44a8 = nsetLong("mFMD5A_1241", fMD5A_Line_44a7);
                long fMD5A_Line_55a7 = nsetLong("mFMD5A_1262", getLong("mF1120_0270"));
                long fMD5A_Line_55a8 = nsetLong("mFMD5A_1261", fMD5A_Line_55a7);
                long fMD5A_Line_66a7 = nsetLong("mFMD5A_1282", getLong("mF1120_0280") + getLong("mF1120_0290"));
                long fMD5A_Line_66a8 = nsetLong("mFMD5A_1281", fMD5A_Line_66a7);
                long fMD5A_Line_77a7 = nsetLong("mFMD5A_1302", getLong("mF1120_0300"));
                long fMD5A_Line_77a8 = nsetLong("mFMD5A_1301", fMD5A_Line_77a7);
                long fMD5A_Line_88a8 = nsetLong("mFMD5A_1321", fMD5A_Line_11a8 + fMD5A_Line_22a8 + fMD5A_Line_33a8 + fMD5A_Line_44a8 + fMD5A_Line_55a8 + fMD5A_Line_66a8
                        + fMD5A_Line_77a8); // column B
                long fMD5A_Line_88a7 = nsetLong("mFMD5A_1322", fMD5A_Line_11a7 + fMD5A_Line_22a7 + fMD5A_Line_33a7 + fMD5A_Line_44a7 + fMD5A_Line_55a7 + fMD5A_Line_66a7
                        + fMD5A_Line_77a7); // column A
                double fMD5A_Line_9a = nsetDouble("fFMD5A_1323", fMD5A_Line_88a7 != 0 ? (double)fMD5A_Line_88a8 / fMD5A_Line_88a7 : 1.0);
                double fMD5A_Line_9a1 = nsetDouble("fFMD5A_1341", fMD5A_Line_9a);
                long fMD5A_Line_10a7 = nsetLong("mFMD5A_1362", getLong("mF1120_1110"));
                long fMD5A_Line_10a8 = setLong("mFMD5A_1361", fMD5A_Line_10a7);
                // These four column A amounts come through nErrGetLong from the schedule's own
                // fields rather than from F1120.
                long fMD5A_Line_11a7x = nErrGetLong("mFMD5A_1382"); // schA line 9
                long fMD5A_Line_11a8x = nsetLong("mFMD5A_1381", fMD5A_Line_11a7x);
                long fMD5A_Line_22a7x = nErrGetLong("mFMD5A_1402"); // schA line 16c
                long fMD5A_Line_22a8x = nsetLong("mFMD5A_1401", fMD5A_Line_22a7x);
                long fMD5A_Line_55a7x = nsetLong("mFMD5A_1422", getLong("mF1120_3750"));
                long fMD5A_Line_55a8x = nsetLong("mFMD5A_1421", fMD5A_Line_55a7x);
                long fMD5A_Line_66a7x = nErrGetLong("mFMD5A_1442"); // schA line 8b
                long fMD5A_Line_66a8x = nsetLong("mFMD5A_1441", fMD5A_Line_66a7x);
                long fMD5A_Line_77a7x = nErrGetLong("mFMD5A_1462"); // schA line 18a
                long fMD5A_Line_77a8x = nsetLong("mFMD5A_1461", fMD5A_Line_77a7x);
                long fMD5A_Line_88a8x = nsetLong("mFMD5A_1481", fMD5A_Line_10a8 + fMD5A_Line_11a8x
                        + fMD5A_Line_22a8x + fMD5A_Line_55a8x
                        + fMD5A_Line_66a8x
                        + fMD5A_Line_77a8x
                        );
                long fMD5A_Line_88a7x = nsetLong("mFMD5A_1482", fMD5A_Line_10a7 + fMD5A_Line_11a7x
                        + fMD5A_Line_22a7x + fMD5A_Line_55a7x
                        + fMD5A_Line_66a7x
                        + fMD5A_Line_77a7x
                        );
                double fMD5A_Line_9b = nsetDouble("fFMD5A_1483", fMD5A_Line_88a7x != 0 ? (double)fMD5A_Line_88a8x / fMD5A_Line_88a7x : 1.0);
                long fMD5A_Line_11a7y = nsetLong("mFMD5A_1502", getLong("mF1120_0320"));
                long fMD5A_Line_11a8y = nsetLong("mFMD5A_1501", fMD5A_Line_11a7y);
                long fMD5A_Line_22a7y = nsetLong("mFMD5A_1522", getLong("mF1120_0330"));
                long fMD5A_Line_22a8y = nsetLong("mFMD5A_1521", fMD5A_Line_22a7y);
                long fMD5A_Line_88a8y = nsetLong("mFMD5A_1541", fMD5A_Line_11a8y + fMD5A_Line_22a8y);
                long fMD5A_Line_88a7y = nsetLong("mFMD5A_1542", fMD5A_Line_11a7y + fMD5A_Line_22a7y);
                double fMD5A_Line_9c = nsetDouble("fFMD5A_1543", fMD5A_Line_88a7y != 0 ? (double)fMD5A_Line_88a8y / fMD5A_Line_88a7y : 1.0);
                // 9a is counted twice (9a1 is its copy), so dividing by 4 weights it double. For
                // example, 0.5, 0.5, 0.2 and 0.3 sum to 1.5 and give 0.375. A result above 1 is
                // cut to 1.
                double fMD5A_Line_19x = nsetDouble("fFMD5A_1561", fMD5A_Line_9a
                        + fMD5A_Line_9a1
                        + fMD5A_Line_9b + fMD5A_Line_9c);
                fMDC5_Line_19 = fMD5A_Line_19x / 4;
                if (fMDC5_Line_19 > 1)
                {
                    fMDC5_Line_19 = 1;
                }

            } // rbFMD5A
            else
            {
                // F50411
                long fMD5A_Line_11a7 = setLong("mFMD5A_1182", 0);
                // Without Schedule A, every computed schedule field is set to zero and the four
                // schedule-entered amounts are left as stored. The factor becomes 1.0, which takes
                // the unapportioned path.
                long fMD5A_Line_11a8 = setLong("mFMD5A_1181", 0);
                long fMD5A_Line_22a7 = setLong("mFMD5A_1202", 0);
                long fMD5A_Line_22a8 = setLong("mFMD5A_1201", 0);
                long fMD5A_Line_33a7 = setLong("mFMD5A_1222", 0);
                long fMD5A_Line_33a8 = setLong("mFMD5A_1221", 0);
                long fMD5A_Line_44a7 = setLong("mFMD5A_1242", 0);
                long fMD5A_Line_44a8 = setLong("mFMD5A_1241", 0);
                long fMD5A_Line_55a7 = setLong("mFMD5A_1262", 0);
                long fMD5A_Line_55a8 = setLong("mFMD5A_1261", 0);
                long fMD5A_Line_66a7 = setLong("mFMD5A_1282", 0);
                long fMD5A_Line_66a8 = setLong("mFMD5A_1281", 0);
                long fMD5A_Line_77a7 = setLong("mFMD5A_1302", 0);
                long fMD5A_Line_77a8 = setLong("mFMD5A_1301", 0);
                long fMD5A_Line_88a8 = setLong("mFMD5A_1321", 0); // column B
                long fMD5A_Line_88a7 = setLong("mFMD5A_1322", 0); // column A
                double fMD5A_Line_9a = setDouble("fFMD5A_1323", 0);
                double fMD5A_Line_9a1 = setDouble("fFMD5A_1341", 0);
                long fMD5A_Line_10a7 = setLong("mFMD5A_1362", 0);
                long fMD5A_Line_10a8 = setLong("mFMD5A_1361", 0);
                long fMD5A_Line_11a7x = getLong("mFMD5A_1382"); // schA line 9
                long fMD5A_Line_11a8x = setLong("mFMD5A_1381", 0);
                long fMD5A_Line_22a7x = getLong("mFMD5A_1402"); // schA line 16c
                long fMD5A_Line_22a8x = setLong("mFMD5A_1401", 0);
                long fMD5A_Line_55a7x = setLong("mFMD5A_1422", 0);
                long fMD5A_Line_55a8x = setLong("mFMD5A_1421", 0);
                long fMD5A_Line_66a7x = getLong("mFMD5A_1442"); // schA line 8b
                long fMD5A_Line_66a8x = setLong("mFMD5A_1441", 0);
                long fMD5A_Line_77a7x = getLong("mFMD5A_1462"); // schA line 18a
                long fMD5A_Line_77a8x = setLong("mFMD5A_1461", 0);
                long fMD5A_Line_88a8x = setLong("mFMD5A_1481", 0);
                long fMD5A_Line_88a7x = setLong("mFMD5A_1482", 0);
                double fMD5A_Line_9b = setDouble("fFMD5A_1483", 0);
                long fMD5A_Line_11a7y = setLong("mFMD5A_1502", 0);
                long fMD5A_Line_11a8y = setLong("mFMD5A_1501", 0);
                long fMD5A_Line_22a7y = setLong("mFMD5A_1522", 0);
                long fMD5A_Line_22a8y = setLong("mFMD5A_1521", 0);
                long fMD5A_Line_88a8y = setLong("mFMD5A_1541", 0);
                long fMD5A_Line_88a7y = setLong("mFMD5A_1542", 0);
                double fMD5A_Line_9c = setDouble("fFMD5A_1543", 0);
                double fMD5A_Line_19x = setDouble("fFMD5A_1561", 0);
                fMDC5_Line_19 = 1.0;
            }

            // part 2
			// 19 apportionment
			if (fMDC5_Line_19 == 1.0)
			{
				setString("fFMD5A_1580", "");
				setString("fFMDC5_0720", "");
				fMDC5_Line_19 = getDouble("fFMD5A_1580");
				fMD504_Line_21 = getDouble("fFMDC5_0720");
				
				// 20 apportioned income
				fMDC5_Line_20 = setLong("mFMDC5_0740", 0);
				
				// 21 
				fMDC5_Line_21 = nsetLong("mFMDC5_0760", fMDC5_Line_17);
			}
			else
			{
				
				fMDC5_Line_19 = setDouble("fFMD5A_1580", fMDC5_Line_19);
				// line 4 number
				fMD504_Line_21 = setDouble("fFMDC5_0720", fMDC5_Line_19);
				
				// 20
				fMDC5_Line_20 = setLong("mFMDC5_0740", fMDC5_Line_17 * fMD504_Line_21);

				// 21
				fMDC5_Line_21 = nsetLong("mFMDC5_0760", fMDC5_Line_20);
			} // fMDC5_Line_19!=1

			// 22
			long fMDC5_Line_22 = nsetLong("mFMDC5_0780", fMDC5_Line_21 * 0.0825);
			
			//
			// part 3 modifications
			//
			// 23
			long fMDC5_Line_23 = getLong("mFMDC5_0800");
			
			// 24
            long fMDC5_Line_24 = getLong("mFMDC5_0820");
			
			// 25
			long fMDC5_Line_25 = setLong("mFMDC5_0840", !this.B("PMD50") ? 0 : getLong("mFMD50_1430"));

			// 26
			long fMDC5_Line_26 = setLong("mFMDC5_0845", !this.B("PMD50") ? 0 : getLong("mFMD50_1530"));
			
			// 27
			long fMDC5_Line_27 = getLong("mFMDC5_0880");
			
			// 27a and b
			long fMDC5_Line_27a = getLong("mFMDC5_0885");
			
			// 28
            long fMDC5_Line_28 = setLong("mFMDC5_0900", fMDC5_Line_23 + fMDC5_Line_24 + fMDC5_Line_25 + fMDC5_Line_26 + fMDC5_Line_27
                    + fMDC5_Line_27a); // add totals
			
			
			
			//
			// line 29
			//
            if (B("rbFMDC500UP"))
            {
                // Form500UpTax runs through CallSub only when rbFMDC500UP is set; otherwise PMD5U
                // is cleared.
                CallSub(new Form500UpTax());
            }
            else
            {
                setBoolean("PMD5U", false);
            }

			long fMDC5_Line_29a = this.B("PMD5U") ? getLong("mFMD5U_8240") : 0;
			long fMDC5_Line_29b = setLong("mFMDC5_0960", fMDC5_Line_29a);
			
			// 31
			long fMDC5_Line_31 = nsetLong("mFMDC5_1000", fMDC5_Line_29b + getLong("mFMDC5_0980"));
			
			// 33
			long fMDC5_Line_33 = getLong("mFMDC5_1040");
			
			if ((fMDC5_Line_22 + fMDC5_Line_31) > fMDC5_Line_28)
			{
				long fMDC5_Line_32 = nsetLong("mFMDC5_0920", fMDC5_Line_22 - fMDC5_Line_28);
				long fMDC5_Line_34 = nsetLong("mFMDC5_0940", 0);
				long fMDC5_Line_35a = nsetLong("mFMDC5_1020", fMDC5_Line_32 + fMDC5_Line_31);
				
				long fMDC5_Line_36a = setLong("mFMDC5_1060", 0);
			}
			else
			{
				long fMDC5_Line_32 = nsetLong("mFMDC5_0920", 0);
				long fMDC5_Line_34 = nsetLong("mFMDC5_0940", fMDC5_Line_28 - fMDC5_Line_22);
				long fMDC5_Line_35a = nsetLong("mFMDC5_1020", 0);
				
				// Refund or carry amount: line 34 minus line 31 and line 33.
				long fMDC5_Line_36a = setLong("mFMDC5_1060", fMDC5_Line_34 - fMDC5_Line_31
                        - fMDC5_Line_33);

				
				
			}
			
			return ;
		}
	}
}
