/*
 * Copies the indexed F1040 rows, from index 0 up to the first row whose rF1040_0170 field is null,
 * into ten fixed groups of four FNJDI fields, one group per row in order, and blanks the groups
 * left unused. Each group takes the row's ssnF1040_0175, yF1040_9080, sF1040_0171 and rF1040_0170
 * values, and the group's SSN field is only written when the user has not overridden it. Rows
 * after the tenth are counted but not copied anywhere.
 */
namespace Dalraren.NewJersey
{
    using Dalraren.@base;
    
    
    public class cdept : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
	    int i = 0;// base 0;
	    int k;
	    // i indexes the source rows from 0 while k counts rows from 1, so inside the body k always
	    // equals i+1; the loop stops at the first null rF1040_0170_i, so a gap ends the list even
	    // if later rows exist.
	    for (k = 0;!isNull("rF1040_0170_"+i); i++)
	    {
		k=k+1;
		// k picks the target group: k==1 writes the 0050 to 0065 fields, and each later group sits
		// 25 field numbers higher, up to k==10 at 0275 to 0290.
		if (k==1)
		{
		// An overridden SSN keeps the user's value, while the other three fields of the group are
		// always copied.
		if (!isOverride("ssnFNJDI_0050"))
		setString("ssnFNJDI_0050", getString("ssnF1040_0175_"+i));
		setString("yFNJDI_0055", getString("yF1040_9080_"+i));
		setString("sFNJDI_0060", getString("sF1040_0171_"+i));
		setString("sFNJDI_0065", getString("rF1040_0170_"+i));
		}
		else if (k==2)
		{
		if (!isOverride("ssnFNJDI_0075"))
		setString("ssnFNJDI_0075", getString("ssnF1040_0175_"+i));
		setString("yFNJDI_0080", getString("yF1040_9080_"+i));
		setString("sFNJDI_0085", getString("sF1040_0171_"+i));
		setString("sFNJDI_0090", getString("rF1040_0170_"+i));
		}
		else if (k==3)
		{
		if (!isOverride("ssnFNJDI_0100"))
		setString("ssnFNJDI_0100", getString("ssnF1040_0175_"+i));
		setString("yFNJDI_0105", getString("yF1040_9080_"+i));
		setString("sFNJDI_0110", getString("sF1040_0171_"+i));
		setString("sFNJDI_0115", getString("rF1040_0170_"+i));
		}
		else if (k==4)
		{
		if (!isOverride("ssnFNJDI_0125"))
		setString("ssnFNJDI_0125", getString("ssnF1040_0175_"+i));
		setString("yFNJDI_0130", getString("yF1040_9080_"+i));
		setString("sFNJDI_0135", getString("sF1040_0171_"+i));
		setString("sFNJDI_0140", getString("rF1040_0170_"+i));
		}
		else if (k==5)
		{
		if (!isOverride("ssnFNJDI_0150"))
		setString("ssnFNJDI_0150", getString("ssnF1040_0175_"+i));
		setString("yFNJDI_0155", getString("yF1040_9080_"+i));
		setString("sFNJDI_0160", getString("sF1040_0171_"+i));
		setString("sFNJDI_0165", getString("rF1040_0170_"+i));
		}
		else if (k==6)
		{
		if (!isOverride("ssnFNJDI_0175"))
		setString("ssnFNJDI_0175", getString("ssnF1040_0175_"+i));
		setString("yFNJDI_0180", getString("yF1040_9080_"+i));
		setString("sFNJDI_0185", getString("sF1040_0171_"+i));
		setString("sFNJDI_0190", getString("rF1040_0170_"+i));
		}
		else if (k==7)
		{
		if (!isOverride("ssnFNJDI_0200"))
		setString("ssnFNJDI_0200", getString("ssnF1040_0175_"+i));
		setString("yFNJDI_0205", getString("yF1040_9080_"+i));
		setString("sFNJDI_0210", getString("sF1040_0171_"+i));
		setString("sFNJDI_0215", getString("rF1040_0170_"+i));
		}
		else if (k==8)
		{
		if (!isOverride("ssnFNJDI_0225"))
		setString("ssnFNJDI_0225", getString("ssnF1040_0175_"+i));
		setString("yFNJDI_0230", getString("yF1040_9080_"+i));
		setString("sFNJDI_0235", getString("sF1040_0171_"+i));
		setString("sFNJDI_0240", getString("rF1040_0170_"+i));
		}
		else if (k==9)
		{
		if (!isOverride("ssnFNJDI_0250"))
		setString("ssnFNJDI_0250", getString("ssnF1040_0175_"+i));
		setString("yFNJDI_0255", getString("yF1040_9080_"+i));
		setString("sFNJDI_0260", getString("sF1040_0171_"+i));
		setString("sFNJDI_0265", getString("rF1040_0170_"+i));
		}
		else if (k==10)
		{
		if (!isOverride("ssnFNJDI_0275"))
		setString("ssnFNJDI_0275", getString("ssnF1040_0175_"+i));
		setString("yFNJDI_0280", getString("yF1040_9080_"+i));
		setString("sFNJDI_0285", getString("sF1040_0171_"+i));
		setString("sFNJDI_0290", getString("rF1040_0170_"+i));
		}
	    }
	    // After the loop k is the row count, and every group numbered above k is blanked; e.g.
	    // three rows give k=3, so groups 4 to 10 are cleared. With no rows all ten groups clear,
	    // and with ten or more none do.
	    if(k<1)
	    {
		// The blanking writes the SSN field without the isOverride check used when copying.
		setString("ssnFNJDI_0050","");
		setString("yFNJDI_0055","");
		setString("sFNJDI_0060","");
		setString("sFNJDI_0065","");
	    }
	    if(k<2)
	    {
		setString("ssnFNJDI_0075","");
		setString("yFNJDI_0080","");
		setString("sFNJDI_0085","");
		setString("sFNJDI_0090","");
	    }
	    if(k<3)
	    {
		setString("ssnFNJDI_0100","");
		setString("yFNJDI_0105","");
		setString("sFNJDI_0110","");
		setString("sFNJDI_0115","");
	    }
	    if(k<4)
	    {
		setString("ssnFNJDI_0125","");
		setString("yFNJDI_0130","");
		setString("sFNJDI_0135","");
		setString("sFNJDI_0140","");
	    }
	    if(k<5)
	    {
		setString("ssnFNJDI_0150","");
		setString("yFNJDI_0155","");
		setString("sFNJDI_0160","");
		setString("sFNJDI_0165","");
	    }
	    if(k<6)
	    {
		setString("ssnFNJDI_0175","");
		setString("yFNJDI_0180","");
		setString("sFNJDI_0185","");
		setString("sFNJDI_0190","");
	    }
	    if(k<7)
	    {
		setString("ssnFNJDI_0200","");
		setString("yFNJDI_0205","");
		setString("sFNJDI_0210","");
		setString("sFNJDI_0215","");
	    }
	    if(k<8)
	    {
		setString("ssnFNJDI_0225","");
		setString("yFNJDI_0230","");
		setString("sFNJDI_0235","");
		setString("sFNJDI_0240","");
	    }
	    if(k<9)
	    {
		setString("ssnFNJDI_0250","");
		setString("yFNJDI_0255","");
		setString("sFNJDI_0260","");
		setString("sFNJDI_0265","");
	    }
	    if(k<10)
	    {
		setString("ssnFNJDI_0275","");
		setString("yFNJDI_0280","");
		setString("sFNJDI_0285","");
		setString("sFNJDI_0290","");
	    }
        }
    }
}
