/*
 * Totals Illinois 1099-G amounts by walking the indexed rows, stamping each row with IL, and
 * posting the sum to mFIL4B_0575A.
 */
using Dalraren.@base;

namespace Dalraren.fily9
{
	public class Form1099GIllinois:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			addTitle("Form 1099G Illinois");
			setBoolean("rbFIL1099G", true);
			setBoolean("PIL9G", !isEmpty("rFIL9G_0020L35"));
			
			long TotalNet = 0;
	        
	        // Rows are read from index 0 upward, and the first index whose row key is null ends
	        // the scan.
	        for (int i = 0; !isNull("rFIL9G_0020L35_" + i); i++)
	        {
	            setString("stateFIL9G_0190L2_" + i, "IL");
	            setString("sFIL9G_0015L4", NameControl("rFIL9G_0020L35"));
	            TotalNet += getLong("mFIL9G_0192_" + i);
	        }
	        
	        setLong("mFIL4B_0575A", TotalNet);
		}
	}
}
