/*
 * Takes the sum of three amounts, capped at 500, and removes a percentage that grows by 10 points
 * per income step of mFCT40_0370 above a threshold chosen by the B("") checks. At 100% the whole
 * amount is removed. The remainder goes to mFCT40_0825 and mFCT40_0420, where
 * ResidentSchedule2Calc reads it.
 */
using Dalraren.@base;
using System;
public class ResidentSchedule3Calc: TaxCalculation
{
	public override void  docalc()
	{
		addTitle("Connecticut State Taxes - CT 1040 Schedule 3");
		setBoolean("rbFCT1040SCH3", true);
		
		long _liLine7 = getLong("mFCT40_0805");
		long _liLine8 = getLong("mFCT40_0810");
		long _liLine9 = getLong("mFCT40_0815");
		long _liLine10 = setLong("mFCT40_0820", _liLine7 + _liLine8 + _liLine9);
		
		long _liUpperlevelamount = 500;
		long _liLine12 = setLong("mFCT40_9736", java.lang.Math.min(_liLine10, _liUpperlevelamount));
		
		long _liX;
		long _liAmountoverplevelsthresholds;
		long _liLine14;
		long _liLine16;
		
		long _liFilingstatusthreshold = 55000;
		long _liFilingstatusincrement = 10000;
		
		if (B(""))
		{
			_liFilingstatusthreshold = 56000;
			_liFilingstatusincrement = 10000;
		}
		else if (B(""))
		{
			_liFilingstatusthreshold = 100500;
			_liFilingstatusincrement = 10000;
		}
		else if (B(""))
		{
			_liFilingstatusthreshold = 50250;
			_liFilingstatusincrement = 5000;
		}
		else if (B(""))
		{
			_liFilingstatusthreshold = 78500;
			_liFilingstatusincrement = 10000;
		}
		
		_liX = getLong("mFCT40_0370");
		
		if (_liX >= _liFilingstatusthreshold)
		{
			_liAmountoverplevelsthresholds = (long)(((long) ((_liX - _liFilingstatusthreshold) / _liFilingstatusincrement)) + 1);
			_liAmountoverplevelsthresholds = (long)(10 * _liAmountoverplevelsthresholds);
		}
		else
		{
			_liAmountoverplevelsthresholds = 0;
		}
		
		_liAmountoverplevelsthresholds = setLong("mFCT40_9725", ((_liAmountoverplevelsthresholds <= 100)?_liAmountoverplevelsthresholds:100));
		setDouble("fFCT40_9725A", _liAmountoverplevelsthresholds / 100f);
		
		_liLine14 = setLong("mFCT40_9730", _liAmountoverplevelsthresholds / 100f * _liLine12);
		_liLine16 = nsetLong("mFCT40_0825", (long)(_liLine12 - _liLine14));
		
		setBoolean("PCT1040SCH3", _liLine16 > 0);
		setLong("mFCT40_0420", _liLine16);
	}
}
