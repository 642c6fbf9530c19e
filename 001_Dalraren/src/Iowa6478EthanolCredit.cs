/*
 * Computes the IA 6478 ethanol credit for two parallel columns. In each column, the second entered
 * amount is expressed as a percentage of the first. The part of the second amount above 60% of the
 * first is found, and 2.5% of that part is stored as the credit.
 */
using Dalraren.@base;
public class Iowa6478EthanolCredit
	: TaxCalculation
{
	
	public override void  docalc()
	{
		long calc7205;
		long calc7235;
		long calc7210;
		long calc7240;
		long calc97215;
		long calc97245;
		long calc7215L5;
		long calc7245L5;
		long calc7220;
		long calc7250;
		long calc7225;
		long calc7255;
		long calc7230;
		long calc7260;
		setString("ssnFIA78_7200", (nstrip(getString("ssnF1040_0010"))));
		addTitle("IA 6478 Iowa Ethanol Blended Gasoline Income Tax Credit");
		setBoolean("rbFIA6478", true);
		calc7205 = (getLong("mFIA78_7205"));
		calc7235 = (getLong("mFIA78_7235"));
		calc7210 = (getLong("mFIA78_7210"));
		calc7240 = (getLong("mFIA78_7240"));
		// A zero first amount gives 0 instead of dividing. The percent is stored, then scaled by
		// 100 into the L5 field, e.g. 700 of 1000 gives 70, then 7000.
		calc97215 = setLong("mFIA78_97215", calc7205 != 0?calc7210 * 100.0f / calc7205: 0);
		calc7215L5 = setLong("mFIA78_7215L5", calc97215 * 100f);
		calc97245 = setLong("mFIA78_97245", calc7235 != 0?calc7240 * 100.0f / calc7235: 0);
		calc7245L5 = setLong("mFIA78_7245L5", calc97245 * 100f);
		// For example, a first amount of 1000 sets a threshold of 600. A second amount of 700
		// leaves 100 above it, and 100 times 0.025 is 2.5.
		calc7220 = setLong("mFIA78_7220", 0.60f * calc7205);
		calc7250 = setLong("mFIA78_7250", 0.60f * calc7235);
		calc7225 = nsetLong("mFIA78_7225", calc7210 - calc7220);
		calc7255 = nsetLong("mFIA78_7255", calc7240 - calc7250);
		calc7230 = setLong("mFIA78_7230", calc7225 * 0.025f);
		calc7260 = setLong("mFIA78_7260", calc7255 * 0.025f);
		// PIA78 stays false only when both column credits are zero or less.
		setBoolean("PIA78", !(calc7230 <= 0 && calc7260 <= 0));
	}
}
