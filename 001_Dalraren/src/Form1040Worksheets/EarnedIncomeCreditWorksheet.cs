/*
 * Sets the earned income credit worksheet answers from income, dependent count and filing flags,
 * then writes chF1040_1183. Each answer is a pair of radio fields ending in 2 and 4, and the code
 * sets them so that at most one of the pair is true. The first test compares mF1040_0770 with a
 * limit chosen by numDependents. Failing that test records 0114 and ends the chain; passing it
 * leads through a cascade where each step either stops or falls through to the next. Answers the
 * user may pick are only defaulted when neither field of the pair is stored, while derived answers
 * are rewritten on every run. Two locals carry the outcome: fSchedC decides whether the 05xx block
 * runs, and eicFlag decides chF1040_1183 unless that field is overridden.
 */
namespace Dalraren.Form1040Worksheets {
public class EarnedIncomeCreditWorksheet : Dalraren.@base.TaxCalculation
{
    public override void docalc()
    {
        // fSchedC is set true only by the 03xx and 04xx fall-through cases, and eicFlag only by
        // the stopping answers; both start false, so a run that stops early leaves chF1040_1183
        // cleared.
        bool fSchedC = false;
        bool eicFlag = false;
        int numDependents;
        addTitle("Form 1040 Worksheet Line 66 Worksheet - Earned Income Credit");
        numDependents = getInt("mFWL64A_0025");
        long l0770 = (long)(getLong("mF1040_0770"));
        // When is2 is true, every income limit below is 5000 higher than the other filing
        // statuses' limit, in both this test and the later ones.
        bool is2 = B("rbF1040_FS2");
        // Limits by dependent count: three or more, two, one, zero. A negative count matches no
        // clause and falls to the else branch. Example: one dependent, is2 false, l0770 30000 is
        // below 35463, so the chain is entered.
        if (numDependents >= 3 && l0770 < (is2 ? 48279 : 43279) || (numDependents == 2 && l0770 < (is2 ? 45295 : 40295) || (numDependents == 1 && l0770 < (is2 ? 40463 : 35463) || numDependents == 0 && l0770 < (is2 ? 18440 : 13440))))
        {
            setBoolean("rbFWL64_0112", true);
            setBoolean("rbFWL64_0114", false);
			// Only default answers if no choice was selected
			if (!B("rbFWL64_0122") && !B("rbFWL64_0124"))
			{
            	setBoolean("rbFWL64_0122", true);
            	setBoolean("rbFWL64_0124", false);				
			}
            // A stored 0124 stops the chain at once with eicFlag raised, so none of the later
            // answers are touched on this run.
            if (B("rbFWL64_0124"))
            {
                eicFlag = true;
                fSchedC = false;
            }
            else if (B("rbF1040_FS3"))
            {
                setBoolean("rbFWL64_0132", true);
                setBoolean("rbFWL64_0134", false);
                fSchedC = false;
            }
            else
            {
                setBoolean("rbFWL64_0132", false);
                setBoolean("rbFWL64_0134", true);
                // Any one of the four 2555 variants stops the chain with 0142 recorded; eicFlag
                // stays false.
                if (B("P2555") || B("P2555S") || B("P2555Z") || B("P2555ZS"))
                {
                    setBoolean("rbFWL64_0142", true);
                    setBoolean("rbFWL64_0144", false);
                    fSchedC = false;
                }
                else
                {
                    setBoolean("rbFWL64_0142", false);
                    setBoolean("rbFWL64_0144", true);
					// Only default answers if no choice was selected
					if (!B("rbFWL64_0152") && !B("rbFWL64_0154"))
					{						
                    	setBoolean("rbFWL64_0154", true);
                    	setBoolean("rbFWL64_0152", false);
					}
                    setLong("mFWL64_0210", getLong("mF1040_0380"));
                    setLong("mFWL64_0212", getLong("mF1040_0385"));
                    setLong("mFWL64_0214", getLong("mF1040_0394"));
                    nsetLong("mFWL64_0216", getLong("mF1040_0450"));
                    setLong("mFWL64_0218", getLongTotal("mFWL64_", "0210,0212,0214,0216"));
                    // Only a total above 3100 asks the P4797 question. Otherwise both 0232 and
                    // 0234 are cleared so no earlier answer lingers.
                    if (getLong("mFWL64_0218") > 3100)
                    {
                        setBoolean("rbFWL64_0222", true);
                        setBoolean("rbFWL64_0224", false);
                        if (B("P4797"))
                        {
                            setBoolean("rbFWL64_0232", true);
                            setBoolean("rbFWL64_0234", false);
                        }
                        else
                        {
                            setBoolean("rbFWL64_0232", false);
                            setBoolean("rbFWL64_0234", true);
                        }
                    }
                    else
                    {
                        setBoolean("rbFWL64_0222", false);
                        setBoolean("rbFWL64_0224", true);
                        setBoolean("rbFWL64_0232", false);
                        setBoolean("rbFWL64_0234", false);
                    }
                    if (B("P8814") || B("PSCHE"))
                    {
                        setBoolean("rbFWL64_0242", true);
                        setBoolean("rbFWL64_0244", false);
                    }
                    else
                    {
                        setBoolean("rbFWL64_0242", false);
                        setBoolean("rbFWL64_0244", true);
                    }
                    // 0252 and 0254 are derived from numDependents, so the dependent branch below
                    // follows the same count as the opening test.
                    if (numDependents > 0)
                    {
                        setBoolean("rbFWL64_0252", true);
                        setBoolean("rbFWL64_0254", false);
                    }
                    else
                    {
                        setBoolean("rbFWL64_0252", false);
                        setBoolean("rbFWL64_0254", true);
                    }
                    // 0222 together with 0234 ends the chain with both flags false, skipping the
                    // 03xx and 04xx answers without clearing them.
                    if (B("rbFWL64_0222") && B("rbFWL64_0234"))
                    {
                        fSchedC = false;
                    }
                    else
                    {
                        if (B("rbFWL64_0252"))
                        {
							// Only default answers if no choice was selected
							if (!B("rbFWL64_0312") && !B("rbFWL64_0314") && B("rbF1040_0160") && (!is2 || B("rbF1040_0163")))
							{
								setBoolean("rbFWL64_0312", false);
								setBoolean("rbFWL64_0314", true);								
							}
							else
							{
								// When neither answer is stored and the 0160/0163 test fails, 0312
								// becomes the default.
								if (!B("rbFWL64_0312") && !B("rbFWL64_0314") && (!B("rbF1040_0160") || is2 && !B("rbF1040_0163")))
								{
									setBoolean("rbFWL64_0312", true);
									setBoolean("rbFWL64_0314", false);
								}
								else if (!B("rbFWL64_0312") && !B("rbFWL64_0314"))
								{
									setBoolean("rbFWL64_0312", false);
									setBoolean("rbFWL64_0314", true);
								}
							}
							
                            if (numDependents > 0 && !B("rbFWL64_0322") && !B("rbFWL64_0324"))
                            {
                                setBoolean("rbFWL64_0322", true);
                                setBoolean("rbFWL64_0324", false);
                            }
                            // 0312 raises eicFlag. Otherwise fSchedC is set here, but the 04xx
                            // block below runs afterwards and can set it back to false.
                            if (B("rbFWL64_0312"))
                            {
                                eicFlag = true;
                                fSchedC = false;
                            }
                            else
                            {
                                fSchedC = true;
                            }
                        }
                        else
                        {
                            // With no dependents, every 03xx answer is cleared so stale answers
                            // from a run that had dependents do not survive.
                            setBoolean("rbFWL64_0312", false);
                            setBoolean("rbFWL64_0314", false);
                            setBoolean("rbFWL64_0322", false);
                            setBoolean("rbFWL64_0324", false);
                            setBoolean("rbFWL64_0332", false);
                            setBoolean("rbFWL64_0334", false);
                        }
                        // The 04xx questions run for taxpayers without dependents, or when 0324 is
                        // stored. Because 0322 is defaulted true above, a dependent case reaches
                        // this block only if 0324 was chosen.
                        if (B("rbFWL64_0254") || B("rbFWL64_0324"))
                        {
                            // Only the zero-dependent limit applies here, whatever numDependents
                            // is. Example: is2 false and mF1040_0770 15000 is not below 13440, so
                            // 0404 is set.
                            if (getLong("mF1040_0770") < (is2 ? 18440 : 13440))
                            {
                                setBoolean("rbFWL64_0402", true);
                                setBoolean("rbFWL64_0404", false);
                            }
                            else
                            {
                                setBoolean("rbFWL64_0402", false);
                                setBoolean("rbFWL64_0404", true);
                            }
                            // 0412 is defaulted only when neither 0412 nor 0414 is stored, using
                            // the same 0160/0163 test as the 03xx default.
                            if (B("rbFWL64_0402"))
                            {
                                if (!B("rbFWL64_0412") && (!B("rbF1040_0160") || is2 && !B("rbF1040_0163")))
								{
									if (!B("rbFWL64_0412") && !B("rbFWL64_0414"))
									{
										setBoolean("rbFWL64_0412", true);
										setBoolean("rbFWL64_0414", false);
									}
								}
								else if (!B("rbFWL64_0412") && !B("rbFWL64_0414"))
								{
									setBoolean("rbFWL64_0412", false);
									setBoolean("rbFWL64_0414", true);
								}
                            }
								
                            // 0404 stops the chain with eicFlag raised and clears every later 04xx
                            // answer. Its fSchedC = false overrides a true set by the 03xx block
                            // because this block runs later.
                            if (B("rbFWL64_0404"))
                            {
                                eicFlag = true;
                                fSchedC = false;
                                setBoolean("rbFWL64_0412", false);
                                setBoolean("rbFWL64_0414", false);
                                setBoolean("rbFWL64_0422", false);
                                setBoolean("rbFWL64_0424", false);
                                setBoolean("rbFWL64_0432", false);
                                setBoolean("rbFWL64_0434", false);
                                setBoolean("rbFWL64_0442", false);
                                setBoolean("rbFWL64_0444", false);
                            }
                            else if (B("rbFWL64_0412"))
                            {
                                eicFlag = true;
                                fSchedC = false;
                                setBoolean("rbFWL64_0422", false);
                                setBoolean("rbFWL64_0424", false);
                                setBoolean("rbFWL64_0432", false);
                                setBoolean("rbFWL64_0434", false);
                                setBoolean("rbFWL64_0442", false);
                                setBoolean("rbFWL64_0444", false);
                            }
                            else
                            {
                                // The 0422 default follows the 0160/0163 test again.
                                if (!B("rbF1040_0160") || is2 && !B("rbF1040_0163"))
                                {
                                    // Without rbF1040_ADV, 0422 is forced to yes on every run.
                                    // With rbF1040_ADV, it is only defaulted when neither answer
                                    // is stored.
                                    if (!B("rbF1040_ADV") || !B("rbFWL64_0422") && !B("rbFWL64_0424"))
                                    {
                                        setBoolean("rbFWL64_0422", true);
                                        setBoolean("rbFWL64_0424", false);
                                    }
                                }
                                else if (!B("rbFWL64_0422") && !B("rbFWL64_0424"))
                                {
                                    setBoolean("rbFWL64_0422", false);
                                    setBoolean("rbFWL64_0424", true);
                                }
                                // 0772 or 0776 defaults 0434 when neither answer is stored.
                                // Otherwise the birth-date checks below decide, with the same
                                // rbF1040_ADV rule as 0422.
                                if (B("rbF1040_0772") || B("rbF1040_0776"))
                                {
									if (!B("rbFWL64_0432") && !B("rbFWL64_0434"))
									{
										setBoolean("rbFWL64_0432", false);
										setBoolean("rbFWL64_0434", true);
									}
								}
                                else if (!B("rbF1040_ADV") || !B("rbFWL64_0432") && !B("rbFWL64_0434"))
                                {
                                    java.util.Date d1982 = new java.util.Date("1/1/1982");
                                    java.util.Date d1942 = new java.util.Date("1/2/1942");
                                    // A date after 1/1/1982 or before 1/2/1942, in dF8879_0010 or,
                                    // for is2, in dF8879_0040, selects 0434. Missing dates skip
                                    // their tests, and if no test matches, 0432 is chosen.
                                    // Example: dF8879_0010 of 6/15/1990 is after 1982, so 0434.
                                    if (getDate("dF8879_0010") != null && getDate("dF8879_0010").after(d1982))
                                    {
                                        setBoolean("rbFWL64_0432", false);
                                        setBoolean("rbFWL64_0434", true);
                                    }
                                    else if (is2 && getDate("dF8879_0040") != null && getDate("dF8879_0040").after(d1982))
                                    {
                                        setBoolean("rbFWL64_0432", false);
                                        setBoolean("rbFWL64_0434", true);
                                    }
                                    else if (getDate("dF8879_0010") != null && getDate("dF8879_0010").before(d1942))
                                    {
                                        setBoolean("rbFWL64_0432", false);
                                        setBoolean("rbFWL64_0434", true);
                                    }
                                    else if (is2 && getDate("dF8879_0040") != null && getDate("dF8879_0040").before(d1942))
                                    {
                                        setBoolean("rbFWL64_0432", false);
                                        setBoolean("rbFWL64_0434", true);
                                    }
                                    else
                                    {
                                        setBoolean("rbFWL64_0432", true);
                                        setBoolean("rbFWL64_0434", false);
                                    }
                                }
                                // 0442 is defaulted only when neither answer is stored.
                                if (!B("rbFWL64_0442") && !B("rbFWL64_0444"))
                                {
                                    setBoolean("rbFWL64_0442", true);
                                    setBoolean("rbFWL64_0444", false);
                                }
                                // The first match decides. 0422 and 0434 leave both flags false,
                                // and 0444 raises eicFlag. Reaching the last branch means none of
                                // 0422, 0434 or 0444 is set, which sends control to the 05xx
                                // block.
                                if (B("rbFWL64_0412"))
                                {
                                    eicFlag = true;
                                    fSchedC = false;
                                }
                                else if (B("rbFWL64_0422"))
                                {
                                    fSchedC = false;
                                }
                                else if (B("rbFWL64_0434"))
                                {
                                    fSchedC = false;
                                }
                                else if (B("rbFWL64_0444"))
                                {
                                    fSchedC = false;
                                    eicFlag = true;
                                }
                                else
                                {
                                    fSchedC = true;
                                }
                            }
                        }
                        else
                        {
                            // When the 04xx questions do not apply, all of their answers are
                            // cleared.
                            setBoolean("rbFWL64_0412", false);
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
            // Income at or above the limit records 0114 and drops both flags, so every later block
            // is skipped or cleared.
            setBoolean("rbFWL64_0112", false);
            setBoolean("rbFWL64_0114", true);
            fSchedC = false;
            eicFlag = false;
        }

        if (fSchedC)
        {
            if (B("") && getLong("mFSCHSE_0081") > 0 || is2 && B("") && getLong("mFSCHSES_0081") > 0)
            {
                setBoolean("rbFWL64_0512", true);
                setBoolean("rbFWL64_0514", false);
            }
            else if (!B("rbFWL64_0512") && !B("rbFWL64_0514"))
            {
                // When the first test fails and neither answer is stored, 0514 is the default; a
                // stored answer is left as it is.
                setBoolean("rbFWL64_0512", false);
                setBoolean("rbFWL64_0514", true);
            }
            // 0523 is zero when rbF1040_1185A is set; otherwise it copies mF1040_1185.
            setLong("mFWL64_0520", getLong("mF1040_0375"));
            setLong("mFWL64_0522", getLong("mF1040_0373") + getLong("mF1040_0363") + getLong("mF1040_0357"));
            setLong("mFWL64_0523", !B("rbF1040_1185A") ? getLong("mF1040_1185") : 0L);
            // A nonzero mF1040_1176 replaces the computed total. Example: with 1176 zero, 0520
            // 10000, 0522 2000 and 0523 500, l0524 is 12500.
            long l0524 = (long)(setLong("mFWL64_0524", getLong("mF1040_1176") == 0 ? getLongTotal("mFWL64_", "0520,0522,0523") : getLong("mF1040_1176")));
            if (B("") || B("") || B("") || B("") || B("PSCHC") || B(""))
            {
                setBoolean("rbFWL64B", true);
                setBoolean("rbFWL64_0532", true);
                setBoolean("rbFWL64_0534", false);
                setBoolean("rbFWL64_0542", false);
                setBoolean("rbFWL64_0544", false);
            }
            else
            {
                // This branch tests l0524 against the same dependent-count limits as the opening
                // test. Falling short of them records 0544.
                setBoolean("rbFWL64_0532", false);
                setBoolean("rbFWL64_0534", true);
                if (numDependents >= 3 && l0524 < (is2 ? 48279 : 43279) || (numDependents == 2 && l0524 < (is2 ? 45295 : 40295) || (numDependents == 1 && l0524 < (is2 ? 40463 : 35463) || numDependents == 0 && l0524 < (is2 ? 18440 : 13440))))
                {
                    setBoolean("rbFWL64_0542", true);
                    setBoolean("rbFWL64_0544", false);
                }
                else
                {
                    setBoolean("rbFWL64_0542", false);
                    setBoolean("rbFWL64_0544", true);
                    fSchedC = false;
                }
            }
            // 0532 and 0542 are never both true here, so at most one of rbFWL64A and rbFWL64B is
            // switched on by these two checks.
            if (B("rbFWL64_0532"))
            {
                setBoolean("rbFWL64A", false);
                setBoolean("rbFWL64B", true);
            }
            if (B("rbFWL64_0542"))
            {
                setBoolean("rbFWL64A", true);
                setBoolean("rbFWL64B", false);
            }
        }
        else
        {
            // When the 05xx block does not run, its answers and both the A and B flags are
            // cleared.
            setBoolean("rbFWL64_0512", false);
            setBoolean("rbFWL64_0514", false);
            setBoolean("rbFWL64_0532", false);
            setBoolean("rbFWL64_0534", false);
            setBoolean("rbFWL64_0542", false);
            setBoolean("rbFWL64_0544", false);
            setBoolean("rbFWL64A", false);
            setBoolean("rbFWL64B", false);
        }
        setBoolean("rbFWL64", true);
		// Only set the field if an override hasn't been entered
        if (eicFlag == true && !isOverride("chF1040_1183"))
        {
            setString("chF1040_1183", "NO");
        }
        else if (!eicFlag && !isOverride("chF1040_1183"))
        {
            setString("chF1040_1183", "");
        }
    }
}
}
