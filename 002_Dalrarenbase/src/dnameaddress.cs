/*
 * Declares dnameaddress as a subclass of Fnameaddress that adds nothing of its own.
 */
namespace Dalraren.@base
{
	
	public class dnameaddress:Fnameaddress
	{
		
		public dnameaddress()
		{
		}
	}
}
