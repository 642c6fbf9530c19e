namespace Dalraren.@base
{
    using System;
    using System.Windows.Forms;
    

    using System.Net.Sockets;

    
public class GetName : Dalraren.@base.DalraRenApplet
{
    public override void  init()
    {
        base.init();
    }
    
    public override void  start()
    {
        base.start();
        
        // Both URLs come from the hosting page's parameters.
        String refurl = getParameter("refurl");
        
        String gotourl = getParameter("gotourl");
        
        String coname = DalraRenApplet.TaxReturn.getField("rCONAME");
        
        String coid = DalraRenApplet.TaxReturn.getField("einCOID");
        
        String product = Dalraren.@base.DalraRenApplet.getProduct(DalraRenApplet.TaxReturn);
        String email = DalraRenApplet.TaxReturn.getField("rEMAIL");
        
        
        // Sends the referring URL and the company name, ID, product and e-mail read from the tax
        // return, URL-encoded, as query parameters on gotourl.
        Move(gotourl + "?refurl=" + Uri.EscapeDataString(refurl ?? "") + "&rCONAME=" + Uri.EscapeDataString(coname) + "&einCOID=" + Uri.EscapeDataString(coid) + "&product=" + Uri.EscapeDataString(product) 
            + "&rEMAIL=" + Uri.EscapeDataString(email));
    }
}
}
