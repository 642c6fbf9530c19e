using System.Windows.Forms;
using Dalraren.@base;

namespace Dalraren.Wisconsin
{
	/// <remarks>
	/// cwirentcert.cs
	/// 
	/// state calculations for Wisconsin Rent Cert
	/// 
	/// </remarks>
	public class cwirentcert : TaxCalculation
	{

		/// <remarks>
		/// state calculations for Wisconsin Rent Cert
		/// </remarks>
		public override void docalc()
		{

			// form title
			addTitle("Wisconsin Rent Certificate");

			// form name and id
			setBoolean("rbFWIRC", true);
			setBoolean("PWIRC", true);
		}
	}
}
