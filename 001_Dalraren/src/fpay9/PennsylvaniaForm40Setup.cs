/*
 * Marks Form PA-40 as chosen, copies the three federal filing-status flags into its status boxes,
 * then runs the Pennsylvania calculation.
 */
namespace Dalraren.fpay9
{
	using Dalraren.@base;

	public class PennsylvaniaForm40Setup:TaxCalculation
	{
		public override void docalc()
		{
			setBoolean("rbFPA40", true);
			setBoolean("rbFPA40_0310F49CS", B("rbF1040_FS1"));
			setBoolean("rbFPA40_0310F49CJ", B("rbF1040_FS2"));
			setBoolean("rbFPA40_0310F49CM", B("rbF1040_FS3"));
			CallSub(new PennsylvaniaTaxes());
		}
		public PennsylvaniaForm40Setup()
		{
		}
	}
}
