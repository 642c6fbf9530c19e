/*
 * Provides two methods. CalcTax turns an income into a tax using 6%, 7% and 7.75% tiers, and
 * CalcSurTax charges 2% or 3% of a given tax. Both pick their thresholds by testing the flags
 * rbF1040_FS1, then FS4, then FS2 or FS5, then FS3, so the first set flag wins. When none of these
 * flags is set, both return 0.
 */
using java.io;
using com.ms.vjsharp;
using com.ms.vjsharp.util;
using java.lang;
using java.applet;
using Dalraren.@base;

namespace Dalraren.fncy9 {
public class NorthCarolinaIncomeTax : TaxCalculation {
	public virtual long CalcTax(long inc) {
		long incx = 0;
		double Incx1 = 0.0;
		
		// Before rates apply, the income is replaced by a band value: 0 below 10, the middle of
		// its 25-wide band below 3000, the middle of its 50-wide band below 68000, and the income
		// itself from 68000 up.
		if (inc < 10)
		{
			Incx1 = 0;
		}
		else
		{
            if (inc < 3000)
			{
				// inc / 25 is integer division: 1010 gives 40, so Incx1 = 1000 + 12.5 = 1012.5.
				Incx1 = (long)(inc / 25)*25 + 12.50;
			}
			else
			{
                if (inc < 68000)
				{
                    // For example, 3010 gives 60 * 50 + 25 = 3025.
                    Incx1 = (long)(inc / 50)*50 + 25.0;
				}
				else
				{
					Incx1 = inc;
				}
			}
			
		}
		
        // In each branch, the constant added in an upper tier is the tax at the top of the tier
        // below. Here 12750 * 0.06 = 765, and 765 + (60000 - 12750) * 0.07 = 4072.5.
        if ((B("rbF1040_FS1")))
		{
            // Zero or negative income gives 0 tax.
            if (inc <= 0)
			{
				incx = 0;
			}
			else
			{
                if (Incx1 <= 12750)
				{
					// The 0.5 added before conversion is for rounding; for example, 3025 * 0.06 +
					// 0.5 = 182.0.
					incx = Utilities.doubleToLong(Incx1 * 0.06 + 0.5);
				}
				else
				{
                    if (Incx1 <= 60000)
					{
						incx = Utilities.doubleToLong((Incx1 - 12750) * 0.07 + 765.0 + 0.5);
					}
					else
					{
						incx = Utilities.doubleToLong((Incx1 - 60000) * 0.0775 + 4072.5 + 0.5);
					}
				}
			}
		}
        else
            if (B("rbF1040_FS4"))
            {
                if (inc <= 0)
                {
                    incx = 0;
                }
                else
                {
                    // Breaks are at 17000 and 80000: 1020 = 17000 * 0.06, and 5430 = 1020 + 63000
                    // * 0.07.
                    if (Incx1 <= 17000)
                    {
                        incx = Utilities.doubleToLong(Incx1 * 0.06 + 0.5);
                    }
                    else
                    {
                        if (Incx1 <= 80000)
                        {
                            incx = Utilities.doubleToLong((Incx1 - 17000) * 0.07 + 1020.0 + 0.5);
                        }
                        else
                        {
                            incx = Utilities.doubleToLong((Incx1 - 80000) * 0.0775 + 5430.0 + 0.5);
                        }
                    }
                }
            }
            else
                if (B("rbF1040_FS2") || B("rbF1040_FS5"))
                {
                    if (inc <= 0)
                    {
                        incx = 0;
                    }
                    else
                    {
                        // Breaks are at 21250 and 100000: 1275 = 21250 * 0.06, and 6787.5 = 1275 +
                        // 78750 * 0.07.
                        if (Incx1 <= 21250)
                        {
                            incx = Utilities.doubleToLong(Incx1 * 0.06 + 0.5);
                        }
                        else
                        {
                            if (Incx1 <= 100000)
                            {
                                incx = Utilities.doubleToLong((Incx1 - 21250) * 0.07 + 1275.0 + 0.5);
                            }
                            else
                            {
                                incx = Utilities.doubleToLong((Incx1 - 100000) * 0.0775 + 6787.5 + 0.5);
                            }
                        }
                    }
                }
                else
                    if (B("rbF1040_FS3"))
                    {
                        if (inc <= 0)
                        {
                            incx = 0;
                        }
                        else
                        {
                            // Breaks are at 10625 and 50000: 637.5 = 10625 * 0.06, and 3393.75 =
                            // 637.5 + 39375 * 0.07.
                            if (Incx1 <= 10625)
                            {
                                incx = Utilities.doubleToLong(Incx1 * 0.06 + 0.5);
                            }
                            else
                            {
                                if (Incx1 <= 50000)
                                {
                                    incx = Utilities.doubleToLong((Incx1 - 10625) * 0.07 + 637.5 + 0.5);
                                }
                                else
                                {
                                    incx = Utilities.doubleToLong((Incx1 - 50000) * 0.0775 + 3393.75 + 0.5);
                                }
                            }
                        }
                    }
		
		// incx is still 0 here if no flag matched.
		return incx;
	}
	
	/// <summary>
	/// The rate is chosen from the raw income inc, not the band value: nothing up to the first
	/// threshold, 2% of itax up to the second, and 3% above it. With rbF1040_FS1 set, inc 100000
	/// and itax 5000 give 5000 * 0.02 + 0.5 = 100.5 before conversion.
	/// </summary>
	public virtual long CalcSurTax(long inc, long itax)
	{
		long incx = 0;
		
        // Thresholds per flag are 60000/150000 for FS1, 80000/200000 for FS4, 100000/250000 for
        // FS2 or FS5, and 50000/125000 for FS3.
        if ((B("rbF1040_FS1")))
		{
			if (inc <= 60000)
			{
				incx = 0;
			}
			else
			{
				if (inc <= 150000)
				{
					incx = Utilities.doubleToLong(itax * 0.02 + 0.5);
				}
				else
				{
					incx = Utilities.doubleToLong(itax * 0.03 + 0.5);
				}
			}
		}
		else
            if (B("rbF1040_FS4"))
            {
                if (inc <= 80000)
                {
                    incx = 0;
                }
                else
                {
                    if (inc <= 200000)
                    {
                        incx = Utilities.doubleToLong(itax * 0.02 + 0.5);
                    }
                    else
                    {
                        incx = Utilities.doubleToLong(itax * 0.03 + 0.5);
                    }
                }
            }
            else
                if (B("rbF1040_FS2") || B("rbF1040_FS5"))
                {
                    if (inc <= 100000)
                    {
                        incx = 0;
                    }
                    else
                    {
                        if (inc <= 250000)
                        {
                            incx = Utilities.doubleToLong(itax * 0.02 + 0.5);
                        }
                        else
                        {
                            incx = Utilities.doubleToLong(itax * 0.03 + 0.5);
                        }
                    }
                }
                else
                    if (B("rbF1040_FS3"))
                    {
                        if (inc <= 50000)
                        {
                            incx = 0;
                        }
                        else
                        {
                            if (inc <= 125000)
                            {
                                incx = Utilities.doubleToLong(itax * 0.02 + 0.5);
                            }
                            else
                            {
                                incx = Utilities.doubleToLong(itax * 0.03 + 0.5);
                            }
                        }
                    }
		
		return incx;
	}  
}

}
