/*
 * Works through the earned income credit eligibility questions as pairs of yes/no flags, one
 * ending in 2 for Yes and one ending in 4 for No, and decides whether the credit amount is worked
 * out. docalc first tests mF1040_0770 against a limit table keyed by qualifyingChildren and
 * rbF1040_FS2. Later questions are answered from other forms' presence flags, from summed amounts
 * and from dates, and a pair the user has left blank gets a default. The locals computeCredit and
 * enterNo carry the outcome down the nested branches. computeCredit gates the earned income total
 * stored in mFWL64_0524, which Line41WorksheetA reads, and the choice between rbFWL64A and
 * rbFWL64B; enterNo decides whether chF1040_1183 is set to "NO".
 */
using System;
using java.lang;
using java.util;
using java.io;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using Dalraren;

namespace Dalraren.Form1040A
{
    /// <summary>
    /// Declares no fields of its own; every value it reads or writes goes through the named-field
    /// helpers inherited from TaxCalculation (B, getLong, getInt, getDate, setBoolean, setLong,
    /// setString).
    /// </summary>
    public class Line41Worksheet : Dalraren.@base.TaxCalculation
    {
        /// <summary>
        /// Each answer is written as a pair set together so that exactly one flag is true, or both
        /// are cleared when the question doesn't apply. Guards of the form "neither flag set" apply
        /// a default only to an unanswered pair, so an answer already stored survives
        /// recalculation.
        /// </summary>
        public override void docalc()
        {
            addTitle("Form 1040A Worksheet Line 41 Worksheet - Earned Income Credit");

            int qualifyingChildren;
            // Both outcomes start false, so a path that never sets them gives no credit and clears
            // chF1040_1183 at the end.
            bool computeCredit = false;
            bool enterNo = false;
            // The child count picks one row of the limit test that follows: 3 or more, 2, 1 or 0
            // children, each limit 5000 higher when rbF1040_FS2 is set. The test is strictly less
            // than, so income equal to a limit fails, for example 13440 with no children and
            // rbF1040_FS2 clear. A negative count matches no row and takes the L2 No branch.
            qualifyingChildren = getInt("mFWL64A_0025");

            //F1040 L41 IRS worksheet line 2 - Check if earned income exceed 13440 thresholds
            if ((qualifyingChildren >= 3 && getLong("mF1040_0770") < (!B("rbF1040_FS2") ? 43279 : 48279)) ||
               (qualifyingChildren == 2 && getLong("mF1040_0770") < (!B("rbF1040_FS2") ? 40295 : 45295)) ||
               (qualifyingChildren == 1 && getLong("mF1040_0770") < (!B("rbF1040_FS2") ?	35463 : 40463)) ||
               (qualifyingChildren == 0 && getLong("mF1040_0770") < (!B("rbF1040_FS2") ?	13440 : 18440)))
            {
                //L2 - Yes
                setBoolean("rbFWL64_0112", true);
                setBoolean("rbFWL64_0114", false);

                //L3 and L4 Default to No
                if (!(B("rbFWL64_0122")) && !(B("rbFWL64_0124")))
                {
                    // The L3 pair defaults to 0122 only when neither flag is set. A stored 0124
                    // answer is kept, and the check right after it ends the questions with enterNo
                    // true and no credit.
                    setBoolean("rbFWL64_0122", true);
                    setBoolean("rbFWL64_0124", false);
                }

                //F1040 L41 IRS worksheet line 3 and 4
                if (B("rbFWL64_0124"))
                {
                    //F1040 L41 IRS worksheet line 4
                    enterNo = true;
                    //L5 - No
                    computeCredit = false;
                }
                else if (B("rbF1040_FS3"))
                {
                    //L4 - No
                    setBoolean("rbFWL64_0132", true);
                    // With rbF1040_FS3 set the credit is not computed, but enterNo stays false, so
                    // chF1040_1183 is cleared rather than set to "NO".
                    setBoolean("rbFWL64_0134", false);
                    //L5 - No
                    computeCredit = false;
                }
                else
                {
                    // This branch is reached only when 0124 and rbF1040_FS3 are both clear; 0134
                    // records the No answer for this question.
                    setBoolean("rbFWL64_0132", false);
                    setBoolean("rbFWL64_0134", true);

                    //F1040 L41 IRS worksheet line 5
                    if (B("P2555") || B("P2555S") || B("P2555Z") || B("P2555ZS"))
                    {
                        //L5 - Yes
                        setBoolean("rbFWL64_0142", true);
                        // Any one of the four P2555 presence flags stops the questions without
                        // setting enterNo.
                        setBoolean("rbFWL64_0144", false);
                        //L6 - No
                        computeCredit = false;
                    }
                    else
                    {
                        //L5 - No
                        setBoolean("rbFWL64_0142", false);
                        setBoolean("rbFWL64_0144", true);

                        // The 0152/0154 pair defaults to 0154 when neither flag is set and is
                        // otherwise left as answered.
                        if (!(B("rbFWL64_0152")) && !(B("rbFWL64_0154")))
                        {
                            setBoolean("rbFWL64_0154", true);
                            setBoolean("rbFWL64_0152", false);
                        }

                        //Calculate exempt amount
                        //L8a
                        setLong("mFWL64_0210", getLong("mF1040_0380"));

                        //L8b - 1040 Line 6
                        setLong("mFWL64_0212", getLong("mF1040_0385"));

                        //L8c - 1040 Line 14
                        setLong("mFWL64_0214", getLong("mF1040_0394"));

                        //L8d - 1040 Line 19
                        nsetLong("mFWL64_0216", getLong("mF1040_0450"));

                        // mFWL64_0218 totals the four amounts copied just above, named by the
                        // mFWL64_ prefix and the suffixes 0210, 0212, 0214 and 0216.
                        setLong("mFWL64_0218", getLongTotal("mFWL64_", "0210,0212,0214,0216"));

                        // The test is strictly greater than 3100. A total of exactly 3100 answers
                        // L6 No and clears both L7 flags, so the P4797 question is answered only
                        // when L6 is Yes.
                        if (getLong("mFWL64_0218") > 3100)
                        {
                            //L6 - Yes
                            setBoolean("rbFWL64_0222", true);
                            setBoolean("rbFWL64_0224", false);


                            // L7 depends only on whether the P4797 presence flag is set.
                            if (B("P4797"))
                            {
                                //L7 - Yes
                                setBoolean("rbFWL64_0232", true);
                                setBoolean("rbFWL64_0234", false);
                            }
                            else
                            {
                                //L7 - No
                                setBoolean("rbFWL64_0232", false);
                                setBoolean("rbFWL64_0234", true);
                            }
                        }
                        else
                        {
                            //L6 - No
                            setBoolean("rbFWL64_0222", false);
                            setBoolean("rbFWL64_0224", true);

                            // Clearing both L7 flags marks the question as not applying, so the
                            // Step 5 test below, which needs 0234, cannot stop on it.
                            setBoolean("rbFWL64_0232", false);
                            setBoolean("rbFWL64_0234", false);
                        }

                        //L8 Qualifying child
                        //Qualify child
                        if (B("P8814") || B("PSCHE"))
                        {
                            //L8 - Yes
                            setBoolean("rbFWL64_0242", true);
                            // L8 is answered purely from the P8814 and PSCHE presence flags.
                            setBoolean("rbFWL64_0244", false);
                        }
                        else
                        {
                            //L8 - No
                            setBoolean("rbFWL64_0242", false);
                            setBoolean("rbFWL64_0244", true);
                        }

                        //Non Qualify child
                        if (qualifyingChildren > 0)
                        {
                            //L9 - Yes
                            setBoolean("rbFWL64_0252", true);
                            // L9 Yes (0252) whenever qualifyingChildren is positive; this pair
                            // selects which of the branches below runs.
                            setBoolean("rbFWL64_0254", false);
                        }
                        else
                        {
                            //L9 - No
                            setBoolean("rbFWL64_0252", false);
                            setBoolean("rbFWL64_0254", true);
                        }


                        //Step 5 Question 2
                        if ((B("rbFWL64_0222")) &&
                            (B("rbFWL64_0234")))
                        {
                            //L9 - No
                            computeCredit = false;
                        }
                        else
                        {
                            // The Step 5 test just above stops, with computeCredit false and no
                            // enterNo, when L6 is Yes and L7 is No. Otherwise, with children
                            // (0252), the 0312/0314 pair decides whether the credit is computed.
                            if (B("rbFWL64_0252")) //Nonqualifying child start from here
                            {
                                //L9b
                                if (!(B("rbFWL64_0312")) && !(B("rbFWL64_0314")) && (B("rbF1040_0160")) && !((B("rbF1040_FS2")) && (!B("rbF1040_0163"))))
                                {
                                    // An unanswered 0312/0314 pair defaults to 0314 when
                                    // rbF1040_0160 is set and it is not the case that rbF1040_FS2
                                    // is set while rbF1040_0163 is clear.
                                    setBoolean("rbFWL64_0312", false);
                                    setBoolean("rbFWL64_0314", true);
                                }
                                else if (!(B("rbFWL64_0312")) && !(B("rbFWL64_0314")))
                                {
                                    if ((!B("rbF1040_0160")) ||
                                       ((B("rbF1040_0160")) && ((B("rbF1040_FS2")) && (!B("rbF1040_0163")))))
                                    {
                                        setBoolean("rbFWL64_0312", true);
                                        setBoolean("rbFWL64_0314", false);
                                        // This is the exact opposite case, so an unanswered pair
                                        // always gets one default or the other. For example, 0160
                                        // set, FS2 set and 0163 clear picks 0312, which then stops
                                        // with enterNo. The goto skips the default block that
                                        // follows.
                                        goto L1;
                                    }
                                }

                                if (!(B("rbFWL64_0312")) && !(B("rbFWL64_0314")))
                                {
                                    setBoolean("rbFWL64_0312", false);
                                    setBoolean("rbFWL64_0314", true);
                                }
                            L1:
                                if (qualifyingChildren > 0 && !(B("rbFWL64_0322")) && !(B("rbFWL64_0324")))
                                {
                                    // With children and an unanswered 0322/0324 pair, 0322 is the
                                    // default. In that case the Q1 block further down does not
                                    // run, because it needs 0254 or 0324.
                                    setBoolean("rbFWL64_0322", true);
                                    setBoolean("rbFWL64_0324", false);
                                }

                                // 0312 stops with enterNo. Otherwise computeCredit turns true
                                // here, and the Q1 block below can still turn it off when 0324 is
                                // set.
                                if (B("rbFWL64_0312"))
                                {
                                    //F1040 L41 IRS Worksheet line 9b - No resulting in stop
                                    enterNo = true;
                                    computeCredit = false;
                                }
                                else
                                {
                                    computeCredit = true;
                                }
                            }
                            else
                            {
                                //L9ab - N/A Fill with False
                                setBoolean("rbFWL64_0312", false);
                                // Without children the six 0312-0334 answers don't apply and are
                                // cleared; computeCredit stays false until the Q1 block decides.
                                setBoolean("rbFWL64_0314", false);
                                setBoolean("rbFWL64_0322", false);
                                setBoolean("rbFWL64_0324", false);
                                setBoolean("rbFWL64_0332", false);
                                setBoolean("rbFWL64_0334", false);
                            }



                            // Runs when there are no children (0254) or when 0324 was chosen. Q1
                            // always applies the no-child limit to mF1040_0770, 13440 or 18440
                            // with rbF1040_FS2, whatever the actual child count.
                            if ((B("rbFWL64_0254")) || (B("rbFWL64_0324")))
                            {
                                if (getLong("mF1040_0770") < (!B("rbF1040_FS2") ? 	13440 : 18440))
                                {
                                    //Q1 - Yes
                                    setBoolean("rbFWL64_0402", true);
                                    setBoolean("rbFWL64_0404", false);
                                }
                                else
                                {
                                    //Q1 - No
                                    setBoolean("rbFWL64_0402", false);
                                    setBoolean("rbFWL64_0404", true);
                                }


                                if (B("rbFWL64_0402"))
                                {
                                    //Q2
                                    if (!(B("rbFWL64_0412")))
                                    {
                                        // If 0412 is not already true and the same 0160/FS2/0163
                                        // condition as the L9b default holds, an empty Q2 pair
                                        // gets 0412, and the goto skips the 0414 default. Any
                                        // other empty pair gets 0414.
                                        if ((!B("rbF1040_0160")) ||
                                           ((B("rbF1040_0160")) && ((B("rbF1040_FS2")) && (!B("rbF1040_0163")))))
                                        {
                                            if (!(B("rbFWL64_0412")) && !(B("rbFWL64_0414")))
                                            {
                                                setBoolean("rbFWL64_0412", true);
                                                setBoolean("rbFWL64_0414", false);
                                            }
                                            goto L2;
                                        }
                                    }

                                    if (!(B("rbFWL64_0412")) && !(B("rbFWL64_0414")))
                                    {
                                        setBoolean("rbFWL64_0412", false);
                                        setBoolean("rbFWL64_0414", true);
                                    }
                                }

                            // Exactly one outcome follows, tested in order. Q1 No (0404) or Q2
                            // 0412 stops with enterNo and clears the answers to the later
                            // questions, which no longer apply. Otherwise Q12 through Q4 are
                            // answered and examined.
                            L2:
                                //Q2 - Yes
                                if (B("rbFWL64_0404"))
                                {
                                    //F1040 L41 IRS Worksheet line 10 - No resulting in stop
                                    enterNo = true;
                                    computeCredit = false;
                                    // Clearing 0412 through 0444 keeps earlier answers to the
                                    // later questions off the worksheet once Q1 fails.
                                    setBoolean("rbFWL64_0412", false);
                                    setBoolean("rbFWL64_0414", false);
                                    setBoolean("rbFWL64_0422", false);
                                    setBoolean("rbFWL64_0424", false);
                                    setBoolean("rbFWL64_0432", false);
                                    setBoolean("rbFWL64_0434", false);
                                    setBoolean("rbFWL64_0442", false);
                                    setBoolean("rbFWL64_0444", false);
                                }
                                //Q2 - No
                                else if (B("rbFWL64_0412"))
                                {
                                    //F1040 L41 IRS Worksheet line 11 - No resulting in stop
                                    enterNo = true;
                                    computeCredit = false;
                                    // 0412 itself is kept; only the later pairs, 0422 through
                                    // 0444, are cleared.
                                    setBoolean("rbFWL64_0422", false);
                                    setBoolean("rbFWL64_0424", false);
                                    setBoolean("rbFWL64_0432", false);
                                    setBoolean("rbFWL64_0434", false);
                                    setBoolean("rbFWL64_0442", false);
                                    setBoolean("rbFWL64_0444", false);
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
                                        // and only if the pair is still empty.
                                        if (!(B("rbFWL64_0422")) && !(B("rbFWL64_0424")))
                                        {
                                            setBoolean("rbFWL64_0422", false);
                                            setBoolean("rbFWL64_0424", true);
                                        }
                                    }
                                    else if ((!(B("rbF1040_ADV"))) ||
                                                ((B("rbF1040_ADV") && !(B("rbFWL64_0422")) && !(B("rbFWL64_0424")))))
                                    {
                                        // Otherwise 0422 is forced true whenever rbF1040_ADV is
                                        // clear. When rbF1040_ADV is set this happens only if the
                                        // pair is empty, so a stored answer survives.
                                        setBoolean("rbFWL64_0422", true);
                                        setBoolean("rbFWL64_0424", false);
                                    }



                                    if ((B("rbF1040_0772")) || (B("rbF1040_0776")))
                                    {
                                        // Either rbF1040_0772 or rbF1040_0776 defaults an empty
                                        // 0432/0434 pair to 0434.
                                        if (!(B("rbFWL64_0432")) && !(B("rbFWL64_0434")))
                                        {
                                            setBoolean("rbFWL64_0432", false);
                                            setBoolean("rbFWL64_0434", true);
                                        }
                                    }
                                    else
                                    {
                                        //Default to No on page 3
                                        if (!(B("rbF1040_ADV")) || (!(B("rbFWL64_0432")) && !(B("rbFWL64_0434"))))
                                        {
                                            // Without those flags the pair is recomputed from
                                            // dates when rbF1040_ADV is clear, or when it is set
                                            // and the pair is empty. dF8879_0010 is always
                                            // checked, and dF8879_0040 only with rbF1040_FS2. A
                                            // date strictly after the first cutoff or strictly
                                            // before the second picks 0434; every other case,
                                            // including null dates, picks 0432.
                                            Date cd1982 = new Date("1/1/1982");
                                            Date cd1942 = new Date("1/2/1942");

                                            if ((getDate("dF8879_0010") != null) && getDate("dF8879_0010").after(cd1982))
                                            {
                                                //F1040 L41 IRS Worksheet line 12 Q2 No resulting in stop
                                                setBoolean("rbFWL64_0432", false);
                                                setBoolean("rbFWL64_0434", true);
                                            }
                                            else if ((B("rbF1040_FS2")) &&
                                                    //F1040 L41 IRS Worksheet line 12 Q2 - YES
                                                    ((getDate("dF8879_0040") != null) && getDate("dF8879_0040").after(cd1982)))
                                            {
                                                //F1040 L41 IRS Worksheet line 12 Q2 No resulting in stop
                                                setBoolean("rbFWL64_0432", false);
                                                setBoolean("rbFWL64_0434", true);
                                            }
                                            else if ((getDate("dF8879_0010") != null) && getDate("dF8879_0010").before(cd1942))
                                            {
                                                //F1040 L41 IRS Worksheet line 12 Q3 N resulting in stop
                                                setBoolean("rbFWL64_0432", false);
                                                setBoolean("rbFWL64_0434", true);
                                            }
                                            else if ((B("rbF1040_FS2")) &&
                                                    //F1040 L41 IRS Worksheet line 13 Q3 - Yes
                                                    ((getDate("dF8879_0040") != null) && getDate("dF8879_0040").before(cd1942)))
                                            {
                                                //F1040 L41 IRS Worksheet line 13 Q3 N resulting in stop
                                                setBoolean("rbFWL64_0432", false);
                                                setBoolean("rbFWL64_0434", true);
                                            }
                                            else
                                            {
                                                //Q3 - No
                                                setBoolean("rbFWL64_0432", true);
                                                setBoolean("rbFWL64_0434", false);
                                            }
                                        }
                                    }





                                    //Q4
                                    if (!(B("rbFWL64_0442")) && !(B("rbFWL64_0444")))
                                    {
                                        // An empty Q4 pair defaults to 0442.
                                        setBoolean("rbFWL64_0442", true);
                                        setBoolean("rbFWL64_0444", false);
                                    }

                                    if (B("rbFWL64_0412"))
                                    {
                                        //F1040 L41 IRS Worksheet line 12 Q4 Yes resulting in stop
                                        enterNo = true;
                                        computeCredit = false;
                                    }
                                    else if (B("rbFWL64_0422"))
                                    {
                                        //F1040 L41 IRS Worksheet line 12 Q5 Yes resulting in stop
                                        computeCredit = false;
                                    }
                                    else if (B("rbFWL64_0434"))
                                    {
                                        //F1040 L41 IRS Worksheet line 12 Q6 Yes resulting in stop
                                        computeCredit = false;
                                    }
                                    else if (B("rbFWL64_0444"))
                                    {
                                        //F1040 L41 IRS Worksheet line 12 Q7 Yes resulting in stop
                                        enterNo = true;
                                        // 0422 or 0434 stops without enterNo, and 0444 stops with
                                        // it. Reaching the final else needs 0422, 0434 and 0444
                                        // all clear, for example Q12 0424, Q3 0432 and Q4 0442,
                                        // and only then does computeCredit become true.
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
                                setBoolean("rbFWL64_0412", false);
                                // With children and 0322 chosen, the Q1-Q4 answers don't apply and
                                // are cleared, leaving computeCredit as the L9b step set it.
                                setBoolean("rbFWL64_0414", false);
                                setBoolean("rbFWL64_0422", false);
                                setBoolean("rbFWL64_0424", false);
                                setBoolean("rbFWL64_0432", false);
                                setBoolean("rbFWL64_0434", false);
                                setBoolean("rbFWL64_0442", false);
                                setBoolean("rbFWL64_0444", false);
                            }
                        }
                    }
                }
            }
            else
            {
                //L2 - No
                setBoolean("rbFWL64_0112", false);
                // L2 No: income at or above its row's limit ends the worksheet with no credit and
                // no "NO" entry.
                setBoolean("rbFWL64_0114", true);

                computeCredit = false;
                enterNo = false;
            }

            if (computeCredit)
            {
                // 0512 is set to Yes when PSCHSE is present with a positive mFSCHSE_0081, or when
                // rbF1040_FS2 and PSCHSES are set with a positive mFSCHSES_0081. Otherwise an
                // empty pair defaults to 0514, and an existing answer, even an earlier 0512, is
                // left as it is.
                if ((B("PSCHSE") && (getLong("mFSCHSE_0081") > 0)) ||
                    (B("rbF1040_FS2") && B("PSCHSES") &&
                        (getLong("mFSCHSES_0081") > 0)))
                {
                    setBoolean("rbFWL64_0512", true);
                    setBoolean("rbFWL64_0514", false);
                }
                else if ((!(B("rbFWL64_0512")) && !(B("rbFWL64_0514"))))
                {
                    setBoolean("rbFWL64_0512", false);
                    setBoolean("rbFWL64_0514", true);
                }




                setLong("mFWL64_0520", getLong("mF1040_0375"));  //Adjusted G.I. line 1801
                // 0522 adds three mF1040 amounts, and 0523 below copies mF1040_1185; these are the
                // parts of the fallback earned income total.
                setLong("mFWL64_0522", getLong("mF1040_0373") + getLong("mF1040_0363") + getLong("mF1040_0357"));  //nontax


                setLong("mFWL64_0523", getLong("mF1040_1185")); //nontax combat Pay

                long lF1040_1176 = getLong("mF1040_1176");

                // A nonzero mF1040_1176 takes precedence; only zero falls back to the sum of 0520,
                // 0522 and 0523. For example, 20000 + 500 + 0 gives 20500.
                long lEarnedIncome = (lF1040_1176 == 0) ? getLongTotal("mFWL64_", "0520,0522,0523") : lF1040_1176;

                // The value setLong returns is kept, so the limit test below uses what was stored
                // in mFWL64_0524, the amount Line41WorksheetA reads.
                lEarnedIncome = setLong("mFWL64_0524", lEarnedIncome);

                // Any of these six presence flags sends the result to rbFWL64B, sets 0532 to Yes
                // and clears both 0542 and 0544.
                if (B("P4797") ||
                    B("P8814") ||
                    B("PSCHA") ||
                    B("PSCHE") ||
                    B("PSCHF") ||
                    B("PSCHC"))
                {
                    //F1040 L41 IRS worksheet line 15 - No Yes resulting in stop does not have EIC
                    setBoolean("rbFWL64B", true);

                    setBoolean("rbFWL64_0532", true);
                    setBoolean("rbFWL64_0534", false);
                    setBoolean("rbFWL64_0542", false);
                    setBoolean("rbFWL64_0544", false);
                }
                else
                {
                    setBoolean("rbFWL64_0532", false);
                    setBoolean("rbFWL64_0534", true);

                    // Repeats the first limit table, but on lEarnedIncome instead of mF1040_0770.
                    // Passing gives 0542, which later selects rbFWL64A; failing gives 0544.
                    if ((qualifyingChildren >= 3 && lEarnedIncome < (!B("rbF1040_FS2") ? 43279 : 48279)) ||
                       (qualifyingChildren == 2 && lEarnedIncome < (!B("rbF1040_FS2") ? 40295 : 45295)) ||
                       (qualifyingChildren == 1 && lEarnedIncome < (!B("rbF1040_FS2") ?	35463 : 40463)) ||
                       (qualifyingChildren == 0 && lEarnedIncome < (!B("rbF1040_FS2") ?	13440 : 18440)))
                    {
                        //L15 No Worksheet B can be continued
                        setBoolean("rbFWL64_0542", true);
                        setBoolean("rbFWL64_0544", false);
                    }
                    else
                    {
                        //L16 No resulting in stop does not have EIC
                        setBoolean("rbFWL64_0542", false);
                        setBoolean("rbFWL64_0544", true);
                        computeCredit = false;
                    }
                }
            }
            else
            {
                //L12 - No
                setBoolean("rbFWL64_0512", false);
                // Without a credit, every answer from 0512 on and both rbFWL64A and rbFWL64B are
                // cleared.
                setBoolean("rbFWL64_0514", false);

                setBoolean("rbFWL64_0532", false);
                setBoolean("rbFWL64_0534", false);

                setBoolean("rbFWL64_0542", false);
                setBoolean("rbFWL64_0544", false);

                setBoolean("rbFWL64A", false);
                setBoolean("rbFWL64B", false);
            }

            //L13
            if (B("rbFWL64_0532"))
            {
                // 0532 and 0542 are never both true after a run, so at most one of these two
                // blocks fires. With 0534 and 0544 set, rbFWL64A and rbFWL64B keep their previous
                // values.
                setBoolean("rbFWL64A", false);
                setBoolean("rbFWL64B", true);
            }

            if (B("rbFWL64_0542"))
            {

                setBoolean("rbFWL64A", true);
                setBoolean("rbFWL64B", false);
            }

            // rbFWL64 is set true at the end of every run, whatever the outcome.
            setBoolean("rbFWL64", true);

            // chF1040_1183 is written only when isOverride reports it as not overridden: "NO" when
            // a stop set enterNo, and the empty string otherwise.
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
        // Public Object Members
        // *******************************

        public Line41Worksheet()
        {
        }

        /// <summary>
        /// The attributes declare CloneNotSupportedException as thrown; the copy returned is the
        /// one from base.MemberwiseClone.
        /// </summary>
        [JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public override object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
