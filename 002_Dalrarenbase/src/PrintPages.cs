/*
 * Holds what a threaded print run needs: a PrintPage, a start and end value, the tax return and an
 * AWT print job. Print stores the arguments and asks the default toolkit for a print job titled
 * "Print Forms", which brings up the platform print dialog.
 */
namespace Dalraren.@base {
    
    
    public class PrintPages : java.lang.Thread {
        
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public PrintPage in_printpage;
        
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int in_start;
        
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int in_end;
        
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public TaxReturnHashtable taxReturn;
        
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.awt.PrintJob printJob;
        
        public virtual void  Print(PrintPage m_printpage, int m_start, int m_end, TaxReturnHashtable m_tr) {
            
            this.in_printpage = m_printpage;
            this.in_start = m_start;
            this.in_end = m_end;
            this.taxReturn = m_tr;
            // getPrintJob returns null when the user cancels the dialog, so printJob can be null
            // after this call.
            this.printJob = java.awt.Toolkit.getDefaultToolkit().getPrintJob(new java.awt.Frame(), "Print Forms", new java.util.Properties());
        }
        
        public PrintPages() {
            this.in_printpage = null;
            this.in_start = 0;
            this.in_end = 0;
            this.taxReturn = null;
            this.printJob = null;
        }
        
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public override object MemberwiseClone() {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            object temp = base.MemberwiseClone();
            return temp;
        }
    }
}
