/*
 * Holds two flags, spouseflag and bacroxml, both false on construction.
 */
namespace Dalraren.@base
{
	public class DalrarenPDF
	{
		public bool spouseflag;

		public bool bacroxml;

		public DalrarenPDF()
		{
			spouseflag = false;
			bacroxml = false;
		}
	}
}
