using System.Windows.Forms;
using Dalraren.formsupport;
using TaxsoftwareClientOrganizer;
using Dalraren.jfc;
using Dalraren.@base;
using Dalraren.control;
using Dalraren.file;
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
