namespace Dalraren.f1040_schedule_ey9
{
    using Dalraren.@base;
    using com.ms.vjsharp.lang;

    public class cform_1040_schedule_e : TaxCalculation
    {
        public override void docalc()
        {
            int clearLimit;
            int clearIndex;
            long clearedAmount;
            int namedColumns;
            int statementLine;
            long rents;
            int lineIndex;
            int otherIndex;
            int rowIndex;
            int propertyIndex = 0;
            long rentsTotal = 0L;
            long royaltiesTotal = 0L;
            long mortgageInterestTotal = 0L;
            long depreciationTotal = 0L;
            long expensesTotal = 0L;
            long incomeTotal = 0L;
            long lossTotal = 0L;
            long passiveLossTotal = 0L;
            long passiveIncomeTotal = 0L;
            long nonpassiveLossTotal = 0L;
            long section179Total = 0L;
            long nonpassiveIncomeTotal = 0L;
            long partTwoIncome = 0L;
            long partTwoLoss = 0L;
            long estateIncome = 0L;
            long estateLoss = 0L;
            this.addTitle("Form 1040 Schedule E, Supplemental Income and Loss");
            this.setBoolean("rbFSCHE", true);
            // A non-empty name here is a statement kept from an earlier run. When the name is
            // empty, one is assigned below on the first overflow.
            string statementName = this.getString("*FSCHE_0590");
            if (!StringImpl.equalsIgnoreCase(statementName, ""))
            {
                clearLimit = 50;
                clearIndex = 1;
                // The scan starts with 49 slots. Each nonzero amount moves the limit to 50 past
                // it, so the scan ends only after 49 zero amounts in a row. For example, a nonzero
                // amount in slot 30 makes the loop clear through slot 79. Rows whose amount is
                // zero, such as the heading rows written below, do not extend the limit.
                while (clearIndex < clearLimit)
                {
                    clearedAmount = this.getLong(statementName + "a" + clearIndex);
                    if (clearedAmount != 0)
                    {
                        clearLimit = clearIndex + 50;
                    }
                    this.setLong(statementName + "a" + clearIndex, 0L);
                    this.setString(statementName + "d" + clearIndex, "");
                    clearIndex++;
                }
            }
            // Each part that has input sets this, and so does a nonzero grand total. The result is
            // stored in PSCHE and PSCHE2.
            bool gotData = false;
            if (this.B("rbFSCHE_I"))
            {
                this.setBoolean("rbF8582", true);
                // These two counters sit outside the property loop. The three shared description
                // columns and the statement row number therefore carry over from one property to
                // the next.
                namedColumns = 0;
                statementLine = 1;
                bool statementStarted = false;
                // The shared column headings are cleared so this run rebuilds them from its own
                // descriptions.
                this.setString("sFSCHE_0630", "");
                this.setString("sFSCHE_0670", "");
                this.setString("sFSCHE_0710", "");
                this.setString("sFSCHE_0750", "");
                // Properties are numbered from 0, and the loop stops at the first index whose
                // rFSCHE_0010_ field is null.
                while (!this.isNull("rFSCHE_0010_" + propertyIndex))
                {
                    gotData = true;
                    rents = this.getLong("mFSCHE_0100_" + propertyIndex);
                    rentsTotal += rents;
                    long royalties = this.getLong("mFSCHE_0140_" + propertyIndex);
                    royaltiesTotal += royalties;
                    mortgageInterestTotal += this.getLong("mFSCHE_0370_" + propertyIndex);
                    depreciationTotal += this.getLong("mFSCHE_0830_" + propertyIndex);
                    long otherExpenses = 0L;
                    lineIndex = 1;
                    while (lineIndex < 0x13)
                    {
                        string lineSuffix = "" + lineIndex;
                        if (lineIndex < 10)
                        {
                            lineSuffix = "0" + lineIndex;
                        }
                        long lineAmount = this.getLong("mFSCHE_81" + lineSuffix + "_" + propertyIndex);
                        otherExpenses += lineAmount;
                        lineIndex++;
                    }
                    string assetReference = "";
                    int assetIndex;
                    if (this.B("P4562"))
                    {
                        // The reference has no index for the first property. Index 2 gives "Form
                        // 1040 Schedule E-2, " followed by the property's name.
                        assetReference = "Form 1040 Schedule E, " + this.getString("rFSCHE_0010_" + propertyIndex);
                        if (propertyIndex > 0)
                        {
                            assetReference = "Form 1040 Schedule E-" + propertyIndex + ", " + this.getString("rFSCHE_0010_" + propertyIndex);
                        }
                        assetIndex = this.find4562(assetReference);
                        if (assetIndex >= 0)
                        {
                            this.setBoolean("rbF4562_REF_" + assetIndex, true);
                            // The old depreciation is removed from the running total before the
                            // asset's mF4562_0770_ amount is stored and added back, so the total
                            // counts only the new value.
                            depreciationTotal -= this.getLong("mFSCHE_0830_" + propertyIndex);
                            depreciationTotal += this.setLong("mFSCHE_0830_" + propertyIndex, this.getLong("mF4562_0770_" + assetIndex));
                            // The group position is 1-based, so property 0 maps to
                            // PropertyRealEstAndRoyaltyGroup[1].
                            this.setString("sF4562_0001_" + assetIndex, "/Return/ReturnData/IRS1040ScheduleE/PropertyRealEstAndRoyaltyGroup[" + (propertyIndex + 1) + "]//DeprecExpenseOrDepletionAmt");
                            this.setString("sF4562_0002_" + assetIndex, "");
                        }
                    }
                    // The stored expense total is the getLongTotal of the 13 listed codes plus the
                    // 18 other-expense lines. It excludes depreciation, which is added next for
                    // mFSCHE_0870_.
                    otherExpenses = this.setLong("mFSCHE_0790_" + propertyIndex, this.getLongTotal("mFSCHE_", propertyIndex, "0180,0210,0240,0270,0300,0330,0352,0370,0410,0440,0470,0500,0530") + otherExpenses);
                    expensesTotal += otherExpenses;
                    long totalExpenses = this.setLong("mFSCHE_0870_" + propertyIndex, otherExpenses + this.getLong("mFSCHE_0830_" + propertyIndex));
                    // Net is rents plus royalties minus total expenses, less 0.5 before storing.
                    // For example, 1000 + 0 - 1200 passes -200.5 to setLong.
                    long netIncome = this.setLong("mFSCHE_0900_" + propertyIndex, ((this.getLong("mFSCHE_0100_" + propertyIndex) + this.getLong("mFSCHE_0140_" + propertyIndex)) - totalExpenses) - 0.5);
                    // When a property with rents has a loss, the loss is stored as a positive
                    // amount. When rbFSCHE_0930B_ is set, the entered mFSCHE_0930C_ amount
                    // replaces it.
                    if ((rents != 0L) && (netIncome < 0L))
                    {
                        this.setLong("mFSCHE_0930_" + propertyIndex, -netIncome);
                    }
                    if (this.B("rbFSCHE_0930B_" + propertyIndex))
                    {
                        this.setLong("mFSCHE_0930_" + propertyIndex, this.getLong("mFSCHE_0930C_" + propertyIndex));
                    }
                    // Income adds to incomeTotal. A loss on a property with rents adds the
                    // possibly replaced 0930 amount, and a loss with zero rents adds -netIncome in
                    // full.
                    if (netIncome >= 0L)
                    {
                        incomeTotal += netIncome;
                    }
                    else if (rents != 0L)
                    {
                        lossTotal += this.getLong("mFSCHE_0930_" + propertyIndex);
                    }
                    else
                    {
                        lossTotal += -netIncome;
                    }
                    int extraExpenses = 0;
                    bool hasOtherExpenses = false;
                    // Zeroing the per-property column amounts first means a property with no
                    // amount in a column shows zero there.
                    this.setLong("mFSCHE_0640_" + propertyIndex, 0L);
                    this.setLong("mFSCHE_0680_" + propertyIndex, 0L);
                    this.setLong("mFSCHE_0720_" + propertyIndex, 0L);
                    this.setLong("mFSCHE_0760_" + propertyIndex, 0L);
                    bool headerWritten = false;
                    otherIndex = 1;
                    // The first distinct descriptions found across all properties claim columns
                    // 0630, 0670 and 0710, in that order. Later amounts whose description matches
                    // one of these, ignoring case, go to that column. For example, with
                    // descriptions Pest, Pool, HOA and Snow, the first three take columns and Snow
                    // goes to the statement.
                    while (otherIndex < 0x13)
                    {
                        string otherSuffix = "" + otherIndex;
                        if (otherIndex < 10)
                        {
                            otherSuffix = "0" + otherIndex;
                        }
                        long otherAmount = this.getLong("mFSCHE_81" + otherSuffix + "_" + propertyIndex);
                        string otherDescription = this.getString("sFSCHE_80" + otherSuffix + "_" + propertyIndex);
                        if (otherAmount != 0L)
                        {
                            hasOtherExpenses = true;
                            if (namedColumns == 0)
                            {
                                this.setLong("mFSCHE_0640_" + propertyIndex, otherAmount);
                                this.setString("sFSCHE_0630", otherDescription);
                                namedColumns++;
                            }
                            else if (StringImpl.equalsIgnoreCase(otherDescription, this.getString("sFSCHE_0630")))
                            {
                                this.setLong("mFSCHE_0640_" + propertyIndex, otherAmount);
                            }
                            else if (namedColumns == 1)
                            {
                                this.setLong("mFSCHE_0680_" + propertyIndex, otherAmount);
                                this.setString("sFSCHE_0670", otherDescription);
                                namedColumns++;
                            }
                            else if (StringImpl.equalsIgnoreCase(otherDescription, this.getString("sFSCHE_0670")))
                            {
                                this.setLong("mFSCHE_0680_" + propertyIndex, otherAmount);
                            }
                            else if (namedColumns == 2)
                            {
                                this.setLong("mFSCHE_0720_" + propertyIndex, otherAmount);
                                this.setString("sFSCHE_0710", otherDescription);
                                namedColumns++;
                            }
                            else if (StringImpl.equalsIgnoreCase(otherDescription, this.getString("sFSCHE_0710")))
                            {
                                this.setLong("mFSCHE_0720_" + propertyIndex, otherAmount);
                            }
                            else
                            {
                                extraExpenses += (int)otherAmount;
                                // A statement name is fetched only on the first overflow of the
                                // run, and only if none was saved. The name is stored in
                                // *FSCHE_0590, so the next run can clear its rows.
                                if (!statementStarted)
                                {
                                    if (StringImpl.equalsIgnoreCase(statementName, ""))
                                    {
                                        statementName = this.getNextStmt();
                                        this.setString("*FSCHE_0590", statementName);
                                    }
                                    statementStarted = true;
                                }
                                // Each property that overflows gets one heading row, with a zero
                                // amount, ahead of its rows.
                                if (!headerWritten)
                                {
                                    headerWritten = true;
                                    this.setString(statementName + "d" + statementLine, "FORM 1040 SCHEDULE E LINE 18 FOR " + this.getString("rFSCHE_0010_" + propertyIndex));
                                    this.setLong(statementName + "a" + statementLine, 0L);
                                    statementLine++;
                                }
                                this.setString(statementName + "d" + statementLine, otherDescription);
                                this.setLong(statementName + "a" + statementLine, otherAmount);
                                statementLine++;
                            }
                        }
                        otherIndex++;
                    }
                    // The overflow sum is stored here, and it is zero when every amount fit in a
                    // column.
                    this.setLong("mFSCHE_0600_" + propertyIndex, extraExpenses);
                    // The TOTAL row closes the property's block. statementLine keeps counting, so
                    // the next property's block follows directly.
                    if (headerWritten)
                    {
                        this.setString(statementName + "d" + statementLine, "TOTAL");
                        this.setLong(statementName + "a" + statementLine, extraExpenses);
                        statementLine++;
                    }
                    propertyIndex++;
                }
            }
            this.setLong("mFSCHE_0130", rentsTotal);
            this.setLong("mFSCHE_0170", royaltiesTotal);
            this.setLong("mFSCHE_0400", mortgageInterestTotal);
            this.setLong("mFSCHE_0820", expensesTotal);
            this.setLong("mFSCHE_0860", depreciationTotal);
            incomeTotal = this.setLong("mFSCHE_0960", incomeTotal);
            lossTotal = this.setLong("mFSCHE_0970", lossTotal);
            long partOneNet = this.setLong("mFSCHE_0980", incomeTotal - lossTotal);
            if (this.B("rbFSCHE_II"))
            {
                // Rows are read from index 0 until the first null rFSCHE_1010_, and each row's
                // name is copied to rFSCHE_1011_.
                for (rowIndex = 0; !this.isNull("rFSCHE_1010_" + rowIndex); rowIndex++)
                {
                    gotData = true;
                    this.setString("rFSCHE_1011_" + rowIndex, this.getString("rFSCHE_1010_" + rowIndex));
                    if (this.getLong("mFSCHE_1070A_" + rowIndex) != 0L)
                    {
                        this.setBoolean("rbF8582", true);
                    }
                    // When P8582 is set, the row's mFSCHE_1070B_ value replaces mFSCHE_1070_
                    // before it is totalled.
                    if (this.B("P8582"))
                    {
                        this.setLong("mFSCHE_1070_" + rowIndex, this.getLong("mFSCHE_1070B_" + rowIndex));
                    }
                    // Each running total is written on every row, so after the last row the fields
                    // hold the full sums.
                    passiveLossTotal = this.setLong("mFSCHE_1730", passiveLossTotal + this.getLong("mFSCHE_1070_" + rowIndex));
                    passiveIncomeTotal = this.setLong("mFSCHE_1710", passiveIncomeTotal + this.getLong("mFSCHE_1080_" + rowIndex));
                    nonpassiveLossTotal = this.setLong("mFSCHE_1740", nonpassiveLossTotal + this.getLong("mFSCHE_1100_" + rowIndex));
                    section179Total = this.setLong("mFSCHE_1750", section179Total + this.getLong("mFSCHE_1120_" + rowIndex));
                    nonpassiveIncomeTotal = this.setLong("mFSCHE_1720", nonpassiveIncomeTotal + this.getLong("mFSCHE_1130_" + rowIndex));
                    // The message is added only when the row's rbFSCHE_1060_ is set, its
                    // mFSCHE_1070_ is nonzero and P6198 is not set.
                    if ((!this.B("P6198") && this.B("rbFSCHE_1060_" + rowIndex)) && (this.getLong("mFSCHE_1070_" + rowIndex) != 0L))
                    {
                        this.addMsg("Form 6198 required", "rbFSCHE_1060_" + rowIndex);
                    }
                }
                partTwoIncome = this.setLong("mFSCHE_1760", passiveIncomeTotal + nonpassiveIncomeTotal);
                // The loss side adds nonpassive losses and section179Total to the passive losses.
                // When Part II is off, both sides stay 0 and mFSCHE_1780 becomes 0.
                partTwoLoss = this.setLong("mFSCHE_1770", (passiveLossTotal + nonpassiveLossTotal) + section179Total);
            }
            else
            {
                this.setString("sFSCHE_1020_0", "");
            }
            long partTwoNet = this.setLong("mFSCHE_1780", partTwoIncome - partTwoLoss);
            if (this.B("rbFSCHE_III"))
            {
                gotData = true;
                // Parts III and IV write "X" to rFSCHE_1011_0, replacing the name Part II copied
                // there for row 0.
                this.setString("rFSCHE_1011_0", "X");
                if (this.getLong("mFSCHE_1810A") != 0L)
                {
                    this.setBoolean("rbF8582", true);
                }
                if (this.getLong("mFSCHE_1870A") != 0L)
                {
                    this.setBoolean("rbF8582", true);
                }
                // When P8582 is set, the B fields replace both passive-loss amounts before they
                // are totalled.
                if (this.B("P8582"))
                {
                    this.setLong("mFSCHE_1810", this.getLong("mFSCHE_1810B"));
                    this.setLong("mFSCHE_1870", this.getLong("mFSCHE_1870B"));
                }
                // Each Part III total combines two codes, for example 1810 and 1870 for passive
                // loss, and the result is cast to long.
                long estatePassiveLoss = this.setLong("mFSCHE_1990", (long)this.getTotal("mFSCHE_", "1810,1870"));
                long estatePassiveIncome = this.setLong("mFSCHE_1970", (long)this.getTotal("mFSCHE_", "1820,1880"));
                long estateNonpassiveLoss = this.setLong("mFSCHE_2000", (long)this.getTotal("mFSCHE_", "1830,1890"));
                long estateNonpassiveIncome = this.setLong("mFSCHE_1980", (long)this.getTotal("mFSCHE_", "1840,1900"));
                estateIncome = this.setLong("mFSCHE_2010", estatePassiveIncome + estateNonpassiveIncome);
                estateLoss = this.setLong("mFSCHE_2020", estatePassiveLoss + estateNonpassiveLoss);
            }
            // When Part III is off, the estate net is zero.
            long estateNet = this.setLong("mFSCHE_2050", estateIncome - estateLoss);
            long remicNet = 0L;
            if (this.B("rbFSCHE_IV"))
            {
                this.setString("rFSCHE_1011_0", "X");
                gotData = true;
                // The REMIC net is mFSCHE_2100 minus mFSCHE_2090.
                remicNet = this.setLong("mFSCHE_2110", this.getLong("mFSCHE_2100") - this.getLong("mFSCHE_2090"));
            }
            long farmRentalNet = 0L;
            if (this.B("rbF4835"))
            {
                // The Form 4835 calculation runs by class name first, so its row fields are
                // current when read below.
                this.Sub("Dalraren.Form4835.Form4835Calc");
                if (this.B("P4835"))
                {
                    rowIndex = 0;
                    while (!this.isNull("rF4835_0001_" + rowIndex))
                    {
                        // A positive mF4835_0630_ is subtracted as a loss; otherwise mF4835_0610_
                        // is added. For example, one row with 0630 = 300 and another with 0630 = 0
                        // and 0610 = 500 give -300 + 500 = 200.
                        if (this.getLong("mF4835_0630_" + rowIndex) > 0L)
                        {
                            farmRentalNet -= this.getLong("mF4835_0630_" + rowIndex);
                        }
                        else
                        {
                            farmRentalNet += this.getLong("mF4835_0610_" + rowIndex);
                        }
                        rowIndex++;
                    }
                }
            }
            else
            {
                this.setBoolean("P4835", false);
            }
            farmRentalNet = this.setLong("mFSCHE_2120", farmRentalNet);
            // The grand total adds the five part nets. A nonzero total marks data as present even
            // when no part flag was set.
            long totalIncome = this.setLong("mFSCHE_2130", ((((partOneNet + partTwoNet) + estateNet) + remicNet) + farmRentalNet));
            if (totalIncome != 0L)
            {
                gotData = true;
            }
            this.setBoolean("PSCHE", gotData);
            this.setBoolean("PSCHE2", gotData);
            this.addTitle("Form 1040 Schedule E Supplemental Income");
            // The summary messages report each part's net converted to float.
            this.addMsg("Part I Income from Rental Real Estate and Royalties", (float) partOneNet);
            this.addMsg("Part II Income from Partnerships and S Corps", (float) partTwoNet);
            this.addMsg("Part III Income or Loss from Estates and Trusts", (float) estateNet);
            this.addMsg("Part IV Income or Loss from REMICs", (float) remicNet);
            this.addMsg("Part V Summary Total Income or (loss)", (float) totalIncome);
        }
    }
}
