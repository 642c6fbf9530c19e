
namespace Dalraren.@base
{
	
	/// <summary>
	/// Adds nothing beyond DalraRenSummary; the type exists under this name.
	/// </summary>
	public class summary:DalraRenSummary
	{
		public summary()
		{
		}
	}
}
