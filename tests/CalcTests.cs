using System;
using System.IO;
using Dalraren.@base;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The form calculations (001) on the calc base TaxCalculation, run as the program runs them:
    /// setTr on a return, then docalc.
    /// </summary>
    public class CalcTests
    {
        private static TaxReturnHashtable NewReturn(params string[] fields)
        {
            TaxReturnHashtable tr = new TaxReturnHashtable(Path.Combine(Path.GetTempPath(), "h4calc-" + Guid.NewGuid().ToString("N") + ".txt"), null);
            for (int i = 0; i + 1 < fields.Length; i += 2)
            {
                tr.setField(fields[i], fields[i + 1]);
            }
            return tr;
        }

        private static TaxReturnHashtable Run(TaxCalculator calc, TaxReturnHashtable tr)
        {
            calc.setTr(tr);
            calc.docalc();
            return tr;
        }

        [Fact]
        public void DateFormattersWriteTheScanLineDates()
        {
            // Louisiana Schedule E: month and year (MMYY) of each entered date.
            TaxReturnHashtable tr = Run(new Dalraren.flay9.ScheduleE(), NewReturn("dFLA40_9330F42L4", "4/15/2009", "mFLA40_0650", "300"));
            Assert.Equal("0409", tr.getField("sFLA40_0330F42L4"));
            Assert.Equal("", tr.getField("sFLA40_0330F46L4"));
            Assert.True(tr.getBoolean("rbFLASCHE"));

            // New Mexico PIT-1: the date the other way round (YYYYMMDD).
            tr = Run(new Dalraren.fnmy9.cpit1(), NewReturn("dFNMP1_9305F73L8", "1/5/2010"));
            Assert.Equal("20100105", tr.getField("sFNMP1_0305F73L8"));
            Assert.True(tr.getBoolean("rbFNMP1_0305F72"));

            // Static forms as the South Carolina and Wisconsin returns call them.
            java.util.Date d = new java.util.Date("7/4/2009");
            Assert.Equal("070409", Dalraren.fscy9.SouthCarolinaCalc.DATE6(d));
            Assert.Equal("090704", Dalraren.Wisconsin.WisconsinForm1.DATE6R(d));
            Assert.Equal("0704", Dalraren.NewYork.NewYorkReturn.getMMDD(d));
        }

        [Fact]
        public void CallSubByObjectRunsTheSubCalcOnTheSameReturn()
        {
            // Montana Schedule V runs the elderly care credit (the calc it calls cmtecc) only when
            // its box is checked, and takes the credit from the sub-calc's line.
            TaxReturnHashtable tr = Run(new Dalraren.Montana.cmt2asch5(), NewReturn("rbFMTECC", "X", "mFMTEL_0030", "1000", "mFMT02_0560", "20000"));
            Assert.Equal("150", tr.getField("mFMTEL_0065"));
            Assert.Equal(150L, tr.getLong("mFMTV5_0040"));

            tr = Run(new Dalraren.Montana.cmt2asch5(), NewReturn("mFMTEL_0030", "1000", "mFMT02_0560", "20000"));
            Assert.Equal("", tr.getField("mFMTEL_0065"));
            Assert.Equal(0L, tr.getLong("mFMTV5_0040"));
        }

        [Fact]
        public void Form990RunsItsScheduleChainByClassName()
        {
            TaxReturnHashtable tr = Run(new Dalraren.Form990.Form990Calc(), NewReturn(
                "einCOID", "12-3456789",
                "rbF990SD", "X", "rbF990SD_VI", "X", "mF990D_0280", "100", "mF990D_0300", "50",
                "mF0990_1500", "1000", "mF0990_1505", "250"));
            Assert.True(tr.getBoolean("P990SD"));
            Assert.Equal(150L, tr.getLong("mF990D_0365"));
            Assert.Equal(1250L, tr.getLong("mF0990_0240"));
            Assert.False(tr.getBoolean("P990SB"));
        }

        [Fact]
        public void Form990TotalsTakeEachLineOnce()
        {
            // Net rental income (1000 rents less 200 expenses) reaches total revenue on this run,
            // and Schedule G counts its other direct expenses (100) once in the gaming expenses.
            TaxReturnHashtable tr = Run(new Dalraren.Form990.Form990Calc(), NewReturn(
                "mF0990_1775", "1000", "mF0990_1785", "200",
                "rbF990SG", "X", "mF990G_0195", "500", "mF990G_0255", "100"));
            Assert.Equal(800L, tr.getLong("mF0990_2185"));
            Assert.Equal(100L, tr.getLong("mF990G_0305"));
            Assert.Equal(400L, tr.getLong("mF990G_0310"));
        }

        [Fact]
        public void PenaltyBondExclusion990AndKentuckyLines()
        {
            // Form 2210-F: withholding (9000) covers the required payment (5000), so no penalty, but
            // box B (joint return one year only) is checked, so the form is still printed.
            TaxReturnHashtable tr = Run(new Dalraren.Form2210FYear2009.Form2210FCalculator(), NewReturn(
                "rbF1040", "X", "mF1040_1030", "10000", "mF1040_1160", "9000", "mF2210F_0120", "5000", "rbF2210F_0016", "X"));
            Assert.True(tr.getBoolean("P2210F"));

            // Form 8815: 500 excluded at 50000 of income; when income rises past the 84950 limit,
            // Schedule B's line 3 exclusion goes back to 0 with line 14.
            tr = Run(new Dalraren.Form8815.SavingsBondExclusionForm(), NewReturn("rbF1040", "X", "rbF1040_FS1", "X",
                "mF8815_0170", "1000", "mF8815_0200", "1000", "mF8815_0210", "500", "mFSCH1_0288", "50000"));
            Assert.Equal(500L, tr.getLong("mFSCH1_0289"));
            tr.setField("mFSCH1_0288", "100000");
            Run(new Dalraren.Form8815.SavingsBondExclusionForm(), tr);
            Assert.Equal(0L, tr.getLong("mFSCH1_0289"));

            // Form 990: the summary's fundraising expenses (line 16b) take column D of Part IX on this run.
            tr = Run(new Dalraren.Form990.Form990Calc(), NewReturn("mF0990_2260", "300", "mF0990_2280", "200"));
            Assert.Equal(500L, tr.getLong("mF0990_0395"));

            // Kentucky 740 (in Kansas.cs) with a balance owed and Form 2210-K chosen: the estimated
            // tax penalty is figured and added to the amount owed.
            tr = Run(new Dalraren.Kentucky.KentuckyReturn740(), NewReturn("rbFKY2210K", "X", "mFKY74_0535", "1000", "mFKYSK_0092", "1000"));
            Assert.Equal(70L, tr.getLong("mFKY74_0610"));
            Assert.Equal(1070L, tr.getLong("mFKY74_0635"));
        }

        [Fact]
        public void Form8814QualifiedDividendShareIsOfTheChildsTotalIncome()
        {
            // 1000 interest, 2000 dividends of which 1000 qualified: a third of the 1100 over the
            // base amount is qualified dividends.
            TaxReturnHashtable tr = Run(new Dalraren.Form8814.ChildInvestmentIncomeForm(), NewReturn(
                "rF8814_0010_0", "Child", "mF8814_0100_0", "1000", "mF8814_0135_0", "2000", "mF8814_0138_0", "1000"));
            Assert.Equal(1100L, tr.getLong("mF8814_0200_0"));
            Assert.Equal(367L, tr.getLong("mF8814_0235_0"));
            Assert.Equal(733L, tr.getLong("mF8814_0265_0"));
        }

        [Fact]
        public void CalcErrorIsShownOnTheScreen()
        {
            // Form 990-EZ chosen on Form 990: the EZ calc has no rules of its own and reports the
            // missing EIN through the base calc, onto the screen that runs the calc.
            Constants.initConstants();
            FormTaxReturnHashtable store = new FormTaxReturnHashtable(Path.Combine(Path.GetTempPath(), "h4calc-" + Guid.NewGuid().ToString("N") + ".txt"), null);
            store.setField("rbF990EZ", "X");
            DalrarenForm.ReturnStore = store;
            DalraRenApplet.TaxReturn = store;
            DalrarenForm screen = new DalrarenForm(new System.Windows.Forms.Form(), new Dalraren.Form990.Form990Calc());
            screen.recalc();
            Assert.Equal("You must enter an EIN for the business", screen.errors.getProperty("einCOID"));
        }

        [Fact]
        public void FireFormsRunByFormCodeAndGetAccountNumbers()
        {
            TaxReturnHashtable tr = Run(new Dalraren.ffirey9.cFIRE(), NewReturn(
                "rbF1099A", "X",
                "rF1099A_0020_0", "First Bank", "rF1099A_0020_1", "Second Bank", "sF1099A_0090_1", "F1099A-1",
                "rbF1098", "X", "rF1098_0020_0", "Lender"));
            Assert.True(tr.getBoolean("P1099A"));
            Assert.Equal("F1099A-2", tr.getField("sF1099A_0090_0"));
            Assert.Equal("F1099A-1", tr.getField("sF1099A_0090_1"));
            Assert.False(tr.getBoolean("P1099INT"));
            // The 1098 calc stands in another namespace than its code names.
            Assert.True(tr.getBoolean("P1098"));
            Assert.Equal("F1098-1", tr.getField("sF1098_0090_0"));
        }

        [Fact]
        public void FireGeorgiaHawaiiAndIowaLines()
        {
            // FIRE: choosing Form 8027 does not run the 1042-S calc.
            TaxReturnHashtable tr = Run(new Dalraren.ffirey9.cFIRE(), NewReturn("rbF8027", "X", "rF1042S_0020_0", "Payee"));
            Assert.False(tr.getBoolean("P1042S"));

            // N-11: the 2% floor of the miscellaneous deductions is taken of income (50000), not of line 19.
            tr = Run(new Dalraren.fhiy9.chin11(), NewReturn("PSCHA", "X", "mF1040_0750", "50000", "mFSCHA_0410", "2000"));
            Assert.Equal(1000L, tr.getLong("mFHIN1_0445"));

            // N-15: the same floor is taken of the Hawaii AGI; the balance due is the tax less the credits.
            tr = Run(new Dalraren.fhiy9.HawaiiN11Return(), NewReturn("PSCHA", "X", "mF1040_0375", "50000", "mFHIN1_0355", "50000", "mFSCHA_0410", "2000"));
            Assert.Equal(1000L, tr.getLong("mFHIN1_0685"));
            Assert.True(tr.getLong("mFHIN1_0730") > 0);
            Assert.Equal(tr.getLong("mFHIN1_0730"), tr.getLong("mFHIN1_0740"));
            Assert.Equal(tr.getLong("mFHIN1_0730"), tr.getLong("mFHIN1_0845"));

            // IA Schedule A: line 19 takes the other expenses; 100000 over the limit reduces 20000 of deductions by 3000.
            tr = Run(new Dalraren.fiay9.Iowa1040ScheduleA(), NewReturn("mF1040_0770", "259950", "mFSCHA_0350", "19000", "mFSCHA_0410", "600", "mFSCHA_0435", "400"));
            Assert.Equal(1000L, tr.getLong("mFIASA_0620"));
            Assert.Equal(17000L, tr.getLong("mFIASA_0645"));
        }

        [Fact]
        public void ConnecticutNonresidentSchedulesSetTheNonresidentBoxes()
        {
            Constants.initConstants();
            if (DalraRenApplet.ini == null)
            {
                DalraRenApplet.ini = new IniSettings();
            }
            // CT-1040NR/PY Schedule 4 keeps its own box, not Schedule 3's, and prints the nonresident
            // schedule page; so does Schedule 3 (6% use tax on 1000).
            foreach (string[] sch in new string[][] { new[] { "4", "3", "mFCT40_0565", "100" }, new[] { "3", "4", "mFCT40_9260", "1000" } })
            {
                TaxReturnHashtable tr = Run(new Dalraren.fcty9.ConnecticutStateTaxes(), NewReturn("rbFCT1040NRPY", "X", "rbFCT1040NRPYSCH" + sch[0], "X", sch[2], sch[3]));
                Assert.True(tr.getBoolean("PCT1040NRPYSCH" + sch[0]));
                Assert.False(tr.getBoolean("rbFCT1040NRPYSCH" + sch[1]));
                Assert.False(tr.getBoolean("PCT1040SCH" + sch[0]));
                string pages = "";
                for (int i = 1; tr.getBoolean("rbFSTATE_" + i); i++)
                {
                    pages += tr.getField("sFSTATE_" + i) + " ";
                }
                Assert.Contains("dct/fct1040nrpy_4y9.pdf", pages);
                Assert.DoesNotContain("dct/fct1040_4y9.pdf", pages);
            }
        }

        [Fact]
        public void FormLinesAreFiguredFromTheirOwnInputs()
        {
            // Schedule PH: line 1300 adds lines 1270 and 1290, the same on a second run.
            TaxReturnHashtable tr = NewReturn("mF112P_1270", "100", "mF112P_1290", "50");
            Run(new Dalraren.SchedulePH.SchedulePHCalc(), tr);
            Run(new Dalraren.SchedulePH.SchedulePHCalc(), tr);
            Assert.Equal(150L, tr.getLong("mF112P_1300"));

            // Michigan MI-1040CR-5 counts the CR-2 credit (line 1555, the one MI-1040 takes).
            tr = Run(new Dalraren.Michigan.MichiganCredit1040CR5(), NewReturn("PMIR2", "X", "mFMIR2_1555", "500"));
            Assert.Equal(500L, tr.getLong("mFMIRC5_9000"));

            // Arkansas AR1000NR: the nonresident codes entered are kept and read.
            tr = Run(new Dalraren.fary9.ArkansasStateTaxForm(), NewReturn("rbFAR1000NR", "X", "sFAR10_0580", "2", "sFAR10_0585", "3"));
            Assert.Equal("2", tr.getField("sFAR10_0580"));
            Assert.Equal(2L, tr.getLong("mFAR10_0580"));
            Assert.Equal(3L, tr.getLong("mFAR10_0585"));
        }

        [Fact]
        public void W2GuCapsSocialSecurityWagesAtTheW2Figure()
        {
            // Wages under the 102000 cap the W-2 uses are all Social Security wages; wages above it
            // are capped at it. Medicare tax withheld is 1.45% as on the W-2.
            TaxReturnHashtable tr = Run(new Dalraren.W2GuForms.W2GuForm(), NewReturn(
                "rFW2GU_0050_0", "Acme", "mFW2GU_0120_0", "90000", "rFW2GU_0050_1", "Acme", "mFW2GU_0120_1", "110000"));
            Assert.Equal(90000L, tr.getLong("mFW2GU_0140_0"));
            Assert.Equal(5580L, tr.getLong("mFW2GU_0150_0"));
            Assert.Equal(102000L, tr.getLong("mFW2GU_0140_1"));
            Assert.Equal(6324L, tr.getLong("mFW2GU_0150_1"));
            Assert.Equal(1305L, tr.getLong("mFW2GU_0170_0"));
        }

        [Fact]
        public void NebraskaNewMexicoRhodeIslandAndScheduleBLines()
        {
            // Nebraska Schedule I: line 0550 counts in the line 0555 total.
            TaxReturnHashtable tr = Run(new Dalraren.fney9.c1040nschi(), NewReturn("mFNE40_0550", "100"));
            Assert.Equal(100L, tr.getLong("mFNE40_0555"));

            // New Mexico PIT-1: the eighteenth dependent's SSN goes to its own PIT-S field, not over the
            // relationship; with seventeen dependents on the next run it is cleared.
            tr = NewReturn();
            for (int i = 0; i < 18; i++)
            {
                tr.setField("rF1040_0170_" + i, "CHILD " + i);
                tr.setField("sF1040_0171_" + i, "SON");
                tr.setField("ssnF1040_0175_" + i, "12345678" + (i % 10));
            }
            Run(new Dalraren.fnmy9.cpit1(), tr);
            Assert.Equal("SON", tr.getField("sFNMPS_0154L15"));
            Assert.Equal("123456787", tr.getField("ssnFNMPS_0156"));
            tr.setField("rF1040_0170_17", "");
            Run(new Dalraren.fnmy9.cpit1(), tr);
            Assert.Equal("", tr.getField("ssnFNMPS_0156"));

            // Rhode Island: income 200000 over 159950, itemized 2000: the 80% cap is 1600 of the
            // deductions, so the reduction is 1600 less 1600 / 1.5, 534, leaving 1466.
            tr = Run(new Dalraren.friy9.RhodeIsland1040Calc(), NewReturn("rbFSCHA", "X", "mF1040_0750", "200000", "mFSCHA_0150", "2000"));
            Assert.Equal(1466L, tr.getLong("mFRI40_0410"));

            // Rhode Island, married filing jointly, nobody can claim the spouse, no earned income: the full
            // 9500 standard deduction, and the tax on 50000 at the joint rates, not Maine's boxes' single rates.
            tr = Run(new Dalraren.friy9.RhodeIsland1040Calc(), NewReturn("rbF1040_FS2", "X", "rbF1040_0160", "X", "mF1040_0750", "66800", "mF1040_0355", "2"));
            Assert.Equal(9500L, tr.getLong("mFRI40_0410"));
            Assert.Equal(1876L, tr.getLong("mFRI40_0440"));

            // Rhode Island Schedule I: subtraction line 0890 counts once.
            tr = Run(new Dalraren.friy9.ScheduleICalc(), NewReturn("mFRI40_0890", "100"));
            Assert.Equal(100L, tr.getLong("mFRI40_0515"));

            // Schedule B: a lone second seller-financed mortgage payer's address, built from its parts,
            // reaches the form line on the next pass.
            tr = NewReturn("mFSCH1_0015B", "500", "sFSCH1_0011B1", "1 MAIN ST", "sFSCH1_0011B2", "TOWN", "stateFSCH1_0011B3", "NY", "zipFSCH1_0011B3", "10001");
            Run(new Dalraren.fschby9.ScheduleBCalc(), tr);
            Run(new Dalraren.fschby9.ScheduleBCalc(), tr);
            Assert.Equal("1 MAIN ST TOWN NY 10001", tr.getField("sFSCH1_0011"));

            // Nebraska additional tax: single, federal 400000, Nebraska taxable income 10000, under the 10% of
            // the federal excess (23320): all 10000 at 6.84% (684) less the tax on it (333), not the table's 697.
            tr = Run(new NebraskaScheduleIII(), NewReturn("mF1040_0770", "400000", "mF1040_0750", "400000", "mFNE40_0390", "10000"));
            Assert.Equal(351L, tr.getLong("mFNE40_9490"));
        }

        [Fact]
        public void FederalWorksheetPhasesOutStudentLoanInterest()
        {
            // Single, interest capped at 2500, income 7500 over the 60000 threshold: half is lost.
            TaxReturnHashtable tr = Run(new Dalraren.Form1040Worksheets.StudentLoanInterestWorksheet(), NewReturn("mFWL33_0010", "3000", "mF1040_0600", "67500"));
            Assert.Equal(1250L, tr.getLong("mF1040_0702"));
        }

        [Fact]
        public void EarnedIncomeCreditWorksheetAsksAboutSelfEmploymentFromScheduleSE()
        {
            // Form 1040A line 41 worksheet: the self-employment question is Yes for the taxpayer's
            // Schedule SE (no Form 8814 needed) and for the spouse's own Schedule SE on a joint return.
            TaxReturnHashtable tr = Run(new Dalraren.Form1040A.Line41Worksheet(), NewReturn(
                "mFWL64A_0025", "1", "mF1040_0770", "10000", "rbF1040_0160", "X", "PSCHSE", "X", "mFSCHSE_0081", "5000"));
            Assert.True(tr.getBoolean("rbFWL64_0512"));
            tr = Run(new Dalraren.Form1040A.Line41Worksheet(), NewReturn("mFWL64A_0025", "1", "mF1040_0770", "10000",
                "rbF1040_FS2", "X", "rbF1040_0160", "X", "rbF1040_0163", "X", "PSCHSES", "X", "mFSCHSES_0081", "5000"));
            Assert.True(tr.getBoolean("rbFWL64_0512"));
            tr = Run(new Dalraren.Form1040A.Line41WorksheetVariant66(), NewReturn(
                "mFWL66A_0025", "1", "mF1040_0770", "10000", "rbF1040_0160", "X", "PSCHSE", "X", "mFSCHSE_0081", "5000"));
            Assert.True(tr.getBoolean("rbFWL66_0512"));
        }

        [Fact]
        public void EarnedIncomeCreditWorksheetAFollowsThe2009Table()
        {
            // Three children, 10000 earned (row 10000-10050): 45% of 10025, not the two-child 40%.
            TaxReturnHashtable tr = Run(new Dalraren.Form1040A.Line41WorksheetA(), NewReturn(
                "mFWL64A_0025", "3", "mFWL64_0524", "10000", "mF1040_0770", "10000"));
            Assert.Equal(4511L, tr.getLong("mFWL64A_0020"));

            // Joint return, one child, 20000 earned: the phase-out starts 5000 later (21420), so the full 3043.
            tr = Run(new Dalraren.Form1040A.Line41WorksheetA(), NewReturn(
                "rbF1040_FS2", "X", "mFWL64A_0025", "1", "mFWL64_0524", "20000", "mF1040_0770", "20000"));
            Assert.Equal(3043L, tr.getLong("mFWL64A_0020"));
        }

        [Fact]
        public void EarnedIncomeCreditWorksheetsKeepTheSavedQualifyingChildAnswer()
        {
            // Box 6a unchecked and no answer yet: the qualifying-child-of-another question defaults to Yes
            // on the first run; a saved No is kept. Form 1040 worksheet, then Form 1040A.
            TaxReturnHashtable tr = Run(new Dalraren.Form1040Worksheets.EarnedIncomeCreditWorksheet(), NewReturn(
                "mFWL64A_0025", "1", "mF1040_0770", "10000"));
            Assert.True(tr.getBoolean("rbFWL64_0312"));
            tr = Run(new Dalraren.Form1040Worksheets.EarnedIncomeCreditWorksheet(), NewReturn(
                "mFWL64A_0025", "1", "mF1040_0770", "10000", "rbFWL64_0314", "X"));
            Assert.False(tr.getBoolean("rbFWL64_0312"));
            Assert.True(tr.getBoolean("rbFWL64_0314"));

            tr = Run(new Dalraren.Form1040A.Line41Worksheet(), NewReturn("mFWL64A_0025", "1", "mF1040_0770", "10000"));
            Assert.True(tr.getBoolean("rbFWL64_0312"));
            tr = Run(new Dalraren.Form1040A.Line41Worksheet(), NewReturn(
                "mFWL64A_0025", "1", "mF1040_0770", "10000", "rbFWL64_0314", "X"));
            Assert.True(tr.getBoolean("rbFWL64_0314"));
            tr = Run(new Dalraren.Form1040A.Line41WorksheetVariant66(), NewReturn(
                "mFWL66A_0025", "1", "mF1040_0770", "10000", "rbFWL66_0314", "X"));
            Assert.True(tr.getBoolean("rbFWL66_0314"));
        }

        [Fact]
        public void Form8606RothDistributionsSubtractBothBases()
        {
            // Part III: 10000 nonqualified, less 3000 contribution basis (line 20: 7000), less the
            // 2000 conversion basis entered on line 21, leaves 5000 on lines 22 and 24.
            TaxReturnHashtable tr = Run(new Dalraren.Form8606.NonDeductibleIra(), NewReturn(
                "rbF8606_III", "X", "mF8606_0351", "10000", "mF8606_0361", "3000", "mF8606_0368", "2000"));
            Assert.Equal(7000L, tr.getLong("mF8606_0363"));
            Assert.Equal(2000L, tr.getLong("mF8606_0368"));
            Assert.Equal(5000L, tr.getLong("mF8606_0376"));
        }

        [Fact]
        public void BusinessRentalTakesDepreciationFromItsForm4562()
        {
            // Form 8825 finds the Form 4562 made for the property by its activity name.
            TaxReturnHashtable tr = Run(new Dalraren.Form8825.Form8825Calc(), NewReturn(
                "rF8825_0020_0", "Main St", "mF8825_0040_0", "12000",
                "rF4562_0020_0", "Form 8825, Main St", "mF4562_0770_0", "3000"));
            Assert.Equal(3000L, tr.getLong("mF8825_0160_0"));
            Assert.True(tr.getBoolean("rbF4562_REF_0"));
            Assert.Equal(9000L, tr.getLong("mF8825_0910"));
        }

        [Fact]
        public void TrustScheduleDTaxWorksheetTaxesDividendsAtTheLowerRate()
        {
            // 10000 taxable with 4000 qualified dividends: 15% of 4000 plus the trust rate on 6000,
            // less than the trust rate on all 10000.
            TaxReturnHashtable tr = Run(new Dalraren.Form1041.c1041SCHDTAX(), NewReturn("mF1041_0580", "10000", "mF1041_0325", "4000"));
            Assert.Equal(2500L, tr.getLong("mFDTAX_0500"));
            Assert.Equal(1890L, tr.getLong("mFDTAX_0510"));
        }

        [Fact]
        public void MontanaForm2FamilyTakesEachLineFromItsOwnAmounts()
        {
            // Form 2: qualified dividends (federal 9b) less the spouse's own column, line 0850.
            TaxReturnHashtable tr = Run(new Dalraren.Montana.Form2Return(), NewReturn(
                "mF1040_0394", "500", "mF1040_0396", "300", "mFMT2L_0850", "100"));
            Assert.Equal(200L, tr.getLong("mFMT2L_0375"));
            // Taxable social security less the spouse's own line 0920, not the spouse's taxable IRA (0885),
            // which the spouse total 0930 then counts once.
            tr = Run(new Dalraren.Montana.Form2Return(), NewReturn(
                "mF1040_0557", "800", "mFMT2L_0920", "300", "mFMT2L_0885", "400"));
            Assert.Equal(500L, tr.getLong("mFMT2L_0450"));
            Assert.Equal(700L, tr.getLong("mFMT2L_0930"));

            // Form 2S: 20% of 12000 lies between the floor 1580 and the cap 3560.
            tr = Run(new Dalraren.Montana.Form2sReturn(), NewReturn("mF1040_0375", "12000"));
            Assert.Equal(2400L, tr.getLong("mFMT2S_0430"));

            // Geothermal credit: a second cost under its grant gives 0, not a minus that hides the credit.
            tr = Run(new Dalraren.Montana.GeothermalSystemCredit(), NewReturn(
                "mFMTEA_0025", "100", "mFMTEA_0045", "100", "mFMTEA_0050", "300"));
            Assert.Equal(0L, tr.getLong("mFMTEA_0055"));
            Assert.True(tr.getBoolean("PMTEA"));
            tr = Run(new Dalraren.Montana.AlternativeEnergySystemsCredit(), NewReturn(
                "mFMTEB_0030", "100", "mFMTEB_0050", "100", "mFMTEB_0055", "300"));
            Assert.Equal(0L, tr.getLong("mFMTEB_0060"));
            Assert.True(tr.getBoolean("PMTEB"));

            // Schedule III: the spouse's reduction is 3% of the spouse's income (80000) over 72975.
            tr = Run(new Dalraren.Montana.cmt2asch3(), NewReturn(
                "mFMT02_0565", "100000", "mFMT02_1025", "80000", "mFMTV3_0260", "10000"));
            Assert.Equal(211L, tr.getLong("mFMTV3_0375"));
            // Income under the threshold takes nothing off: each column keeps all of its deductions.
            tr = Run(new Dalraren.Montana.cmt2asch3(), NewReturn(
                "mFMT02_0565", "50000", "mFMTV3_0060", "5000", "mFMT02_1025", "30000", "mFMTV3_0260", "4000"));
            Assert.Equal(5000L, tr.getLong("mFMTV3_0180"));
            Assert.Equal(4000L, tr.getLong("mFMTV3_0380"));

            // Worksheet VIII: the spouse's benefits (line 1, column B) are halved on line 2, column B.
            tr = Run(new Dalraren.Montana.SocialSecurityWorksheet(), NewReturn(
                "mFWL20_0010", "10000", "mFMTFW_0120", "8000"));
            Assert.Equal(5000L, tr.getLong("mFMTFW_0020"));
            Assert.Equal(4000L, tr.getLong("mFMTFW_0125"));
            // Column B's subtractions take in the spouse's Schedule II line 0285.
            tr = Run(new Dalraren.Montana.SocialSecurityWorksheet(), NewReturn("mFMTV2_0285", "500"));
            Assert.Equal(500L, tr.getLong("mFMTFW_0145"));
        }

        [Fact]
        public void MontanaChildCareAndScheduleVLines()
        {
            // Form 2441-M: combined income under 18000 takes nothing off, so the deduction is the whole expense.
            TaxReturnHashtable tr = Run(new Dalraren.Montana.ChildCareCreditForm(), NewReturn(
                "mFMT2M_0015", "3000", "mFMT02_0565", "10000"));
            Assert.Equal(3000L, tr.getLong("mFMT2M_0040"));

            // Schedule V: the amount entered on line 0045 stays there and counts once, run after run.
            tr = NewReturn("mFMTV5_0045", "100");
            Run(new Dalraren.Montana.cmt2asch5(), tr);
            Run(new Dalraren.Montana.cmt2asch5(), tr);
            Assert.Equal(100L, tr.getLong("mFMTV5_0045"));
            Assert.Equal(100L, tr.getLong("mFMTV5_0065"));

            // Form 2: line 0630 keeps the carryover credits taken off the tax; the refundable credits
            // (Schedule V line 0150) go on line 0685 among the payments.
            tr = Run(new Dalraren.Montana.Form2Return(), NewReturn(
                "rbFMT2ASCH5", "X", "mFMTV5_0070", "100", "mFMTV5_0140", "50"));
            Assert.Equal(100L, tr.getLong("mFMT2L_0630"));
            Assert.Equal(50L, tr.getLong("mFMT2L_0685"));
            Assert.Equal(50L, tr.getLong("mFMT2L_0690"));
        }
        [Fact]
        public void PartnershipSelfEmploymentWorksheetFeedsScheduleK()
        {
            TaxReturnHashtable tr = Run(new Dalraren.Form1065.Form1065SelfEmploymentWorksheet(), NewReturn(
                "mF1065_1070", "5000", "mF65W1_0060", "800", "mF65W1_0080", "200", "mF1065_1120", "1500", "mF1065_1310", "500"));
            Assert.Equal(5500L, tr.getLong("mF1065_1300"));
            Assert.Equal(5000L, tr.getLong("mF1065_1320"));
        }
        [Fact]
        public void WisconsinWorkingFamiliesCreditAndMinimumTaxAdjustments()
        {
            Constants.initConstants();
            if (DalraRenApplet.ini == null)
            {
                DalraRenApplet.ini = new IniSettings();
            }
            // Form WI-Z, single: income 9700 lies in the 9000-10000 phase-out, so the credit is
            // the tax (3, on taxable income 40) times (10000 - 9700) / 1000.
            TaxReturnHashtable tr = Run(new Dalraren.Wisconsin.WisconsinFormWiz(), NewReturn("rbF1040_FS1", "X", "mF1040_0750", "9700"));
            Assert.Equal(3L, tr.getLong("mFWI01_0385"));
            Assert.Equal(1L, tr.getLong("mFWI01_0670"));

            // Schedule MT: line 0250 is line 0210 less the other items of line 0247.
            tr = Run(new Dalraren.Wisconsin.WisconsinScheduleMT(), NewReturn("mFWI01_0625", "1000", "mF6251_0160", "300"));
            Assert.Equal(300L, tr.getLong("mFWIMT_0247"));
            Assert.Equal(700L, tr.getLong("mFWIMT_0250"));

            // The state print list: Schedule DM prints the DM form, Schedule DI the DI form.
            tr = Run(new Dalraren.Wisconsin.WisconsinStateTaxes(), NewReturn("PWIDM", "X"));
            Assert.Equal("dwi/fwischdmy9.pdf", tr.getField("sFSTATE_1"));
            tr = Run(new Dalraren.Wisconsin.WisconsinStateTaxes(), NewReturn("PWIDI", "X"));
            Assert.Equal("dwi/fwischdiy9.pdf", tr.getField("sFSTATE_1"));
        }

        [Fact]
        public void ArizonaColoradoAndDelawareFormLines()
        {
            // Arizona 140A: the age 65 exemption stays on its own line beside the blind one.
            TaxReturnHashtable tr = Run(new Dalraren.fazy9.ArizonaForm140A(), NewReturn("rbF1040_0772", "X", "rbF1040_0774", "X", "mF1040_0750", "30000"));
            Assert.Equal(2100L, tr.getLong("mFAZ40_0370"));
            Assert.Equal(1500L, tr.getLong("mFAZ40_0375"));
            Assert.Equal(3600L, tr.getLong("mFAZ40_0395"));

            // Colorado 104: a credit schedule part adds the C code to the form codes field.
            tr = Run(new Dalraren.fcoy9.ColoradoForm104(), NewReturn("rbFCO104CR2", "X", "mFCO104R_0190", "100"));
            Assert.Equal("C", tr.getField("sFCO104_0305F1L20").Trim());
            tr = Run(new Dalraren.fcoy9.ColoradoForm104(), NewReturn("rbFW2", "X", "rFW2_0050_0", "Acme", "rbFCO104CR2", "X", "mFCO104R_0190", "100"));
            Assert.Equal("W,C", tr.getField("sFCO104_0305F1L20").Trim());

            // Delaware 200 and 200NR: a single filer gets the single filing status box.
            tr = Run(new Dalraren.fdey9.DelawareForm200(), NewReturn("rbF1040_FS1", "X"));
            Assert.True(tr.getBoolean("rbFDE20_0305F12C1"));
            tr = Run(new Dalraren.fdey9.Form200NR(), NewReturn("rbF1040_FS1", "X"));
            Assert.True(tr.getBoolean("rbFDE20_0305F12C1"));
        }
        [Fact]
        public void StateEntryCalcTakesMissouriTaxFromTheTable()
        {
            // As at the start of the program: the constants and the settings the state calcs read.
            Constants.initConstants();
            if (DalraRenApplet.ini == null)
            {
                DalraRenApplet.ini = new IniSettings();
            }
            // Missouri income under $9,000 is taxed from the $100 rows of the table: 4030 lies in
            // the 4000-4099 row, taxed at 4050 (90 on the first 4000, 3 1/2% on 50).
            TaxReturnHashtable tr = Run(new Dalraren.fmoy9.MissouriStateLauncher(), NewReturn("rbF1040_FS1", "X", "mF1040_0750", "4030"));
            Assert.True(tr.getBoolean("PMO40"));
            Assert.Equal(4030L, tr.getLong("mFMO40_0480"));
            Assert.Equal(92L, tr.getLong("mFMO40_0490"));
        }

        [Fact]
        public void DcScheduleHTotalsTheThirdColumnOnItsTotalLine()
        {
            // The third-column total goes to its own total line and leaves the entered lines as entered.
            TaxReturnHashtable tr = Run(new Dalraren.DistrictOfColumbia.DcScheduleH(), NewReturn("mFDCSH_9020", "300", "mFDCSH_9250", "200"));
            Assert.Equal(200L, tr.getLong("mFDCSH_9250"));
            Assert.Equal(300L, tr.getLong("mFDCSH_9650"));
        }

        [Fact]
        public void StateRatiosWithAZeroDivisorTakeNoRatio()
        {
            // Iowa 6251: a nonresident numerator without a denominator leaves the minimum tax unprorated.
            TaxReturnHashtable tr = Run(new Iowa6251MinimumTax(), NewReturn("mFIA40_0555", "100000", "mFIA51_3815", "50000"));
            Assert.Equal(4355L, tr.getLong("mFIA40_0570"));

            // New Jersey Schedule NC: days worked outside NJ with no working days entered allocate no wages.
            tr = Run(new Dalraren.NewJersey.NjForm1040NR(), NewReturn("mFNJNC_0050", "50000", "mFNJNC_0070", "20"));
            Assert.Equal(0L, tr.getLong("mFNJNC_0080"));
            Assert.Equal(0L, tr.getLong("mFNJ40_0570"));

            // New York IT-203-B Schedule A: with line 80 zero the percentage and line 150 are zero.
            tr = Run(new Dalraren.NewYork.NewYorkIt203bScheduleA(), NewReturn("mFNY23BA_0090L3", "100", "mFNY23BA_0140", "1000"));
            Assert.Equal(0d, tr.getDouble("fFNY23BA_0130"));
            Assert.Equal(0L, tr.getLong("mFNY23BA_0150"));

            // Colorado 104PN: with no federal income left on line 0215 the Colorado percentage and tax are zero.
            tr = Run(new Dalraren.fcoy9.ColoradoForm104Pn(), NewReturn("mFCO104N_0080", "1000", "mFCO104_0415", "10000"));
            Assert.Equal(0d, tr.getDouble("fFCO104N_9225"));
            Assert.Equal(0L, tr.getLong("mFCO104N_0235"));
            Assert.Equal(0L, tr.getLong("mFCO104_0420"));

            // Georgia Schedule 3: with no total income on line 0710 the ratio and line 0745 are zero.
            tr = Run(new Dalraren.fgay9.TalnofenSchedule3(), NewReturn("mFGA00_0685", "500"));
            Assert.Equal(0d, tr.getDouble("fFGA00_0725"));
            Assert.Equal(0L, tr.getLong("mFGA00_0745"));
            Assert.Equal(500L, tr.getLong("mFGA00_0750"));

            // Iowa IA 130: with no total Iowa income (line 0420) and no line 2070 the investment-credit
            // percentages and credits are zero.
            tr = Run(new Dalraren.fiay9.OutOfStateCredit(), NewReturn("mFIA30_2005", "1000", "mFIA30_2040", "1000",
                "mFIA40_0620", "5000", "mFIA30_2030", "500", "mFIA30_2065", "400"));
            Assert.Equal(0L, tr.getLong("mFIA30_2015L5"));
            Assert.Equal(0L, tr.getLong("mFIA30_2035"));
            Assert.Equal(0L, tr.getLong("mFIA30_2050L5"));
            Assert.Equal(0L, tr.getLong("mFIA30_2075L5"));
            Assert.Equal(0L, tr.getLong("mFIA40_0675"));

            // Iowa IA 134: with no IA 1040 tax (line 0475) the percentage is zero and its complement 100.
            tr = Run(new Dalraren.fiay9.SCorpApportionmentCredit(), NewReturn("mFIA34_6910", "500"));
            Assert.Equal(0L, tr.getLong("mFIA34_6965L7"));
            Assert.Equal(1000000L, tr.getLong("mFIA34_6970L7"));

            // SC 1040TC: other-state income with no total income on line 0030 takes no ratio and no credit.
            tr = Run(new Dalraren.fscy9.StateTaxCreditSummary(), NewReturn("mFSCTW_0035", "1000", "mFSC40_0375", "500", "mFSCTW_0055", "300"));
            Assert.Equal(0d, tr.getDouble("fFSCTW_9040"));
            Assert.Equal(0L, tr.getLong("mFSC40_0680"));

            // VA Schedule CR: with line 9170 empty the line 9190 percentage and the line 9200 credit are zero.
            tr = Run(new Dalraren.fvay9.CreditSchedule(), NewReturn("mFVA60_0425", "10000", "mFVACR_0140", "50", "mFVACR_9180", "300", "mFVACR_9185", "1000"));
            Assert.Equal(0d, tr.getDouble("fFVACR_9190"));
            Assert.Equal(0L, tr.getLong("mFVACR_9200"));

            // Oklahoma 511-TX: with no Oklahoma income on line 0430 the percentage and credit are zero.
            tr = Run(new Dalraren.foky9.OklahomaSchedule511Tx(), NewReturn("mFOK51_0310F25L12", "1000", "mFOK51_0485", "500", "mFOK51_0310F1L12", "300"));
            Assert.Equal(0L, tr.getLong("mFOK51_9500"));
            Assert.Equal(0L, tr.getLong("mFOK51_0495"));

            // New Mexico PIT-B: 20000 New Mexico wages against a 20000 loss elsewhere leave no federal
            // income to divide by, so the percentage and the tax are zero.
            tr = Run(new Dalraren.fnmy9.PitBForm(), NewReturn("mF1040_0375", "20000", "mFNMPB_0075", "20000", "mF1040_0450", "-20000", "mFNMP1_0385", "20000"));
            Assert.Equal(0L, tr.getLong("mFNMPB_0190"));
            Assert.Equal(0L, tr.getLong("mFNMP1_0390"));
        }

        [Fact]
        public void IowaIdahoLouisianaAndMississippiCreditLines()
        {
            Constants.initConstants();
            if (DalraRenApplet.ini == null)
            {
                DalraRenApplet.ini = new IniSettings();
            }
            // Idaho Form 44 line 1 is Form 49's allowed credit (line 26, half the tax: 1000), not the 3000 available.
            TaxReturnHashtable tr = Run(new Dalraren.fidy9.IdahoForm44(), NewReturn("rbFID49", "X", "rbFID49_2009", "X",
                "mFID49_0090", "100000", "mFID40_0395", "2000"));
            Assert.Equal(1000L, tr.getLong("mFID44_0080"));
            Assert.Equal(1000L, tr.getLong("mFID40_0420"));

            // Idaho Form 49 carryover: a year's carryover is its own credit less its own usage.
            tr = Run(new Dalraren.fidy9.IdahoForm49Carryover(), NewReturn("mFID4C_0915", "1000", "mFID4C_0920", "300"));
            Assert.Equal(700L, tr.getLong("mFID4C_0980"));
            Assert.Equal(0L, tr.getLong("mFID4C_1045"));

            // Louisiana IT-540: the Schedule F credit (line 470, 50) counts once against the tax left for line 405.
            tr = Run(new Dalraren.flay9.Louisiana540Return(), NewReturn("rbFLA40_TY2009", "X", "rbF1040_FS1", "X",
                "mF1040_0750", "30000", "mFLA40_0390", "100", "rbFLASCHF", "X", "mFLA40_0755", "50",
                "mFLA40_9920", "10000", "mFLA40_9320F77L1", "1"));
            Assert.Equal(968L, tr.getLong("mFLA40_0380"));
            Assert.Equal(818L, tr.getLong("mFLA40_0405"));

            // Mississippi Schedule E: the third entry of the second group (9230) is in its total and line 0240.
            tr = Run(new Dalraren.fmsy9.MississippiScheduleEIncomeLoss(), NewReturn("mFMS08_9230F38L12", "500"));
            Assert.Equal(500L, tr.getLong("mFMS08_0235"));
            Assert.Equal(500L, tr.getLong("mFMS08_0240"));
        }

        [Fact]
        public void KentuckyMedicalFloorAndPensionExclusion()
        {
            // Schedule A: the 7.5% medical floor is taken on both columns of the 740 income.
            TaxReturnHashtable tr = Run(new Dalraren.Kentucky.ItemizedDeductions740A(), NewReturn(
                "mFSCHA_0015", "10000", "mFKY74_0390", "40000", "mFKY74_0395", "60000"));
            Assert.Equal(7500L, tr.getLong("mFKYA_0060"));
            Assert.Equal(2500L, tr.getLong("mFKYA_0065"));

            // Schedule P: the exclusion is the lesser of the pensions and the exclusion amount.
            tr = Run(new Dalraren.Kentucky.PensionExclusion(), NewReturn(
                "mFKYSP_0060", "50000", "mFKYSP_0260", "41110", "mFKYSP_0065", "10000", "mFKYSP_0265", "41110"));
            Assert.Equal(41110L, tr.getLong("mFKYSM_0120"));
            Assert.Equal(10000L, tr.getLong("mFKYSM_0240"));
        }

        [Fact]
        public void NewYorkReturnsDropAY203NoLongerSelected()
        {
            // IT-203: with Y-203 not selected, a Y-203 amount from an earlier run is not added.
            TaxReturnHashtable tr = Run(new Dalraren.NewYork.NewYorkIt203Return(), NewReturn("PNYY203", "X", "mFNYY203_0090", "100"));
            Assert.Equal(0L, tr.getLong("mFNY203_2890"));

            // IT-150: the Y-203 attachment of an earlier run is no longer marked present.
            tr = Run(new Dalraren.NewYork.NewYorkIt150Form(), NewReturn("PNYY203A", "X"));
            Assert.False(tr.getBoolean("PNYY203A"));
        }

        [Fact]
        public void NewYorkTaxAndCreditLinesTakeTheirOwnAmounts()
        {
            // Tax table: income under 18 is taxed as 0; other income under 65000 at its band's middle.
            Assert.Equal(0L, Dalraren.NewYork.NewYorkReturn.CalcTax(1, 0, 0));
            Assert.Equal(525L, Dalraren.NewYork.NewYorkReturn.CalcTax(1, 12340, 12340));

            // IT-212-ATT: each row's ratio takes its own denominator; a row without one takes no ratio.
            TaxReturnHashtable tr = Run(new Dalraren.NewYork.NyIt212AttCalculation(), NewReturn(
                "mFNY212A_0320", "100", "mFNY212A_0330", "50", "mFNY212A_0350", "1000",
                "mFNY212A_0400", "200", "mFNY212A_0410", "50", "mFNY212A_0430", "1000",
                "mFNY212A_0490", "50", "mFNY212A_0510", "1000"));
            Assert.Equal(500L, tr.getLong("mFNY212A_0360"));
            Assert.Equal(250L, tr.getLong("mFNY212A_0440"));
            Assert.Equal(0L, tr.getLong("mFNY212A_0520"));
            Assert.Equal(750L, tr.getLong("mFNY212A_0610"));

            // IT-212: the recapture is the credit times the percentage, not times a hundred times it;
            // an unused row takes no percentage.
            tr = Run(new Dalraren.NewYork.NyIt212Calculation(), NewReturn("mFNY212_0780", "60", "mFNY212_0790", "30", "mFNY212_0810", "1000"));
            Assert.Equal(500L, tr.getLong("mFNY212_0820"));
            Assert.Equal(0d, tr.getDouble("fFNY212_0900"));
            Assert.Equal(500L, tr.getLong("mFNY212_1260"));

            // IT-213: with no children on line 4 the credit is the line 5 minimum, with no division by zero.
            tr = Run(new Dalraren.NewYork.NyIt213Calculation(), NewReturn("mFNY213_0050", "2"));
            Assert.Equal(0L, tr.getLong("mFNY213_0450"));
            Assert.Equal(200L, tr.getLong("mFNY213_0490"));
        }

        [Fact]
        public void SouthCarolinaAndVirginiaCreditLines()
        {
            // SC TC-12A: line 0060 is a count of hires at 175 each, as are the other count lines.
            TaxReturnHashtable tr = Run(new Dalraren.fscy9.FamilyIndependenceHiringCreditA(), NewReturn("mFSC2A_0060", "2"));
            Assert.Equal(350L, tr.getLong("mFSC2A_0065"));
            Assert.Equal(350L, tr.getLong("mFSC2A_0105"));

            // SC TC-13: line 0050 keeps the capped credit less the carryover; 33% of line 0055 goes on line 0060.
            tr = Run(new Dalraren.fscy9.MotionPictureCredit(), NewReturn("mFSC13_0025", "30000", "mFSC13_0035", "6000", "mFSC13_0055", "1000"));
            Assert.Equal(9000L, tr.getLong("mFSC13_0050"));
            Assert.Equal(330L, tr.getLong("mFSC13_0060"));

            // SC 1040A: with tax due, the amount owed is the tax due plus the amount on the payment line.
            tr = Run(new Dalraren.fscy9.Sc1040AReturn(), NewReturn("mF1040_0820", "50000", "mFSC40_0445", "100"));
            Assert.True(tr.getLong("mFSC40_0440") > 0);
            Assert.Equal(tr.getLong("mFSC40_0440") + 100, tr.getLong("mFSC40_0520"));

            // VA Schedule CR: line 0100 uses up the tax it takes, so line 0110 gets none; the rest carries on line 0101.
            tr = Run(new Dalraren.fvay9.CreditSchedule(), NewReturn("mFVA60_0425", "1000", "mFVACR_0097", "1500", "mFVACR_0109", "500"));
            Assert.Equal(1000L, tr.getLong("mFVACR_0100"));
            Assert.Equal(500L, tr.getLong("mFVACR_0101"));
            Assert.Equal(0L, tr.getLong("mFVACR_0110"));

            // VA 760PY Schedule NPY Part 4: the income ratios are fractions, so in each column 5000/10000
            // of a 2000 tax is 1000.
            tr = Run(new Dalraren.fvay9.NonresidentSchedulePart4(), NewReturn("rbFVA760PY", "X",
                "mFVAPY_0082", "5000", "mFVA60_0410", "10000", "mFVA60_0585", "2000", "mFVAPY_0086", "5000",
                "mFVAPY_0081", "5000", "mFVA60_0405", "10000", "mFVA60_0425", "2000", "mFVAPY_0085", "5000"));
            Assert.Equal(1000L, tr.getLong("mFVAPY_0095"));
            Assert.Equal(2000L, tr.getLong("mFVA60_0480"));

            // VA 763: the same for the nonresident ratios, 5000/10000 of the 2000 paid to the other state.
            tr = Run(new Dalraren.fvay9.NonresidentSchedulePart4(), NewReturn("rbFVA763", "X",
                "mFVAPY_0082", "10000", "mFVA60_0410", "5000", "mFVAPY_0086", "2000", "mFVA60_0585", "5000",
                "mFVAPY_0081", "10000", "mFVA60_0405", "5000", "mFVAPY_0085", "2000", "mFVA60_0425", "5000"));
            Assert.Equal(1000L, tr.getLong("mFVAPY_0095"));
            Assert.Equal(2000L, tr.getLong("mFVA60_0480"));

            // VA Schedule of federal employee expenses: the Form 2106 vehicle rates go in order, taxpayer then
            // spouse, each in its own slot (the spouse's first-vehicle rate is not overwritten).
            tr = Run(new Dalraren.fvay9.cvaschfed(), NewReturn("fF2106_0155", "0.5", "fF2106S_0155", "0.25",
                "fF2106_0225", "0.75", "fF2106S_0225", "0.1"));
            Assert.Equal(2500L, tr.getLong("mFVAFE_0075L5"));
            Assert.Equal(7500L, tr.getLong("mFVAFE_0076L5"));
            Assert.Equal(1000L, tr.getLong("mFVAFE_0077L5"));
            // A Schedule C and a Schedule F: the farm takes the second slot (it was looked for at index 1);
            // with two Schedules C already there, a farm no longer overwrites the first one's line 0052.
            tr = Run(new Dalraren.fvay9.cvaschfed(), NewReturn("rFSCHC_0020_0", "Shop", "mFSCHC_0307_0", "100",
                "rFSCHF_0020_0", "Farm", "mFSCHF_0110_0", "200"));
            Assert.Equal("F", tr.getField("sFVAFE_0093L1"));
            Assert.Equal(200L, tr.getLong("mFVAFE_0051"));
            tr = Run(new Dalraren.fvay9.cvaschfed(), NewReturn("rFSCHC_0020_0", "Shop", "mFSCHC_0307_0", "100",
                "rFSCHC_0020_1", "Shop 2", "rFSCHF_0020_0", "Farm", "mFSCHF_0110_0", "200"));
            Assert.Equal(100L, tr.getLong("mFVAFE_0052"));
        }

        [Fact]
        public void ChildTaxCreditIsPhasedOutAndNeverNegative()
        {
            // Form 1040A: two children, 95000 income: 20000 over 75000 takes 1000 off the 2000 credit.
            TaxReturnHashtable tr = Run(new Dalraren.Form1040A.ChildTaxCreditWorksheet(), NewReturn(
                "mFWL51_0012", "2", "mF1040_0750", "95000", "mF1040_0920", "8000"));
            Assert.Equal(1000L, tr.getLong("mFWL51_0200"));
            Assert.Equal(1000L, tr.getLong("mF1040_0955"));

            // Form 1040: other credits above the tax leave a child tax credit of 0, not a negative one.
            tr = Run(new Dalraren.Form1040Worksheets.ChildTaxCreditWorksheet(), NewReturn(
                "rbF1040_FS1", "X", "mFWL53_0012", "1", "mF1040_0770", "50000", "mF1040_0920", "500", "mF1040_0923", "800"));
            Assert.Equal(0, tr.getLong("mF1040_0955"));

            // Form 1040 line 53 worksheet: tax 500 less other credits 800 leaves line 4 at 0, not -300.
            tr = Run(new Dalraren.Form1040Worksheets.Line53ChildTaxCreditWorksheet(), NewReturn(
                "mFWL53_0012", "1", "mF1040_0920", "500", "mF1040_0923", "800"));
            Assert.Equal(0L, tr.getLong("mFWL53_0060"));
            Assert.Equal(0L, tr.getLong("mF1040_0955"));
        }

        [Fact]
        public void Form1040AAmtKeepsTheRegularTaxOnTheTaxLine()
        {
            // When the tentative minimum tax is larger, the tax line holds the regular tax plus the AMT.
            TaxReturnHashtable tr = Run(new Dalraren.Form1040A.Form1040AAmtWorksheet(), NewReturn(
                "rbF1040_FS1", "X", "mF1040_0770", "100000", "mF1040_0860", "5000"));
            Assert.True(tr.getLong("mFWAL28A_0300") > 0);
            Assert.Equal(5000L + tr.getLong("mFWAL28A_0300"), tr.getLong("mF1040_0860"));
            Assert.Equal("AMT", tr.getField("chF1040_0854"));
        }

        [Fact]
        public void RetirementSavingsCreditCountsTheSpouseColumnOnAJointReturn()
        {
            // Form 8880: on a joint return the spouse's contributions (column b) count toward the credit.
            TaxReturnHashtable tr = Run(new Dalraren.RetirementSavingsCredit.RetirementSavingsForm(), NewReturn(
                "rbF1040", "X", "rbF1040_FS2", "X", "mF8880_0010", "1000", "mF8880_0020", "1000",
                "mF1040_0770", "30000", "mF1040_0920", "5000"));
            Assert.Equal(2000L, tr.getLong("mF8880_0130"));
            Assert.Equal(1000L, tr.getLong("mF1040_0950"));
        }

        [Fact]
        public void FirstHomeBuyerCreditIsPhasedOutByTheFractionalRatio()
        {
            // Form 5405: income 5000 over the 75000 limit takes a quarter of an 8000 credit.
            TaxReturnHashtable tr = Run(new Dalraren.Form5405.FirstHomeBuyerCreditCalc(), NewReturn(
                "mF5405_0070", "8000", "mF1040_0770", "80000"));
            Assert.Equal(2000L, tr.getLong("mF5405_0110"));
            Assert.Equal(6000L, tr.getLong("mF5405_0120"));
        }

        [Fact]
        public void FederalWorksheetAndVehicleExpenseLines()
        {
            // Form 2106 actual expenses: the second vehicle's limit left blank keeps its 1000 depreciation
            // (half of 20000 at SL 10%), as the first vehicle's line does, instead of taking 0.
            TaxReturnHashtable tr = Run(new Dalraren.Form2106Year2009.Form2106Calculator(), NewReturn(
                "rbF2106_II", "X", "rbF2106_IIC", "X", "rbF2106_IID", "X", "mF2106_0205", "10000", "mF2106_0215", "5000",
                "mF2106_0560", "20000", "sF2106_0604", "SL"));
            Assert.Equal(1000L, tr.getLong("mF2106_0616"));
            Assert.Equal(1000L, tr.getLong("mF2106_0451"));
        }

        [Fact]
        public void StateReturnsCarryWithholdingRefundAndAmountOwed()
        {
            // Michigan Schedule W carries the tax withheld, not the wages, to the withholding line.
            TaxReturnHashtable tr = Run(new Dalraren.Michigan.MichiganScheduleW(), NewReturn(
                "rFW2_0050_0", "Acme", "einFW2_0040_0", "12-3456789", "mFW2_0120_0", "50000",
                "stateFW2_0370_0", "MI", "mFW2_0400_0", "50000", "mFW2_0407_0", "2000"));
            Assert.Equal(50000L, tr.getLong("mFMISW_1580"));
            Assert.Equal(2000L, tr.getLong("mFMISW_1590"));
            Assert.Equal(2000L, tr.getLong("mFMISW_2040"));

            // An overpaid Maryland Form 500 refunds the overpayment as a positive amount.
            tr = Run(new Dalraren.Maryland.Form500Maryland(), NewReturn("mF1120_0530", "10000", "mFMDC5_0800", "2000"));
            Assert.Equal(825L, tr.getLong("mFMDC5_0780"));
            Assert.Equal(1175L, tr.getLong("mFMDC5_0940"));
            Assert.Equal(1175L, tr.getLong("mFMDC5_1060"));

            // Maine 1040ME: with tax above payments and no penalty lines, the amount owed is line 38.
            tr = Run(new Dalraren.fmey9.MaineForm1040Calc(), NewReturn("rbF1040_FS1", "X", "mF1040_0355", "1", "mF1040_0750", "50000"));
            Assert.True(tr.getLong("mFME40_0550") > 0);
            Assert.Equal(tr.getLong("mFME40_0550"), tr.getLong("mFME40_0650"));
            Assert.Equal(tr.getLong("mFME40_0550"), tr.getLong("mFME40_0670"));

            // Connecticut CT-1040, 1040NR/PY and 1040EZ: a W-2 past the seventh adds its CT tax withheld, not its wages.
            foreach (TaxCalculator calc in new TaxCalculator[] { new Connecticut1040Calc(), new ConnecticutNonresident1040(), new Dalraren.fcty9.Connecticut1040Ez() })
            {
                tr = NewReturn();
                for (int i = 0; i < 8; i++)
                {
                    tr.setField("rFW2_0050_" + i, "Acme");
                    tr.setField("stateFW2_0370_" + i, "CT");
                    tr.setField("mFW2_0390_" + i, "10000");
                    tr.setField("mFW2_0400_" + i, "500");
                }
                Run(calc, tr);
                Assert.Equal(500L, tr.getLong("mFCT40_0525"));
                Assert.Equal(4000L, tr.getLong("mFCT40_0530"));
            }

            // North Dakota ND-1: the net tax goes on line 0465, where Form 400 reads it, and the W-2
            // withholding on line 0470.
            tr = Run(new Dalraren.NorthDakota.NorthDakotaReturn(), NewReturn("rbF1040_FS1", "X", "mF1040_0820", "30000",
                "rFW2_0050_0", "Acme", "stateFW2_0370_0", "ND", "mFW2_0400_0", "1000"));
            Assert.True(tr.getLong("mFND01_0430") > 0);
            Assert.Equal(tr.getLong("mFND01_0430"), tr.getLong("mFND01_0465"));
            Assert.Equal(1000L, tr.getLong("mFND01_0470"));
        }
    }
}
