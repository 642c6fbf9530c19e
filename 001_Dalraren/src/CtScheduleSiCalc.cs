using Dalraren.@base;
public class CtScheduleSiCalc: TaxCalculation
{
	public override void  docalc()
	{
		setString("sFCTSI_0010", "CTSI   ");
		addTitle("Connecticut State Taxes - CT SI");
		setBoolean("rbFCTSCHCTSI", true);
		
		long _liLine22c1 = getLong("mFCTSI_0170L3");
		long _liLine22c2 = getLong("mFCTSI_0175L3");
		long _liLine22c3 = setLong("mFCTSI_0180L3", _liLine22c1 + _liLine22c2);
		long _liLine23 = getLong("mFCTSI_0185L3");
		
		double _liLine24 = setDouble("fFCTSI_0190", (_liLine22c3 != 0) ? ((double)_liLine22c2 / (double)_liLine22c3) : 0);
		long _liLine25 = getLong("mFCTSI_0195");
		long _liLine26 = setLong("mFCTSI_0200", _liLine24 * _liLine25);
		
		if (_liLine26 != 0)
		{
			setLong("mFCTSI_0015", _liLine26);
		}
		
		long _liLine5 = getLong("mFCTSI_0015");
		long _liLine6 = getLong("mFCTSI_0020");
		long _liLine7 = getLong("mFCTSI_0025");
		long _liLine8 = getLong("mFCTSI_0030");
		long _liLine9 = getLong("mFCTSI_0035");
		long _liLine10 = getLong("mFCTSI_0040");
		long _liLine11 = getLong("mFCTSI_0045");
		long _liLine12 = getLong("mFCTSI_0050");
		long _liLine13 = getLong("mFCTSI_0055");
		long _liLine14 = getLong("mFCTSI_0060");
		long _liLine15 = getLong("mFCTSI_0065");
		long _liLine16 = getLong("mFCTSI_0070");
		long _liLine17 = getLong("mFCTSI_0075");
		long _liLine18 = getLong("mFCTSI_0080");
		long _liLine19 = setLong("mFCTSI_0085", _liLine5 + _liLine6 + _liLine7 + _liLine8 + _liLine9 + _liLine10 + _liLine11 + _liLine12 + _liLine13 + _liLine14 + _liLine15 + _liLine16 + _liLine17 + _liLine18);
		
		long _liLine30 = getLong("mFCTSI_0090");
		long _liLine31 = getLong("mFCTSI_0095");
		long _liLine32 = getLong("mFCTSI_0100");
		long _liLine33a = getLong("mFCTSI_0105");
		long _liLine33b = getLong("mFCTSI_0110");
		long _liLine33c = getLong("mFCTSI_0115");
		long _liLine34 = getLong("mFCTSI_0120");
		long _liLine35 = getLong("mFCTSI_0125");
		long _liLine36 = getLong("mFCTSI_0130");
		long _liLine37 = getLong("mFCTSI_0135");
		long _liLine38 = getLong("mFCTSI_0150");
		long _liLine39 = getLong("mFCTSI_0155");
		long _liLine40 = getLong("mFCTSI_0160");
		
		long _liLine41 = setLong("mFCTSI_0165", _liLine30 + _liLine31 + _liLine32 + _liLine33a + _liLine33b + _liLine33c + _liLine34 + _liLine35 + _liLine36 + _liLine37 + _liLine38 + _liLine39 + _liLine40);
		long _liLine42 = setLong("mFCTSI_0167", (long)((_liLine19 - _liLine41)));
		
		setBoolean("PCTSI", _liLine42 != 0);
		setLong("mFCT40_0375", _liLine42);
	}
}
