/*
 * Walks the earned income credit eligibility questions as yes/no flag pairs, one ending in 2 for
 * Yes and one ending in 4 for No, and decides whether earned income is totalled for the credit.
 * docalc tests mF1040_0770 against a three-row limit table keyed by qualifyingChildren and
 * rbF1040_FS2. Further answers come from presence flags, a summed amount and dates, and defaults
 * fill only unanswered pairs. The locals computeCredit and enterNo carry the result down the
 * nesting. computeCredit gates the mFWL66_0524 total and rbFWL66A, and enterNo decides whether
 * chF1040_1183 becomes "NO".
 */
using Dalraren.@base;
using java.lang;
using java.util;
using com.ms.vjsharp.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using Dalraren;

namespace Dalraren.Form1040A
{
    /// <summary>
    /// Declares no fields; all state lives in the named fields reached through the TaxCalculation
    /// helpers.
    /// </summary>
    public class Line41WorksheetVariant66 : Dalraren.@base.TaxCalculation
    {
        /// <summary>
        /// Each answer pair is set together so exactly one flag is true, or both are cleared when
        /// the question doesn't apply. A default is applied only when neither flag is set, so
        /// stored answers survive recalculation.
        /// </summary>
        public override void docalc()
        {
            addTitle("Form 1040A Worksheet Line 41 Worksheet - Earned Income Credit");

            long qualifyingChildren;
            // Both outcomes start false, so any path that doesn't set them gives no credit and
            // clears chF1040_1183.
            bool computeCredit = false;
            bool enterNo = false;


            // Read as a long from mFWL66A_0025. It picks a row of the limit test below: 2 or more,
            // 1, or 0 children, each limit 3000 higher with rbF1040_FS2. The test is strictly less
            // than, so income equal to the limit fails. A negative count matches no row and takes
            // the L2 No branch.
            qualifyingChildren = getLong("mFWL66A_0025");



            //F1040 L41 IRS worksheet line 2 - Check if earned income exceed 13440 thresholds
            if ((qualifyingChildren >= 2 && getLong("mF1040_0770") < (!B("rbF1040_FS2") ? 38646 : 41646)) ||
                (qualifyingChildren == 1 && getLong("mF1040_0770") < (!B("rbF1040_FS2") ? 33995 : 36995)) ||
                (qualifyingChildren == 0 && getLong("mF1040_0770") < (!B("rbF1040_FS2") ? 12880 : 15880)))
            {
                //L2 - Yes
                setBoolean("rbFWL66_0112", true);
                setBoolean("rbFWL66_0114", false);

                //L3 and L4 Default to No
                if (!(B("rbFWL66_0122")) && !(B("rbFWL66_0124")))
                {
                    // An unanswered L3 pair defaults to 0122. A stored 0124 is kept, and the test
                    // right after it stops with enterNo and no credit.
                    setBoolean("rbFWL66_0122", true);
                    setBoolean("rbFWL66_0124", false);
                }

                //F1040 L41 IRS worksheet line 3 and 4
                if (B("rbFWL66_0124"))
                {
                    //F1040 L41 IRS worksheet line 4
                    enterNo = true;
                    //L5 - No
                    computeCredit = false;
                }
                else if (B("rbF1040_FS3"))
                {
                    //L4 - No
                    setBoolean("rbFWL66_0132", true);
                    // With rbF1040_FS3 set the credit is not computed and enterNo stays false, so
                    // chF1040_1183 is cleared.
                    setBoolean("rbFWL66_0134", false);
                    //L5 - No
                    computeCredit = false;
                }
                else
                {
                    // Reached only when 0124 and rbF1040_FS3 are both clear.
                    setBoolean("rbFWL66_0132", false);
                    setBoolean("rbFWL66_0134", true);

                    //F1040 L41 IRS worksheet line 5
                    if (B("P2555") || B("P2555S") || B("P2555Z") || B("P2555ZS"))
                    {
                        //L5 - Yes
                        setBoolean("rbFWL66_0142", true);
                        // Any of the four P2555 presence flags stops the questions without
                        // enterNo.
                        setBoolean("rbFWL66_0144", false);
                        //L6 - No
                        computeCredit = false;
                    }
                    else
                    {
                        //L5 - No
                        setBoolean("rbFWL66_0142", false);
                        setBoolean("rbFWL66_0144", true);


                        //Calculate exempt amount
                        //L8a
                        setLong("mFWL66_0210", getLong("mF1040_0380"));

                        //L8b - 1040 Line 6
                        setLong("mFWL66_0212", getLong("mF1040_0385"));

                        //L8c - 1040 Line 14
                        setLong("mFWL66_0214", getLong("mF1040_0394"));

                        //L8d - 1040 Line 19
                        nsetLong("mFWL66_0216", getLong("mF1040_0450"));

                        // Totals the four amounts just copied, named by the mFWL66_ prefix and the
                        // suffixes 0210, 0212, 0214 and 0216.
                        setLong("mFWL66_0218", getLongTotal("mFWL66_", "0210,0212,0214,0216"));

                        // Strictly greater than 2950; a total of exactly 2950 answers L6 No.
                        if (getLong("mFWL66_0218") > 2950)
                        {
                            //L6 - Yes
                            //L7 Part III Question 1
                            setBoolean("rbFWL66_0222", true);
                            setBoolean("rbFWL66_0224", false);
                        }
                        else
                        {
                            //L6 - No
                            setBoolean("rbFWL66_0222", false);
                            setBoolean("rbFWL66_0224", true);
                        }



                        //Question 2
                        if (qualifyingChildren > 0)
                        {
                            //Q2 - Yes
                            setBoolean("rbFWL66_0252", true);
                            // Q2 Yes (0252) whenever qualifyingChildren is positive; this pair
                            // selects the child branch below.
                            setBoolean("rbFWL66_0254", false);
                        }
                        else
                        {
                            //Q2 - No
                            setBoolean("rbFWL66_0252", false);
                            setBoolean("rbFWL66_0254", true);
                        }

                        // L6 Yes stops at once with computeCredit false and no enterNo, and none
                        // of the later answer pairs are touched on this path.
                        if (B("rbFWL66_0222"))
                        {
                            //F1040 L41 IRS Worksheet line 9a - YES stop
                            computeCredit = false;
                        }
                        else
                        {
                            if (B("rbFWL66_0252"))
                            {
                                if (!(B("rbFWL66_0312")) && !(B("rbFWL66_0314")))
                                {
                                    // An empty 0312/0314 pair defaults to 0312 when rbF1040_0160
                                    // is clear, or when it is set together with rbF1040_FS2 while
                                    // rbF1040_0163 is clear. For example, 0160 clear picks 0312,
                                    // which stops with enterNo below. The goto skips the 0314
                                    // default.
                                    if ((!B("rbF1040_0160")) ||
                                       ((B("rbF1040_0160")) && ((B("rbF1040_FS2")) && (!B("rbF1040_0163")))))
                                    {
                                        setBoolean("rbFWL66_0312", true);
                                        setBoolean("rbFWL66_0314", false);
                                        goto L1;
                                    }
                                }

                                // Any other empty pair, for example 0160 set with FS2 clear,
                                // defaults to 0314.
                                if (!(B("rbFWL66_0312")) && !(B("rbFWL66_0314")))
                                {
                                    setBoolean("rbFWL66_0312", false);
                                    setBoolean("rbFWL66_0314", true);
                                }

                            L1:
                                if (qualifyingChildren > 0 && !(B("rbFWL66_0322")) && !(B("rbFWL66_0324")))
                                {
                                    // With children, an empty 0322/0324 pair defaults to 0322, and
                                    // then the Q1 block below does not run.
                                    setBoolean("rbFWL66_0322", true);
                                    setBoolean("rbFWL66_0324", false);
                                }

                                // Three checks in a row each overwrite computeCredit: 0322 turns
                                // it on, 0312 then turns it off with enterNo, and 0314 turns it
                                // on. So 0312 stops even with 0322, and 0314 computes even with
                                // 0324, unless the Q1 block below decides otherwise.
                                if (B("rbFWL66_0322"))
                                {
                                    computeCredit = true;
                                }
                                if (B("rbFWL66_0312"))
                                {
                                    //F1040 L41 IRS Worksheet line 9b - No resulting in stop
                                    enterNo = true;
                                    computeCredit = false;
                                }
                                if (B("rbFWL66_0314"))
                                {
                                    computeCredit = true;
                                }
                            }
                            else
                            {
                                // Without children the L9b answers don't apply and are cleared;
                                // computeCredit stays false for the Q1 block to decide.
                                setBoolean("rbFWL66_0312", false);
                                setBoolean("rbFWL66_0314", false);
                                setBoolean("rbFWL66_0322", false);
                                setBoolean("rbFWL66_0324", false);
                            }




                            // Runs with no children (0254) or with 0324. Q1 applies the no-child
                            // limit, 12880 or 15880 with rbF1040_FS2, to mF1040_0770 whatever the
                            // actual child count.
                            if (B("rbFWL66_0254") || B("rbFWL66_0324"))
                            {
                                if (getLong("mF1040_0770") < (!B("rbF1040_FS2") ? 12880 : 15880))
                                {
                                    //Q1 - Yes
                                    setBoolean("rbFWL66_0402", true);
                                    setBoolean("rbFWL66_0404", false);
                                }
                                else
                                {
                                    //Q1 - No
                                    setBoolean("rbFWL66_0402", false);
                                    setBoolean("rbFWL66_0404", true);
                                }


                                if (B("rbFWL66_0402"))
                                {
                                    //Q2
                                    if (!(B("rbFWL66_0412")))
                                    {
                                        // If 0412 is not already true and the same 0160/FS2/0163
                                        // condition as the 0312 default holds, an empty Q2 pair
                                        // gets 0412, and the goto skips the 0414 default. Any
                                        // other empty pair gets 0414.
                                        if ((!B("rbF1040_0160")) ||
                                            ((B("rbF1040_0160")) && ((B("rbF1040_FS2")) && (!B("rbF1040_0163")))))
                                        {
                                            if (!(B("rbFWL66_0412")) && !(B("rbFWL66_0414")))
                                            {
                                                setBoolean("rbFWL66_0412", true);
                                                setBoolean("rbFWL66_0414", false);
                                            }
                                            goto L2;
                                        }
                                    }

                                    if (!(B("rbFWL66_0412")) && !(B("rbFWL66_0414")))
                                    {
                                        setBoolean("rbFWL66_0412", false);
                                        setBoolean("rbFWL66_0414", true);
                                    }
                                }
                            // Exactly one outcome follows, tested in order. Q1 No (0404) or Q2
                            // 0412 stops with enterNo and clears the answers to the later
                            // questions. Otherwise Q12 through Q4 are answered and examined.
                            L2:
                                //Q2 - Yes
                                if (B("rbFWL66_0404"))
                                {
                                    //F1040 L41 IRS Worksheet line 10 - No resulting in stop
                                    enterNo = true;
                                    computeCredit = false;
                                    // Clearing 0412 through 0444 removes earlier answers to the
                                    // later questions once Q1 fails.
                                    setBoolean("rbFWL66_0412", false);
                                    setBoolean("rbFWL66_0414", false);
                                    setBoolean("rbFWL66_0422", false);
                                    setBoolean("rbFWL66_0424", false);
                                    setBoolean("rbFWL66_0432", false);
                                    setBoolean("rbFWL66_0434", false);
                                    setBoolean("rbFWL66_0442", false);
                                    setBoolean("rbFWL66_0444", false);
                                }
                                //Q2 - No
                                else if (B("rbFWL66_0412"))
                                {
                                    //F1040 L41 IRS Worksheet line 11 - No resulting in stop
                                    enterNo = true;
                                    computeCredit = false;
                                    // 0412 is kept; only the later pairs, 0422 through 0444, are
                                    // cleared.
                                    setBoolean("rbFWL66_0422", false);
                                    setBoolean("rbFWL66_0424", false);
                                    setBoolean("rbFWL66_0432", false);
                                    setBoolean("rbFWL66_0434", false);
                                    setBoolean("rbFWL66_0442", false);
                                    setBoolean("rbFWL66_0444", false);
                                }
                                else
                                {
                                    //Q12
                                    if ((B("rbF1040_0160")) &&
                                       ((!B("rbF1040_FS2")) ||
                                       ((B("rbF1040_0160")) && ((B("rbF1040_FS2")) && (B("rbF1040_0163"))))))
                                    {
                                        // The Q12 pair defaults to 0424 when rbF1040_0160 is set
                                        // and either rbF1040_FS2 is clear or rbF1040_0163 is set,
                                        // only if the pair is empty.
                                        if (!(B("rbFWL66_0422")) && !(B("rbFWL66_0424")))
                                        {
                                            setBoolean("rbFWL66_0422", false);
                                            setBoolean("rbFWL66_0424", true);
                                        }
                                    }
                                    else if ((!(B("rbF1040_ADV"))) ||
                                                ((B("rbF1040_ADV") && !(B("rbFWL66_0422")) && !(B("rbFWL66_0424")))))
                                    {
                                        // Otherwise 0422 is forced true when rbF1040_ADV is clear.
                                        // With rbF1040_ADV set it is applied only to an empty
                                        // pair, so a stored answer survives.
                                        setBoolean("rbFWL66_0422", true);
                                        setBoolean("rbFWL66_0424", false);
                                    }



                                    if ((B("rbF1040_0772")) || (B("rbF1040_0776")))
                                    {
                                        // rbF1040_0772 or rbF1040_0776 defaults an empty 0432/0434
                                        // pair to 0434.
                                        if (!(B("rbFWL66_0432")) && !(B("rbFWL66_0434")))
                                        {
                                            setBoolean("rbFWL66_0432", false);
                                            setBoolean("rbFWL66_0434", true);
                                        }
                                    }
                                    else
                                    {
                                        if (!(B("rbF1040_ADV")) || (!(B("rbFWL66_0432")) && !(B("rbFWL66_0434"))))
                                        {
                                            // Without those flags the pair is recomputed from
                                            // dates when rbF1040_ADV is clear, or when it is set
                                            // and the pair is empty. dF8879_0010 is always
                                            // checked, and dF8879_0040 only with rbF1040_FS2. A
                                            // date strictly after the first cutoff or strictly
                                            // before the second picks 0434; all other cases,
                                            // including null dates, pick 0432.
                                            Date cd1984 = new Date("1/1/1984");
                                            Date cd1944 = new Date("1/2/1944");

                                            if ((getDate("dF8879_0010") != null) && getDate("dF8879_0010").after(cd1984))
                                            {
                                                //F1040 L41 IRS Worksheet line 12 Q2 No resulting in stop
                                                setBoolean("rbFWL66_0432", false);
                                                setBoolean("rbFWL66_0434", true);
                                            }
                                            else if ((B("rbF1040_FS2")) &&
                                                    //F1040 L41 IRS Worksheet line 12 Q2 - YES
                                                    ((getDate("dF8879_0040") != null) && (getDate("dF8879_0040").after(cd1984))))
                                            {
                                                //F1040 L41 IRS Worksheet line 12 Q2 No resulting in stop
                                                setBoolean("rbFWL66_0432", false);
                                                setBoolean("rbFWL66_0434", true);
                                            }
                                            else if ((getDate("dF8879_0010") != null) && getDate("dF8879_0010").before(cd1944))
                                            {
                                                //F1040 L41 IRS Worksheet line 12 Q3 N resulting in stop
                                                setBoolean("rbFWL66_0432", false);
                                                setBoolean("rbFWL66_0434", true);
                                            }
                                            else if ((B("rbF1040_FS2")) &&
                                                    //F1040 L41 IRS Worksheet line 13 Q3 - Yes
                                                    ((getDate("dF8879_0040") != null) && (getDate("dF8879_0040").before(cd1944))))
                                            {
                                                //F1040 L41 IRS Worksheet line 13 Q3 N resulting in stop
                                                setBoolean("rbFWL66_0432", false);
                                                setBoolean("rbFWL66_0434", true);
                                            }
                                            else
                                            {
                                                //Q3 - No
                                                setBoolean("rbFWL66_0432", true);
                                                setBoolean("rbFWL66_0434", false);
                                            }
                                        }
                                    }





                                    //Q4
                                    if (!(B("rbFWL66_0442")) && !(B("rbFWL66_0444")))
                                    {
                                        // An empty Q4 pair defaults to 0442.
                                        setBoolean("rbFWL66_0442", true);
                                        setBoolean("rbFWL66_0444", false);
                                    }

                                    if (B("rbFWL66_0412"))
                                    {
                                        //F1040 L41 IRS Worksheet line 12 Q4 Yes resulting in stop
                                        enterNo = true;
                                        computeCredit = false;
                                    }
                                    else if (B("rbFWL66_0422"))
                                    {
                                        //F1040 L41 IRS Worksheet line 12 Q5 Yes resulting in stop
                                        computeCredit = false;
                                    }
                                    else if (B("rbFWL66_0434"))
                                    {
                                        //F1040 L41 IRS Worksheet line 12 Q6 Yes resulting in stop
                                        computeCredit = false;
                                    }
                                    else if (B("rbFWL66_0444"))
                                    {
                                        //F1040 L41 IRS Worksheet line 12 Q7 Yes resulting in stop
                                        enterNo = true;
                                        // 0422 or 0434 stops without enterNo, and 0444 stops with
                                        // it. computeCredit becomes true only when 0422, 0434 and
                                        // 0444 are all clear, for example Q12 0424, Q3 0432 and Q4
                                        // 0442.
                                        computeCredit = false;
                                    }
                                    else
                                    {
                                        //Q4,Q5 and Q6 are all NO resulting in the need to calculate the EIC amount
                                        computeCredit = true;
                                    }
                                }
                            }
                            else
                            {
                                //Default all to no
                                setBoolean("rbFWL66_0412", false);
                                // With children and 0322 chosen, the Q1-Q4 answers don't apply and
                                // are cleared, and computeCredit keeps the value the L9b checks
                                // gave it.
                                setBoolean("rbFWL66_0414", false);
                                setBoolean("rbFWL66_0422", false);
                                setBoolean("rbFWL66_0424", false);
                                setBoolean("rbFWL66_0432", false);
                                setBoolean("rbFWL66_0434", false);
                                setBoolean("rbFWL66_0442", false);
                                setBoolean("rbFWL66_0444", false);
                            }
                        }
                    }
                }
            }
            else
            {
                //L2 - No
                setBoolean("rbFWL66_0112", false);
                // L2 No: income at or above its limit ends with no credit, and enterNo stays
                // false.
                setBoolean("rbFWL66_0114", true);

                computeCredit = false;
            }

            if (computeCredit)
            {
                // 0512 becomes Yes when PSCHSE is present with a positive mFSCHSE_0081, or when
                // rbF1040_FS2 and PSCHSES are set with a positive mFSCHSES_0081. Otherwise an
                // empty pair defaults to 0514, and an existing answer is left as it is.
                if ((B("PSCHSE") && (getLong("mFSCHSE_0081") > 0)) ||
                    (B("rbF1040_FS2") && B("PSCHSES") &&
                        (getLong("mFSCHSES_0081") > 0)))
                {
                    setBoolean("rbFWL66_0512", true);
                    setBoolean("rbFWL66_0514", false);
                }
                else if ((!(B("rbFWL66_0512")) && !(B("rbFWL66_0514"))))
                {
                    setBoolean("rbFWL66_0512", false);
                    setBoolean("rbFWL66_0514", true);
                }




                setLong("mFWL66_0520", getLong("mF1040_0375"));  //Adjusted G.I. line 1801
                // 0522 adds three mF1040 amounts, and 0523 copies mF1040_1185; these are the parts
                // of the fallback earned income total.
                setLong("mFWL66_0522", getLong("mF1040_0373") + getLong("mF1040_0364") + getLong("mF1040_0357"));  //nontax line

                setLong("mFWL66_0523", getLong("mF1040_1185")); //nontax combat Pay

                long lF1040_1176 = getLong("mF1040_1176");

                // A nonzero mF1040_1176 takes precedence; zero falls back to the sum of 0520, 0522
                // and 0523. For example, 15000 + 200 + 0 gives 15200.
                long lEarnedIncome = (lF1040_1176 == 0) ? getLongTotal("mFWL66_", "0520,0522,0523") : lF1040_1176;

                // The value setLong returns for mFWL66_0524 is what the limit test below uses.
                lEarnedIncome = setLong("mFWL66_0524", lEarnedIncome);


                // Repeats the opening limit table on lEarnedIncome instead of mF1040_0770. Passing
                // gives 0542 and failing gives 0544, for example 12880 with no children and
                // rbF1040_FS2 clear fails.
                if ((qualifyingChildren >= 2 && lEarnedIncome < (!B("rbF1040_FS2") ? 38646 : 41646)) ||
                    (qualifyingChildren == 1 && lEarnedIncome < (!B("rbF1040_FS2") ? 33995 : 36995)) ||
                    (qualifyingChildren == 0 && lEarnedIncome < (!B("rbF1040_FS2") ? 12880 : 15880)))
                {
                    //L15 No just need to complete 6A1 and go to L41
                    setBoolean("rbFWL66_0542", true);
                    setBoolean("rbFWL66_0544", false);

                }
                else
                {
                    //L16 No resulting in stop does not have EIC
                    setBoolean("rbFWL66_0542", false);
                    setBoolean("rbFWL66_0544", true);
                }
            }
            else
            {
                //L12 - No
                setBoolean("rbFWL66_0512", false);
                // Without a credit, every answer from 0512 on is cleared, which also makes the
                // rbFWL66A copy below false.
                setBoolean("rbFWL66_0514", false);

                setBoolean("rbFWL66_0532", false);
                setBoolean("rbFWL66_0534", false);

                setBoolean("rbFWL66_0542", false);
                setBoolean("rbFWL66_0544", false);
            }

            //L13
            setBoolean("rbFWL66A", (B("rbFWL66_0542")));

            // rbFWL66A, set just above from 0542, is true only on the compute path when earned
            // income passes its limit. rbFWL66 is set true on every run.
            setBoolean("rbFWL66", true);

            // chF1040_1183 changes only when isOverride reports it as not overridden: "NO" after a
            // stop that set enterNo, and the empty string otherwise.
            if ((enterNo) && (!isOverride("chF1040_1183")))
            {
                setString("chF1040_1183", "NO");
            }
            else if (!(enterNo) && (!isOverride("chF1040_1183")))
            {
                setString("chF1040_1183", "");
            }
        }




        // *******************************
        // Public Instance Constructors
        // ******************************
        public Line41WorksheetVariant66()
        {
        }

        // ******************************
        // Package Or Friendly Methods
        // ******************************
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
        public override object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
