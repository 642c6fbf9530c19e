namespace Dalraren.Maryland
{
    /// <summary>
    /// The cmd1040i class calculates the Maryland state tax interview 
    /// version of MD state tax.
    /// </summary>
	public class cmd1040i:Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			// set flags
			setBoolean("rbFMDEL101", true);
			// The declaration and form 502 are always selected in the interview. The voucher is
			// selected only when rbF1040_DPAY is set.
			setBoolean("rbFMD502", true);
			setBoolean("rbFMDEL102", B("rbF1040_DPAY"));
			
			// call calculation
			CallSub(new MarylandStateTaxes());
		}
	}
}
