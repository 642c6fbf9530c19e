/*
 * Adds the Schedule EIC title and sets rbFWISCHEIC and PWIEI; computes no amounts.
 */
using System.Windows.Forms;
using Dalraren.@base;
namespace Dalraren.Wisconsin
{
	public class WisconsinScheduleEic : TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Wisconsin Schedule EIC");
			setBoolean("rbFWISCHEIC", true);
			setBoolean("PWIEI", true);
		}
	}
}
