/*
 * Computes the Utah Form 40 return from federal 1040 fields and Utah entries, in a single top-down
 * pass that writes each line into an mFUT40_ field. Preparer, ZIP, filing-status and date fields
 * are filled first. After that comes a chain of amounts in which each step reads fields written by
 * earlier steps. Optional schedules (UT40A parts 1 to 5, 40B, the other-state credit and 8453) run
 * through CallSub only when their flag is set. Otherwise their P-prefixed flag is cleared, and
 * most of them also have their result field zeroed, so the value read next is defined either way.
 * The order therefore matters: each schedule reads fields set above it and writes fields read
 * below it.
 */
using System;
using Dalraren.@base;

namespace Dalraren.futy9
{
    public class UtahForm40:TaxCalculation
    {
        public override void  docalc()
        {
            
            //set values to zero out from non-y9
            if (!B("rbFUTTC40C"))
            {
                // These are the fields UtahForm40C reads or writes, and they are reset when
                // rbFUTC40C is false. This method never invokes UtahForm40C. mFUT40_0380 is
                // written again further down, as the withholding total.
                setBoolean("rbFUT40_0315F32", false);
                setBoolean("rbFUT40_0315F33", false);
                setLong("mFUT40_0315F34", 0);
                setLong("mFUT40_0465", 0);
                setLong("mFUT40_0325F1L12", 0);
                setLong("mFUT40_0325F13L12", 0);
                setLong("mFUT40_0620", 0);
                setLong("mFUT40_0630", 0);
                setLong("mFUT40_0325F49L12", 0);
                setLong("mFUT40_0325F61L12", 0);
                setLong("mFUT40_0330F01L12", 0);
                setLong("mFUT40_0330F13L12", 0);
                setLong("mFUT40_0470", 0);
                setLong("mFUT40_0475", 0);
                setLong("mFUT40_0380", 0);
                setLong("mFUT40_0320F69L12", 0);
                setLong("mFUT40_0330F37L12", 0);
                setLong("mFUT40_0480", 0);
                nsetLong("mFUT40_0485", 0);
                setLong("mFUT40_0490", 0);
                nsetLong("mFUT40_0580", 0);
            }
            
            setString("sFUT40_0300F1L10", "9007");
            setString("sFUT40_0300F11L31", getString("rFPREP_1340"));
            setString("sFUT40_0300F42L10", nstrip(getString("telFPREP_1420")));
            setString("sFUT40_0300F52L13", getString("chFPREP_1338"));
            
            System.String zip;
            // A ZIP of 9 or 10 characters is stored with its first hyphen removed, e.g.
            // "12345-6789" becomes "123456789". Any other length is padded with zeros and cut to
            // five characters, e.g. "123" becomes "12300".
            if (getString("zipF1040_0087").Length == 9 || getString("zipF1040_0087").Length == 10)
            {
                //remove the '-' from a full zip code
                zip = getString("zipF1040_0087");
                if (zip.IndexOf('-') != -1)
                {
                    zip = zip.Substring(0, zip.IndexOf('-')) + zip.Substring(zip.IndexOf('-') + 1);
                }
                setString("zipFST_0100", zip);
            }
            else
            {
                setString("zipFST_0100", (getString("zipF1040_0087") + "00000").Substring(0, 5));
            }
            setBoolean("rbFUT40_CSFLAG", false);
            
            setString("sFUT40_0310F50L6", DATE6R(getString("dFUT40_9310F50L6")));
            setString("sFUT40_0310F56L6", DATE6R(getString("dFUT40_9310F56L6")));
            
            addTitle("Utah State Taxes");
            
            setBoolean("rbFUTTC40", true);
            
            
            //carry over filing status from the federal return
            if (!B("rbFUT40_0150CA") && !B("rbFUT40_0150CB") && !B("rbFUT40_0150CC") && !B("rbFUT40_0150CD") && !B("rbFUT40_0150CE"))
            {
                // Runs only when none of the five Utah status boxes is checked, so a status
                // already chosen for Utah is kept. Federal statuses 1, 4, 2, 3 and 5 map to Utah
                // boxes A, B, C, D and E in that order. If no federal box is set, no Utah box is
                // checked.
                if (B("rbF1040_FS1"))
                {
                    setBoolean("rbFUT40_0150CA", true);
                }
                else if (B("rbF1040_FS4"))
                {
                    setBoolean("rbFUT40_0150CB", true);
                }
                else if (B("rbF1040_FS2"))
                {
                    setBoolean("rbFUT40_0150CC", true);
                }
                else if (B("rbF1040_FS3"))
                {
                    setBoolean("rbFUT40_0150CD", true);
                }
                else if (B("rbF1040_FS5"))
                {
                    setBoolean("rbFUT40_0150CE", true);
                }
            }
            //set filing status
            System.String tmp = " ";
            // The first checked box in A-to-E order wins. If none is checked, the code stays a
            // single space.
            if (B("rbFUT40_0150CA"))
            {
                tmp = "A";
            }
            else if (B("rbFUT40_0150CB"))
            {
                tmp = "B";
            }
            else if (B("rbFUT40_0150CC"))
            {
                tmp = "C";
            }
            else if (B("rbFUT40_0150CD"))
            {
                tmp = "D";
            }
            else if (B("rbFUT40_0150CE"))
            {
                tmp = "E";
            }
            setString("sFUT40_0150C", tmp);
            
            //set radio boxes for refund delivery method
            System.String dm1 = " ";
            System.String dm2 = " ";
            if (B(""))
            {
                dm1 = "D";
            }
            else if (B(""))
            {
                dm1 = "C";
            }
            else if (B(""))
            {
                dm1 = "L";
            }
            else if (B(""))
            {
                dm1 = "R";
            }
            else if (B(""))
            {
                dm1 = "N";
            }
            setString("sFUT40_9315F24", dm1);
            if (B(""))
            {
                dm2 = "D";
            }
            else if (B(""))
            {
                dm2 = "C";
            }
            else if (B(""))
            {
                dm2 = "L";
            }
            else if (B(""))
            {
                dm2 = "R";
            }
            else if (B(""))
            {
                dm2 = "N";
            }
            setString("sFUT40_9315F26", dm2);
            
            //false out to keep opening blank
            if (!B("rbFUT40_0150CC"))
            {
                setBoolean("rbFUT40_0315F26CD", false);
                setBoolean("rbFUT40_0315F26CC", false);
                setBoolean("rbFUT40_0315F26CD", false);
                setBoolean("rbFUT40_0315F26CL", false);
                setBoolean("rbFUT40_0315F26CN", false);
                setBoolean("rbFUT40_0315F26CR", false);
            }
            
            
            
            if (B("rbF1040EZ"))
            {
                // On the 1040EZ path, a set rbF1040_0784 gives a count of 0 and an unset one gives
                // 1. On the full 1040 path, the count is 1 only when rbF1040_0160 is set.
                setLong("mFUT40_0315F13T14", B("rbF1040_0784")?0:1);
            }
            else
            {
                setLong("mFUT40_0315F13T14", B("rbF1040_0160")?1:0);
            }
            //set amount box if box is checked, otherwise zero
            if (B("rbF1040EZ"))
            {
                // This count is 1 only for federal status 2 combined with the same condition used
                // for the first count.
                setLong("mFUT40_0315F15T16", (B("rbF1040_FS2")&&!B("rbF1040_0784"))?1:0);
            }
            else
            {
                setLong("mFUT40_0315F15T16", (B("rbF1040_FS2")&&B("rbF1040_0160"))?1:0);
            }
            // Zero for 1040EZ; otherwise the sum of three federal amounts.
            setLong("mFUT40_0315F17T18", B("rbF1040EZ")?0:getLong("mF1040_0240") + getLong("mF1040_0247") + getLong("mF1040_0350"));
            // vict1 is the sum of the four 0315 lines, and 0315F19T20 comes straight from input.
            // For example, 1 + 1 + 2 + 0 gives 4. The value feeds the per-unit amount computed
            // below.
            long vict1 = setLong("mFUT40_0315F21T22", getLongTotal("mFUT40_", "0315F13T14,0315F15T16,0315F17T18,0315F19T20"));
            
            //****** Tax Section of Return ********** //
            
            long taxWithheldBase = setLong("mFUT40_0195", getLong("mF1040_0770"));
            
            //Create PUT40AP1
            if (B("rbFUTC40AP1"))
            {
                // Part 1 writes mFUT40_0570, and the else branch zeroes it, so the read that
                // follows always finds a value. The other UT40A parts use the same pattern.
                CallSub(new UtahForm40Part1Additions());
            }
            else
            {
                setBoolean("PUTC40AP1", false);
                setLong("mFUT40_0570", 0L);
            }
            
            long utPostExGain = getLong("mFUT40_0570");
            	// mFUT40_0380 is the Part 1 total plus mFUT40_0195, and mFUT40_0195 is copied from
            	// mF1040_0770.
            	long utTotWithheld = setLong("mFUT40_0380", utPostExGain + taxWithheldBase);
            	
            //Create PUT40AP2
            if (B("rbFUTC40AP2"))
            {
                CallSub(new UtahForm40Part2Deductions());
            }
            else
            {
                setBoolean("PUTC40AP2", false);
                setLong("mFUT40_0585", 0L);
            }
            
            long otherDeductions = getLong("mFUT40_0585");
            
            // mFUT40_0400 is 0380 minus the Part 2 total in 0585, e.g. 50000 + 1000 - 2000 =
            // 49000. mFUT40_0765 is 5% of that, which gives 2450 in this example.
            long utUnadjIncTax = nsetLong("mFUT40_0400", utTotWithheld - otherDeductions);
            long utGrossTax1 = setLong("mFUT40_0765", utUnadjIncTax * (0.05));
            
            
            //calc purpose of exemptionTax
            long tmp7;
            // The threshold on mFUT40_0195 depends on the Utah status: 166800 for A, 208500 for B,
            // 125100 for D, and 250200 for any other status or none. Above the threshold,
            // mFUT40_0350 is 75% of mF1040_0810. At or below it, mFUT40_0350 is vict1 times 2738,
            // e.g. 4 × 2738 = 10952.
            if (taxWithheldBase > (B("rbFUT40_0150CA") ? 166800L : B("rbFUT40_0150CB") ? 208500L : B("rbFUT40_0150CD") ? 125100L : 250200L))
            {
                tmp7 = setLong("mFUT40_0350", getLong("mF1040_0810") * (0.75));
            }
            else
            {
                tmp7 = setLong("mFUT40_0350", vict1 * 2738L);
            }
            
            //set 'dependent exemptions'
            long fut0200;
            if (B("rbF1040EZ"))
            {
                // For 1040EZ, when neither rbF1040_0770 nor rbF1040_0775 is set, the amount is a
                // fixed 5700, or 11400 for federal status 2. Otherwise it is mFWL5_0040. The full
                // 1040 path copies mF1040_0789 instead.
                fut0200 = setLong("mFUT40_0200", (!B("rbF1040_0770") && !B("rbF1040_0775")?(!B("rbF1040_FS2")?5700L:11400L):getLong("mFWL5_0040")));
            }
            else
            {
                fut0200 = setLong("mFUT40_0200", getLong("mF1040_0789"));
            }
            
            //set exemptions
            long utExemptionsSum = setLong("mFUT40_0575", tmp7 + fut0200);
            
            long fut0385;
            // The apportioned path applies only when mFUT40_0195 reaches 83400 (federal status 3)
            // or 166800 (other statuses) and rbFSCHA is set. fsch01 and fsch02 are sums of
            // Schedule A fields, and chatosec is their difference.
            if (taxWithheldBase >= (B("rbF1040_FS3")?83400L:166800L) && B("rbFSCHA"))
            {
                long fsch01 = getLongTotal("mFSCHA_", "0080,0150,0290,0380,0390,0465,0495");
                long fsch02 = getLongTotal("mFSCHA_", "0080,0207,0390");
                
                long chatosec = fsch01 - fsch02;
                
                // When chatosec is zero or negative, mFSCHA_0090 is taken in full, which also
                // keeps the division below from using a zero divisor.
                if (chatosec <= (0))
                {
                    fut0385 = setLong("mFUT40_0385", getLong("mFSCHA_0090"));
                }
                else
                {
                    long fsch03 = getLong("mFSCHA_0520");
                    
                    long tmospouse = fsch01 - fsch03;
                    
                    long tmpsectospouse = chatosec - tmospouse;
                    
                    // mFSCHA_0090 is scaled by (chatosec - (fsch01 - mFSCHA_0520)) / chatosec, and
                    // Truncate(0.5 + x) rounds half up for non-negative products. Example: fsch01
                    // = 20000, fsch02 = 4000 and 0520 = 6000 give chatosec = 16000, tmospouse =
                    // 14000 and a ratio of 2000 / 16000 = 0.125, so 8000 becomes 1000.
                    double avgtmp = (double) tmpsectospouse / (double) chatosec;
                    
                    System.Int64 temp1Fut0385 = Convert.ToInt64(System.Math.Truncate(0.5 + getLong("mFSCHA_0090") * avgtmp));
                    fut0385 = setLong("mFUT40_0385", temp1Fut0385);
                }
            }
            else
            {
                // Below the threshold, mFSCHA_0090 is taken in full when rbFSCHA is set, and 0 is
                // used otherwise.
                fut0385 = setLong("mFUT40_0385", B("rbFSCHA")?getLong("mFSCHA_0090"):0L);
            }
            
            //enter taxable income base on which UT taxes are calculated
            long fut0355 = setLong("mFUT40_0355", utExemptionsSum - fut0385);
            
            //calc UT tax
            long fut0365 = setLong("mFUT40_0365", fut0355 * (0.06));
            
            // mFUT40_0370 is 18767 for federal status 4, 25022 for status 2 or 5, and 12511
            // otherwise. mFUT40_0375 is 0400 minus that amount, and mFUT40_0555 is 1.3% of 0375.
            long fut0370 = setLong("mFUT40_0370", (long) (B("rbF1040_FS4")?18767:(B("rbF1040_FS2") || B("rbF1040_FS5"))?25022:12511));
            long fut0375 = nsetLong("mFUT40_0375", utUnadjIncTax - fut0370);
            
            long fut0555 = setLong("mFUT40_0555", fut0375 * (0.013));
            
            // mFUT40_0670 is 6% of (0575 - 0385), minus 0555.
            long fut002x = nsetLong("mFUT40_0670", fut0365 - fut0555);
            
            long fut0405 = nsetLong("mFUT40_0405", B("")?0L:utGrossTax1 - fut002x);
            
            
            //Create PUT40AP3
            if (B("rbFUTC40AP3"))
            {
                CallSub(new UtahForm40Part3NonrefundableCredits());
            }
            else
            {
                setBoolean("PUTC40AP3", false);
                setLong("mFUT40_0920", 0L);
            }
            
            long ut0920 = getLong("mFUT40_0920");
            	// mFUT40_0760 is 0405 minus the Part 3 total in 0920. UtahForm40B reads 0760 and
            	// the other-state credit reads 0405, so both must run after this step.
            	long ut0760 = nsetLong("mFUT40_0760", fut0405 - ut0920);
            	
            long fut0435;
            // With 40B, mFUT40_0435 takes 0415 as written by UtahForm40B. Without it, the 40B
            // fields are blanked or zeroed and 0435 is simply 0760.
            if (B("rbFUTTC40B"))
            {
                CallSub(new UtahForm40B());
                fut0435 = setLong("mFUT40_0435", getLong("mFUT40_0415"));
            }
            else
            {
                setBoolean("PUT40B", false);
                
                setString("fFUT40_0370", "");
                setString("mFUT40_0415", "");
                setLong("mFUT40_0690", 0L);
                setLong("mFUT40_0870", 0L);
                setLong("mFUT40_0805", 0L);
                setLong("mFUT40_0865", 0L);
                fut0435 = setLong("mFUT40_0435", ut0760);
            }
            
            if (B("rbFUTTC40S"))
            {
                // The other-state credit is computed before Part 4, so the slot it fills is
                // included in the Part 4 total read below.
                CallSub(new UtahForm40OtherStateCredit());
            }
            else
            {
                setBoolean("PUT40S", false);
            }
            
            //Create PUT40AP4
            if (B("rbFUTC40AP4"))
            {
                CallSub(new UtahForm40Part4RefundableCredits());
            }
            else
            {
                setBoolean("PUTC40AP4", false);
                setLong("mFUT40_0655", 0L);
            }
            
            long ut0655 = getLong("mFUT40_0655");
            	// mFUT40_0455 is 0435 minus the Part 4 total in 0655.
            	long ut0455 = nsetLong("mFUT40_0455", fut0435 - ut0655);
            	
            long fut0595 = setLong("mFUT40_0595", getLongTotal("mFUT40_", "0520,0545,0550,0560,0565"));
            long fut9000 = getLong("mFUT40_9000");
            long fut0395 = getLong("mFUT40_0395");
            
            long fut0410;
            double fut9060 = getDouble("fFUT40_9060");
            // mFUT40_0410 is 9050 times the factor fFUT40_9060, minus 9080, e.g. 1000 × 0.5 - 200
            // = 300.
            long fut9070 = setLong("mFUT40_9070", getLong("mFUT40_9050") * fut9060);
            long fut9080 = getLong("mFUT40_9080");
            long fut9090 = nsetLong("mFUT40_9090", fut9070 - fut9080);
            fut0410 = setLong("mFUT40_0410", fut9090);
            
            // The total in 0420 adds 0455, the five-line sum 0595, 9000, 0395 and 0410.
            long ut0420 = setLong("mFUT40_0420", ut0455 + fut0595 + fut9000 + fut0395 + fut0410);
            
            //gets withholding from input
            long ut0425 = setLong("mFUT40_0425", getStateWithholding("UT"));
            
            long fut0430 = getLong("mFUT40_0430");
            long fut0875 = getLong("mFUT40_0875");
            long fut0880 = getLong("mFUT40_0880");
            
            
            long fut9010 = getLong("mFUT40_9010");
            
            //Create PUT40AP5
            if (B("rbFUTC40AP5"))
            {
                CallSub(new UtahForm40Part5RefundableCredits());
            }
            else
            {
                setBoolean("PUTC40AP5", false);
                setLong("mFUT40_0590", 0L);
            }
            
            long fut0590 = getLong("mFUT40_0590");
            // The payments total in 0440 is the Utah withholding from getStateWithholding("UT"),
            // plus four entered fields and the Part 5 total.
            long ut0440 = setLong("mFUT40_0440", ut0425 + fut0430 + fut0875 + fut0880 + fut9010 + fut0590);
            
            //how much did you overpay/underpay
            
            long ut0445 = nsetLong("mFUT40_0445", ut0420 - ut0440);
            long fut0450 = getLong("mFUT40_0450");
            // 0445 is computed as 0420 minus 0440, and 0460 as 0440 minus 0420. 0500 adds the
            // entered 0450 to 0445.
            long ut0500 = setLong("mFUT40_0500", ut0445 + fut0450);
            long ut0460 = nsetLong("mFUT40_0460", ut0440 - ut0420);
            
            
            //set date if field is blank
            if (isEmpty("dFUT40_9315F65L6"))
            {
                setDate("dFUT40_9315F65L6", System.DateTime.Now);
            }
            setString("sFUT40_0315F65L6", DATE6R(getString("dFUT40_9315F65L6")));
            // The second date is filled with the current date only under Utah status C when it is
            // empty, and it is cleared under any other status.
            if (B("rbFUT40_0150CC"))
            {
                if (isEmpty("dFUT40_9315F71L6"))
                {
                    setDate("dFUT40_9315F71L6", System.DateTime.Now);
                }
            }
            else
            {
                setString("dFUT40_9315F71L6", "");
            }
            setString("sFUT40_0315F71L6", DATE6R(getString("dFUT40_9315F71L6")));
            
            // Form 8453 runs only when rbFIA8453 is set; otherwise PUT8453 is cleared.
            if (B("rbFIA8453"))
            {
                CallSub(new UtahForm8453());
            }
            else
            {
                setBoolean("PUT8453", false);
            }
            
        }
    }
}
