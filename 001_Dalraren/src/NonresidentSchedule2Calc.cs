/*
 * Computes the nonresident Schedule 2 amount. Two income-to-total-income ratios, rounded to four
 * places, scale the amounts read from mFCT40_0730 and mFCT40_0780. Each product is capped by its
 * own limit, and the sum goes to mFCT40_0800 and mFCT40_0400. Unlike the resident version, the two
 * base amounts are read rather than derived.
 */
using Dalraren.@base;
using System;
public class NonresidentSchedule2Calc: TaxCalculation
{
	public override void  docalc()
	{
		addTitle("Connecticut State Taxes - CT 1040NR/PY Schedule 2");
		setBoolean("rbFCT1040NRPYSCH2", true);
		
		long _liTotalincome = getLong("mFCT40_0715");
		long _liAdjustedgrossincome = getLong("mFCT40_0720");
		long _liLine9 = getLong("mFCT40_0750");
		double _lfApplicablepercentage,_lfApplicablepercentage2;
		
		// The ratio is 1 when AGI exceeds total income and 0 when total income is zero. Otherwise
		// it is rounded to four places: 10000 / 30000 becomes (long)(3333.33 + 0.5) / 10000 =
		// 0.3333.
		_lfApplicablepercentage = nsetDouble("fFCT40_0725", (_liAdjustedgrossincome <= _liTotalincome) ? ((_liTotalincome != 0) ? (long)(((double)(_liAdjustedgrossincome) / _liTotalincome) * 10000 + 0.5) / 10000d : 0) : 1);
		setString("mFCT40_0725", Connecticut1040Calc.lfix4(_lfApplicablepercentage));
		
		_lfApplicablepercentage2 = nsetDouble("fFCT40_0755", (_liLine9 <= _liTotalincome) ? ((_liTotalincome != 0) ? (long)(((double)(_liLine9) / _liTotalincome) * 10000 + 0.5) / 10000d : 0) : 1);
		setString("mFCT40_0755", Connecticut1040Calc.lfix4(_lfApplicablepercentage2));
		
		long _liAmountsubjtolowrate, _liAmountsubjtolowrate2;
		long _liLine19, _liLine193;
		long _liLine8c1, _liLine21a2;
		long _liLine21, _liLine215;
		long _liLine26;
		
		_liAmountsubjtolowrate = nErrGetLong("mFCT40_0730");
		_liAmountsubjtolowrate2 = nErrGetLong("mFCT40_0780");
		
		_liLine19 = nsetLong("mFCT40_0735", _lfApplicablepercentage / 1 * _liAmountsubjtolowrate);
		_liLine193 = nsetLong("mFCT40_0785", _lfApplicablepercentage2 / 1 * _liAmountsubjtolowrate2);
		
		_liLine8c1 = getLong("mFCT40_0740");
		_liLine21a2 = getLong("mFCT40_0790");
		
		// Each prorated amount is limited by its cap from mFCT40_0740 or mFCT40_0790.
		_liLine21 = nsetLong("mFCT40_0745", java.lang.Math.min(_liLine19, _liLine8c1));
		_liLine215 = nsetLong("mFCT40_0795", java.lang.Math.min(_liLine193, _liLine21a2));
		
		_liLine26 = setLong("mFCT40_0800", _liLine21 + _liLine215);
		setBoolean("PCT1040NRPYSCH2", _liLine26 > 0);
		
		setLong("mFCT40_0400", _liLine26);
	}
}
