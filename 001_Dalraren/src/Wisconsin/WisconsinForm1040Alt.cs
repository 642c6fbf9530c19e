using System.Windows.Forms;
using Dalraren.formsupport;
using TaxsoftwareClientOrganizer;
using Dalraren.jfc;
using Dalraren.@base;
using Dalraren.control;
using Dalraren.file;
namespace Dalraren.Wisconsin
{
	public class WisconsinForm1040Alt : TaxCalculation
	{

		public override void docalc()
		{
			setBoolean("rbFWI1", true);
			CallSub(new WisconsinStateTaxes());
		}
	}
}
