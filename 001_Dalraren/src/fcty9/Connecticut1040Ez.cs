/*
 * Computes the Connecticut CT-1040 from federal return, W-2 and 1099-R data. It first stamps fixed
 * header and preparer fields and maps the federal filing status onto checkboxes. It then works
 * down the form lines in order, starting from AGI: Schedule 1 adjustments, tax from
 * Connecticut1040Calc, the Schedule 2 credit, the Schedule 6 amount, the Schedule 3 credit and the
 * Schedule 4 addition. Each optional schedule is run through CallSub when selected, or has its
 * result lines zeroed when not. Up to seven Connecticut withholding entries fill numbered slots,
 * and further entries are summed into one overflow line. Payments decide between overpayment and
 * amount owed. Last, each line is checked against its rule with addError.
 */
namespace Dalraren.fcty9
{
    using System;
    using com.ms.vjsharp;
    public class Connecticut1040Ez : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            // The date field takes the current date and time on every calculation.
            setDate("dFCT40_0305F57L8", new java.util.Date());
            setString("sFCT40_0300F1L10", "VENDOR.EXA");
            setString("sFCT40_0300F11L31", getString("rFPREP_1340"));
            setString("telFCT40_0300F42L10", getString("telFPREP_1420"));
            setString("sFCT40_0300F52L13", getString("chFPREP_1338"));
            setString("sFCT40_0305F46L8", "CT1040  ");
            setString("sFCT40_0305F54L3", "018");
            setString("sFCT40_0310F1L30", "VENDOR.EXAMPLE");
            setString("sFCT40_0310F31L15", "VENDOR.EXAMPLE");
            setString("sFCT40_0310F46L4", "2009");
            setString("sFCT40_0310F50L5", "2009");
            setString("sFCT40_0305F29L8", "20090101");
            setString("sFCT40_0305F37L8", "20091231");
            setLong("mFCT40_FSIZE", (long)11);
            setLong("mFCT40_FMULT", (long)1000000000);
            addTitle("Connecticut State Taxes - CT 1040");
            setBoolean("rbFCT1040", true);
            setBoolean("PCT1040", true);
            // Status boxes are set only when none of the four named federal status flags is set.
            // The FSn flags are then tested in order, so the first true one picks the box. FS5
            // maps to the same box C2 as FS2.
            if (!B("rbF1040_Single") && !B("rbF1040_Married") && !B("rbF1040_MarriedLive") && !B("rbF1040_Widow"))
            {
                if (B("rbF1040_FS1"))
                {
                    setBoolean("rbFCT40_0305F45C1", true);
                }
                else
                {
                    if (B("rbF1040_FS2"))
                    {
                        setBoolean("rbFCT40_0305F45C2", true);
                    }
                    else
                    {
                        if (B("rbF1040_FS3"))
                        {
                            setBoolean("rbFCT40_0305F45C3", true);
                        }
                        else
                        {
                            if (B("rbF1040_FS4"))
                            {
                                setBoolean("rbFCT40_0305F45C4", true);
                            }
                            else
                            {
                                if (B("rbF1040_FS5"))
                                {
                                    setBoolean("rbFCT40_0305F45C2", true);
                                }
                            }
                        }
                    }
                }
            }
            {
                long mFCT40_0350 = setLong("mFCT40_0350", getLong("mF1040_0750")) /* Connecticut Adjusted Gross income */;
                // Schedule 1 
                if (B("rbFCT1040SCH1"))
                {
                    CallSub(new ResidentSchedule1Calc());
                }
                else
                {
                    setBoolean("PCT1040SCH1", false);
                    setLong("mFCT40_0355", (long)0);
                    setLong("mFCT40_0365", (long)0);
                }
                //Total deductions and Exemptions.  The adjusted gross income minus the deducitons and exemptions
                //must be zero or positive.
                //if deductions and exemptions > income then there are no taxes
                long mFCT40_0355 = getLong("mFCT40_0355"); // Schedule 1
                long mFCT40_0360 = setLong("mFCT40_0360", mFCT40_0350 + mFCT40_0355);
                long mFCT40_0365 = getLong("mFCT40_0365"); // Schedule 1
                long mFCT40_0370 = nsetLong("mFCT40_0370", mFCT40_0360 - mFCT40_0365);
                int brackettype = 0;
                if (B(""))
                {
                    brackettype = 1;
                }
                else if (B(""))
                {
                    brackettype = 2;
                }
                else if (B(""))
                {
                    brackettype = 3;
                }
                else if (B(""))
                {
                    brackettype = 4;
                }
                long mFCT40_0385 = setLong("mFCT40_0385", Connecticut1040Calc.CalcTax(mFCT40_0370, brackettype));
                // Schedule 2
                if (B("rbFCT1040SCH2"))
                {
                    CallSub(new ResidentSchedule2Calc());
                }
                else
                {
                    setBoolean("PCT1040SCH2", false);
                    setLong("mFCT40_0400", (long)0);
                }
                long mFCT40_0400 = getLong("mFCT40_0400"); // Schedule 2
                long mFCT40_0405 = nsetLong("mFCT40_0405", mFCT40_0385 - mFCT40_0400);
                // Schedule 6
                if (B("rbFCT6251"))
                {
                    CallSub(new AlternativeMinimumTaxCalc());
                }
                else
                {
                    setBoolean("PCT6251", false);
                    setLong("mFCT40_0410", (long)0);
                }
                // PCT6251 is tested after the schedule call, not rbFCT6251. The Schedule 6 detail
                // lines are zeroed whenever the print flag ends up false, even if the schedule was
                // selected.
                if (!B("PCT6251"))
                {
                    setLong("mFCT40_0830", (long)0);
                    setLong("mFCT40_0845", (long)0);
                    setLong("mFCT40_0850", (long)0);
                    setLong("mFCT40_0855", (long)0);
                }
                //Add the amount of Schedule 6 line 16 to the tax after the Schedule 2 credit
                long Sched6Line16 = getLong("mFCT40_0410");
                long mFCT40_0415 = setLong("mFCT40_0415", mFCT40_0405 + Sched6Line16);
                // Schedule 3
                if (B("rbFCT1040SCH3"))
                {
                    CallSub(new ResidentSchedule3Calc());
                }
                else
                {
                    setBoolean("PCT1040SCH3", false);
                    setLong("mFCT40_0420", (long)0);
                }
                //always calculate an adjusted fed taxes for 40c
                long mFCT40_0420 = getLong("mFCT40_0420");
                long mFCT40_0425 = nsetLong("mFCT40_0425", mFCT40_0415 - mFCT40_0420) /* Adjusted Federal Taxes */;
                //calculate a Net Tax number but don't repeat it
                long x = getLong("mFCT40_0430");
                long mFCT40_0435 = nsetLong("mFCT40_0435", mFCT40_0425 - x) /* Net tax from schedule 3 or the big number form */;
                // Schedule 4 
                if (B("rbFCT1040SCH4"))
                {
                    CallSub(new ResidentSchedule4Calc());
                }
                else
                {
                    setBoolean("PCT1040SCH4", false);
                    setLong("mFCT40_0440", (long)0);
                }
                long mFCT40_0440 = getLong("mFCT40_0440");
                long mFCT40_0445 = setLong("mFCT40_0445", mFCT40_0435 + mFCT40_0440);
                long mFCT40_0450 = setLong("mFCT40_0450", mFCT40_0445) /* Total Tax */;
                // i walks the W-2 entries, and j counts filled withholding slots, at most seven.
                // tmp7s collects Connecticut amounts once all seven slots are used.
                int i = 0;
                int j = 0;
                long tmp7s = 0;

                // The scan runs until the first W-2 whose rFW2_0050 field is null. Entries with
                // rbFW2_0265 set are skipped entirely and take no slot.
                for (; !isNull("rFW2_0050_" + i); ++i)
                {
                    if (!B("rbFW2_0265_" + i))
                    {
                        // While slots remain, each W-2 fills at most one slot. That slot comes
                        // from the first of its four state rows (0370, 0440, 0490, 0540) whose
                        // trimmed state starts with "CT".
                        if (j < 7)
                        {
                            if (com.ms.vjsharp.lang.StringImpl.startsWith(com.ms.vjsharp.lang.StringImpl.trim(getString("stateFW2_0370_" + i)), "CT"))
                            {
                                setLong("mFCT40_0" + (j * 10 + 460), getLong("mFW2_0400_" + i) + getLong("mFW2_0407_" + i));
                                // An EIN the user has overridden is kept, while the amount lines
                                // are always rewritten.
                                if (!isOverride("einFCT40_0" + (455 + j * 10)))
                                {
                                    setString("einFCT40_0" + (455 + j * 10), getString("einFW2_0040_" + i));
                                }
                                setLong("mFCT40_" + (j * 5 + 9800), getLong("mFW2_0390_" + i));
                                j++;
                            }
                            else
                            {
                                if (com.ms.vjsharp.lang.StringImpl.startsWith(com.ms.vjsharp.lang.StringImpl.trim(getString("stateFW2_0440_" + i)), "CT"))
                                {
                                    setLong("mFCT40_0" + (j * 10 + 460), getLong("mFW2_0470_" + i) + getLong("mFW2_0477_" + i));
                                    if (!isOverride("einFCT40_0" + (455 + j * 10)))
                                    {
                                        setString("einFCT40_0" + (455 + j * 10), getString("einFW2_0040_" + i));
                                    }
                                    setLong("mFCT40_" + (j * 5 + 9800), getLong("mFW2_0460_" + i));
                                    j++;
                                }
                                else
                                {
                                    if (com.ms.vjsharp.lang.StringImpl.startsWith(com.ms.vjsharp.lang.StringImpl.trim(getString("stateFW2_0490_" + i)), "CT"))
                                    {
                                        setLong("mFCT40_0" + (j * 10 + 460), getLong("mFW2_0520_" + i) + getLong("mFW2_0527_" + i));
                                        if (!isOverride("einFCT40_0" + (455 + j * 10)))
                                        {
                                            setString("einFCT40_0" + (455 + j * 10), getString("einFW2_0040_" + i));
                                        }
                                        setLong("mFCT40_" + (j * 5 + 9800), getLong("mFW2_0515_" + i));
                                        j++;
                                    }
                                    else
                                    {
                                        if (com.ms.vjsharp.lang.StringImpl.startsWith(com.ms.vjsharp.lang.StringImpl.trim(getString("stateFW2_0540_" + i)), "CT"))
                                        {
                                            setLong("mFCT40_0" + (j * 10 + 460), getLong("mFW2_0570_" + i) + getLong("mFW2_0577_" + i));
                                            if (!isOverride("einFCT40_0" + (455 + j * 10)))
                                            {
                                                setString("einFCT40_0" + (455 + j * 10), getString("einFW2_0040_" + i));
                                            }
                                            setLong("mFCT40_" + (j * 5 + 9800), getLong("mFW2_0560_" + i));
                                            j++;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // After the seventh slot, every CT state row of the W-2 is added to
                            // tmp7s, not just the first matching one.
                            if (com.ms.vjsharp.lang.StringImpl.startsWith(com.ms.vjsharp.lang.StringImpl.trim(getString("stateFW2_0370_" + i)), "CT"))
                            {
                                tmp7s = (tmp7s + getLong("mFW2_0400_" + i) + getLong("mFW2_0407_" + i));
                            }
                            if (com.ms.vjsharp.lang.StringImpl.startsWith(com.ms.vjsharp.lang.StringImpl.trim(getString("stateFW2_0440_" + i)), "CT"))
                            {
                                tmp7s = (tmp7s + getLong("mFW2_0470_" + i) + getLong("mFW2_0477_" + i));
                            }
                            if (com.ms.vjsharp.lang.StringImpl.startsWith(com.ms.vjsharp.lang.StringImpl.trim(getString("stateFW2_0490_" + i)), "CT"))
                            {
                                tmp7s = (tmp7s + getLong("mFW2_0520_" + i) + getLong("mFW2_0527_" + i));
                            }
                            if (com.ms.vjsharp.lang.StringImpl.startsWith(com.ms.vjsharp.lang.StringImpl.trim(getString("stateFW2_0540_" + i)), "CT"))
                            {
                                tmp7s = (tmp7s + getLong("mFW2_0570_" + i) + getLong("mFW2_0577_" + i));
                            }
                        }
                    }
                }
                // i restarts but j does not, so 1099-R entries fill the slots left after the W-2s.
                // Each 1099-R has two state rows, 0246 and 0286.
                i = 0;
                for (; !isNull("rF1099RI_0020_" + i); ++i)
                {
                    if (j < 7)
                    {
                        if (com.ms.vjsharp.lang.StringImpl.startsWith(com.ms.vjsharp.lang.StringImpl.trim(getString("stateF1099RI_0246_" + i)), "CT"))
                        {
                            setLong("mFCT40_0" + (j * 10 + 460), getLong("mF1099RI_0240_" + i) + getLong("mF1099RI_0260_" + i));
                            if (!isOverride("einFCT40_0" + (455 + j * 10)))
                            {
                                setString("einFCT40_0" + (455 + j * 10), getString("einF1099RI_0050_" + i));
                            }
                            setLong("mFCT40_" + (j * 5 + 9800), getLong("mF1099RI_0255_" + i));
                            j++;
                        }
                        else
                        {
                            if (com.ms.vjsharp.lang.StringImpl.startsWith(com.ms.vjsharp.lang.StringImpl.trim(getString("stateF1099RI_0286_" + i)), "CT"))
                            {
                                setLong("mFCT40_0" + (j * 10 + 460), getLong("mF1099RI_0280_" + i) + getLong("mF1099RI_0310_" + i));
                                if (!isOverride("einFCT40_0" + (455 + j * 10)))
                                {
                                    setString("einFCT40_0" + (455 + j * 10), getString("einF1099RI_0050_" + i));
                                }
                                setLong("mFCT40_" + (j * 5 + 9800), getLong("mF1099RI_0300_" + i));
                                j++;
                            }
                        }
                    }
                    else
                    {
                        // In the overflow case, only the first CT row of a 1099-R is added,
                        // because the second test sits in the else.
                        if (com.ms.vjsharp.lang.StringImpl.startsWith(com.ms.vjsharp.lang.StringImpl.trim(getString("stateF1099RI_0246_" + i)), "CT"))
                        {
                            tmp7s = (tmp7s + getLong("mF1099RI_0240_" + i) + getLong("mF1099RI_0260_" + i));
                        }
                        else
                        {
                            if (com.ms.vjsharp.lang.StringImpl.startsWith(com.ms.vjsharp.lang.StringImpl.trim(getString("stateF1099RI_0286_" + i)), "CT"))
                            {
                                tmp7s = (tmp7s + getLong("mF1099RI_0280_" + i) + getLong("mF1099RI_0310_" + i));
                            }
                        }
                    }
                }
                //clear any remaining with were there but not filled in
                for (; j < 7; j++)
                {
                    // The remaining slots get zero amounts and empty EINs, except where the EIN is
                    // overridden. This keeps unused slots from holding earlier values.
                    setLong("mFCT40_" + (j * 5 + 9800), (long)0);
                    if (!isOverride("einFCT40_0" + (455 + j * 10)))
                    {
                        setString("einFCT40_0" + (455 + j * 10), "");
                    }
                    setLong("mFCT40_0" + (j * 10 + 460), (long)0);
                }
                // keep only the digits of each EIN
                setEinNum("mFCT40_0455", "einFCT40_0455");
                setEinNum("mFCT40_0465", "einFCT40_0465");
                setEinNum("mFCT40_0475", "einFCT40_0475");
                setEinNum("mFCT40_0485", "einFCT40_0485");
                setEinNum("mFCT40_0495", "einFCT40_0495");
                setEinNum("mFCT40_0505", "einFCT40_0505");
                setEinNum("mFCT40_0515", "einFCT40_0515");
                long mFCT40_0525 = setLong("mFCT40_0525", tmp7s);
                long mFCT40_0530 = setLong("mFCT40_0530", getLongTotal("mFCT40_", "0460,0470,0480,0490,0500,0510,0520,0525"));
                long mFCT40_0535 = getLong("mFCT40_0535")	/* Connecticut use tax */;
                long mFCT40_0540 = getLong("mFCT40_0540")	/* Other state withholding credit */;
                long mFCT40_0545 = setLong("mFCT40_0545", mFCT40_0530 + mFCT40_0535 + mFCT40_0540) /* Total payments and credits */;
                long mFCT40_0550 = nsetLong("mFCT40_0550", mFCT40_0545 - mFCT40_0450);
                long mFCT40_0555 = getLong("mFCT40_0555")	/* Contribution to Nuclear Decommissioning Fund */;
                // Schedule 5
                if (B("rbFCT1040SCH5"))
                {
                    CallSub(new ResidentSchedule5Calc());
                }
                else
                {
                    setBoolean("PCT1040SCH5", false);
                    setLong("mFCT40_0560", (long)0);
                }
                long mFCT40_0560 = getLong("mFCT40_0560");
                long mFCT40_0600 = getLong("mFCT40_0600")	/* Contribution to Connecticut's First Five */;
                long mFCT40_0605 = getLong("mFCT40_0605")	/* Contribution to the Fuel Cell Tax Credit Fund */;
                long mFCT40_0610 = getLong("mFCT40_0610")	/* Contribution to the Historic Homes Tax Credit Fund */;
                long mFCT40_0590;
                long mFCT40_0595;
                long mFCT40_0615;
                if (mFCT40_0450 > mFCT40_0545)
                {
                    mFCT40_0590 = nsetLong("mFCT40_0590", (long)0) /* Overpayment */;
                    mFCT40_0595 = nsetLong("mFCT40_0595", mFCT40_0450 - mFCT40_0545) /* Amount you owe */;
                    mFCT40_0615 = setLong("mFCT40_0615", mFCT40_0595 + mFCT40_0600 + mFCT40_0605 + mFCT40_0610) /* Total Amount Due */;
                }
                else
                {
                    mFCT40_0590 = nsetLong("mFCT40_0590", mFCT40_0550 - mFCT40_0555 - mFCT40_0560) /* Overpayment */;
                    mFCT40_0595 = nsetLong("mFCT40_0595", (long)0) /* Amount you owe */;
                    mFCT40_0615 = setLong("mFCT40_0615", (long)0) /* Total Amount Due */;
                }
                // Each check below recomputes a line's rule from the values just read or written
                // and flags the field with addError when the stored line differs. The messages
                // cite printed form line numbers.
                if (mFCT40_0350 != getLong("mF1040_0750"))
                {
                    addError("Must equal Fed AGI", "mFCT40_0350");
                }
                //SCH1            
                if (mFCT40_0355 != getLong("mFCT40_0655"))
                {
                    addError("Must equal Sch 1 Line 39", "mFCT40_0355");
                }
                if (mFCT40_0360 != mFCT40_0350 + mFCT40_0355)
                {
                    addError("Must equal Line 1 + Line 2", "mFCT40_0360");
                }
                if (mFCT40_0365 != getLong("mFCT40_0710"))
                {
                    addError("Must equal Sch 1 Line 50", "mFCT40_0365");
                }
                if (mFCT40_0370 != mFCT40_0360 - mFCT40_0365)
                {
                    addError("Must equal Line 3 - Line 4", "mFCT40_0370");
                }
                if (mFCT40_0385 > mFCT40_0400)
                {
                    if (mFCT40_0405 != mFCT40_0385 - mFCT40_0400)
                    {
                        addError("Must equal Line 6 - Line 7", "mFCT40_0405");
                    }
                }
                else
                {
                    if (mFCT40_0405 != (long)0)
                    {
                        addError("Must equal 0", "mFCT40_0405");
                    }
                }
                if (mFCT40_0415 != mFCT40_0405 + Sched6Line16)
                {
                    addError("Must equal Line 8 + Line 9", "mFCT40_0415");
                }
                if (mFCT40_0420 != getLong("mFCT40_0825"))
                {
                    addError("Must equal Sch 3 Line 68", "mFCT40_0420");
                }
                if (mFCT40_0415 - mFCT40_0420 > (long)0)
                {
                    if (mFCT40_0425 != mFCT40_0415 - mFCT40_0420)
                    {
                        addError("Must equal Line 10 - Line 11", "mFCT40_0425");
                    }
                }
                else
                {
                    if (mFCT40_0425 != (long)0)
                    {
                        addError("Must equal 0", "mFCT40_0425");
                    }
                }
                if (mFCT40_0425 - x > (long)0)
                {
                    if (mFCT40_0435 != mFCT40_0425 - x)
                    {
                        addError("Must equal Line 10 - Line 11", "mFCT40_0435");
                    }
                }
                else
                {
                    if (mFCT40_0435 != (long)0)
                    {
                        addError("Must equal 0", "mFCT40_0435");
                    }
                }
            }
        }
        /// <summary>
        /// Copies the text of field in_ein into field in_num, keeping only the characters 0 to 9. A
        /// null field is treated as empty, so in_num then gets an empty string. For example,
        /// "06-1234567" becomes "061234567".
        /// </summary>
        public virtual void setEinNum(string in_num, string in_ein)
        {
            string intIn = getString(in_ein);
            string chrs = "0123456789";
            if (intIn == null)
            {
                intIn = "";
            }
            java.lang.StringBuffer strBuffOut = new java.lang.StringBuffer(intIn.Length);
            strBuffOut.setLength(0);
            for (int i = 0; i < intIn.Length; i++)
            {
                char ch = intIn[i];
                if (chrs.IndexOf(ch) != -1)
                {
                    strBuffOut.append(ch);
                }
            }
            setString(in_num, strBuffOut.ToString());
        }
        // End of method setEinNum
        public Connecticut1040Ez()
        {
        }
    }
}
