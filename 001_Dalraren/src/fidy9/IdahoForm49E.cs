/*
 * Marks Form 49E as present and copies header fields from Form 40; PID4E ends true exactly when
 * sFID4E_0090 is non-empty, since pr1 is always true.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using Dalraren.@base;
namespace Dalraren.fidy9
{
	public class IdahoForm49E
		: TaxCalculation
	{
		public override void docalc()
		{
			bool pr1 = true;
			setString("ssnFID4E_0055", getString("ssnF1040_0030"));
			setString("sFID4E_0060", getString("sFID40_0060"));
			setString("sFID4E_0065", getString("sFID40_0065"));
			setString("sFID4E_0070", getString("sFID40_0070"));
			addTitle("Idaho Form 49E");
			setBoolean("rbFID49E", true);
			setBoolean("PID4E", isEmpty("sFID4E_0090") ^ pr1);
		}
	}
}
