using Dalraren.@base;
using System;
public class ResidentSchedule1Calc: TaxCalculation
{
	public override void  docalc()
	{
		addTitle("Connecticut State Taxes - CT 1040 Schedule 1");
		setBoolean("rbFCT1040SCH1", true);
		
		long _liLine6 = nErrGetLong("mFCT40_0620");
		long _liLine7 = nErrGetLong("mFCT40_0625");
		long _liLine8 = nErrGetLong("mFCT40_0630");
		long _liLine9 = nErrGetLong("mFCT40_0635");
		long _liLine10 = nErrGetLong("mFCT40_0640");
		long _liLine11 = nErrGetLong("mFCT40_0645");
		long _liLine12 = 0;
		long _liLine13 = nErrGetLong("mFCT40_0650");
		long _liLine14 = nsetLong("mFCT40_0655", _liLine6 + _liLine7 + _liLine8 + _liLine9 + _liLine10 + _liLine11 + _liLine12 + _liLine13);
		
		long _liLine16 = nErrGetLong("mFCT40_0660");
		long _liLine17 = nErrGetLong("mFCT40_0670");
		
		long _liLine18 = 0;
		
		if (B(""))
		{
			long _liTaxableincome;
			_liTaxableincome = getLong("mFCT40_0350");
			
			if (_liTaxableincome < ((!B("") && !B(""))?60000:50000))
			{
				_liLine18 = getLong("mFWL20_0180");
			}
			else
			{
				long _liTaxpayersCTwithholding;
				long _liTaxpayerCTwithholding;
				long _liSmaller;
				long _liLine18a;
				long _liLine18b;
				long _liLine18c;
				
				_liTaxpayersCTwithholding = getLong("mFWL20_0010");
				_liTaxpayerCTwithholding = getLong("mFWL20_0090");
				_liSmaller = java.lang.Math.min(_liTaxpayersCTwithholding, _liTaxpayerCTwithholding);
				
				if (_liSmaller < 0)
				{
					_liSmaller = 0;
				}
				
				_liLine18a = (long)(0.5 + _liSmaller * 0.25);
				_liLine18b = getLong("mFWL20_0180");
				_liLine18c = _liLine18b - _liLine18a;
				
				if (_liLine18c < 0)
				{
					_liLine18c = 0;
				}
				
				_liLine18 = _liLine18c;
			}
		}
		
		_liLine18 = nsetLong("mFCT40_0675", _liLine18);
		
		long _liLine19 = nErrGetLong("mFCT40_0680");
		long _liLine20 = nErrGetLong("mFCT40_0685");
		long _liLine21 = nErrGetLong("mFCT40_0690");
		long _liLine22 = nErrGetLong("mFCT40_0695");
		long _liLine23 = nErrGetLong("mFCT40_0700");
		long _liLine24 = nErrGetLong("mFCT40_0875");
		long _liLine25 = nErrGetLong("mFCT40_0705");
		long _liLine26 = nsetLong("mFCT40_0710", _liLine16 + _liLine17 + _liLine18 + _liLine19 + _liLine20 + _liLine21 + _liLine22 + _liLine23 + _liLine24 + _liLine25);
		
		setBoolean("PCT1040SCH1", (_liLine26 > 0 || _liLine14 > 0));
		
		setLong("mFCT40_0355", _liLine14);
		setLong("mFCT40_0365", _liLine26);
	}
}
