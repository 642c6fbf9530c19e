using Dalraren.@base;
namespace Dalraren.fmoy9
{
	public class MissouriStateLauncher : TaxCalculation
	{
		/// <exception cref="CalcException">
		/// Thrown any time a method cannot make a needed determination
		/// or to cause a redirect to another form
		/// </exception>
		public override void docalc()
		{
			setBoolean("rbFMO40", true);
			CallSub(new MissouriStateForms());
		}
	}
}
