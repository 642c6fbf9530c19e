using System;
using Dalraren;
using Dalraren.@base;
namespace Dalraren.Form1041
{
	public class Form1041QualifiedDividendsWorksheet: TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Form 1041 - Qualified Dividends Tax Worksheet - Schedule G, line 1a");
			long l0010 = setLong("mFWGL1_0010", getLong("mF1041_0580"));
			long l0020 = setLong("mFWGL1_0020", getLong("mF1041_0325"));
			long l0030 = setLong("mFWGL1_0030", getLong("mF4952_0090"));
			long l0040 = nsetLong("mFWGL1_0040", l0020 - l0030);
			long l0050 = nsetLong("mFWGL1_0050", l0010 - l0040);
			long l0060 = setLong("mFWGL1_0060", Math.Min(l0010, 2300));
			long l0070;
			long l0080;
			long l0100;
			long l0110;
			long l0120;
			long l0130;
			long l0140;
			long l0150;
			long l0160;
			long l0170;

			// Each flag pair is always set to opposite values, so exactly one of 0072/0074 and one
			// of 0102/0104 is true.
			if (l0050 >= l0060)
			{
				setBoolean("rbFWGL1_0072", true);
				setBoolean("rbFWGL1_0074", false);
				l0070 = setLong("mFWGL1_0070", 0);
				l0080 = setLong("mFWGL1_0080", 0);
				setBoolean("rbFWGL1_0102", false);
				setBoolean("rbFWGL1_0104", true);
				l0100 = setLong("mFWGL1_0100", Math.Min(l0010, l0040));
				l0110 = setLong("mFWGL1_0110", l0080);
				l0120 = setLong("mFWGL1_0120", l0100 - l0110);
				l0130 = setLong("mFWGL1_0130", l0120 * 0.15);
			}
			else
			{
				setBoolean("rbFWGL1_0072", false);
				setBoolean("rbFWGL1_0074", true);
				l0070 = setLong("mFWGL1_0070", l0050);
				l0080 = setLong("mFWGL1_0080", l0060 - l0070);
				if (l0040 == l0080)
				{
					setBoolean("rbFWGL1_0102", true);
					setBoolean("rbFWGL1_0104", false);
					l0100 = setLong("mFWGL1_0100", 0);
					l0110 = setLong("mFWGL1_0110", 0);
					l0120 = setLong("mFWGL1_0120", 0);
					l0130 = setLong("mFWGL1_0130", 0);
				}
				else
				{
					setBoolean("rbFWGL1_0102", false);
					setBoolean("rbFWGL1_0104", true);
					l0100 = setLong("mFWGL1_0100", Math.Min(l0010, l0040));
					l0110 = setLong("mFWGL1_0110", l0080);
					l0120 = setLong("mFWGL1_0120", l0100 - l0110);
					l0130 = setLong("mFWGL1_0130", l0120 * 0.15);
				}
			}
			l0140 = setLong("mFWGL1_0140", Form1041Calculator.CalcTax(l0050));
			l0150 = setLong("mFWGL1_0150", l0130 + l0140);
			l0160 = setLong("mFWGL1_0160", Form1041Calculator.CalcTax(l0010));
			l0170 = setLong("mFWGL1_0170", Math.Min(l0150, l0160));
			addMsg("1.", l0010);
			addMsg("2.", l0020);
			addMsg("3.", l0030);
			addMsg("4.", l0040);
			addMsg("5.", l0050);
			addMsg("6.", l0060);
			addMsg("7.", l0070);
			addMsg("8.", l0080);
			addMsg("10.", l0100);
			addMsg("11.", l0110);
			addMsg("12.", l0120);
			addMsg("13.", l0130);
			addMsg("14.", l0140);
			addMsg("15.", l0150);
			addMsg("16.", l0160);
			addMsg("Tax an all taxable income 17.", l0170);
		}
	}
}
