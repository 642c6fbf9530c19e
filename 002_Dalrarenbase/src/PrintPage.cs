/*
 * Draws tax-return field values onto an AWT Graphics surface laid out as a grid. setGR has to run
 * first: it binds the Graphics, the tax return and the instance number, and it measures the font.
 * PrintField and PrintIndexedField then fetch a value, right-align it when the field name starts
 * with "m", and draw it at grid column x and row y, scaled by XWidth and YWidth.
 */
namespace Dalraren.@base {
    
    
    public class PrintPage {
        
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.awt.Graphics graphics;
        
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public TaxReturnHashtable taxReturn;
        
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.awt.FontMetrics fontMetrics;
        
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int space_width;
        
        /// <summary>
        /// Pixel width of ten '9' characters; "m" fields are right-aligned within this column.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int number_width;
        
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int XWidth;
        
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int YWidth;
        
        /// <summary>
        /// Instance suffix that PrintIndexedField appends to field names.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public int count;
        
        /// <summary>
        /// Source of the padding; a pad count beyond its length makes substring throw.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public string spaces;
        
        /// <summary>
        /// Must be called before either print method, because both read fontMetrics, which stays
        /// null until this call. space_width must come out nonzero for their padding division.
        /// </summary>
        public virtual void  setGR(java.awt.Graphics in_gr, TaxReturnHashtable in_tr, int in_xwidth, int in_ywidth, int in_count) {
            this.count = in_count;
            this.graphics = in_gr;
            this.taxReturn = in_tr;
            this.XWidth = in_xwidth;
            this.YWidth = in_ywidth;
            this.fontMetrics = this.graphics.getFontMetrics();
            this.space_width = this.fontMetrics.charWidth(' ');
            this.number_width = this.fontMetrics.stringWidth("9999999999");
        }
        
        public virtual void  PrintField(string fieldname, int x, int y) {
            string stringval = com.ms.vjsharp.lang.StringImpl.trim(this.taxReturn.getField(fieldname));
            if (com.ms.vjsharp.lang.StringImpl.startsWith(fieldname, "m")) {
                // Example: with number_width 100, an amount 40 wide and space_width 5, twelve
                // spaces are prepended. A value wider than number_width gives a negative count, which
                // is treated as no padding.
                int tempwidth = java.lang.Math.max(0, (this.number_width - this.fontMetrics.stringWidth(stringval)) / this.space_width);
                stringval = new java.lang.StringBuffer().append(com.ms.vjsharp.lang.StringImpl.substring(this.spaces, 0, tempwidth)).append(stringval).toString();
            }
            // Grid to pixels: x 5 and y 10 with XWidth 10 and YWidth 6 draw at (50, 60).
            this.graphics.drawString(stringval, x * this.XWidth, y * this.YWidth);
        }
        
        public virtual void  PrintIndexedField(string fieldname, int x, int y) {
            // Reads the count-th instance: fieldname "mAMT" with count 3 looks up "mAMT_3".
            string stringval = com.ms.vjsharp.lang.StringImpl.trim(this.taxReturn.getField(new java.lang.StringBuffer().append(fieldname).append("_").append(this.count).toString()));
            if (com.ms.vjsharp.lang.StringImpl.startsWith(fieldname, "m")) {
                int tempwidth = java.lang.Math.max(0, (this.number_width - this.fontMetrics.stringWidth(stringval)) / this.space_width);
                stringval = new java.lang.StringBuffer().append(com.ms.vjsharp.lang.StringImpl.substring(this.spaces, 0, tempwidth)).append(stringval).toString();
            }
            this.graphics.drawString(stringval, x * this.XWidth, y * this.YWidth);
        }
        
        /// <summary>
        /// Empty in this class; because it is virtual, a subclass can override it to lay out its
        /// page with the print methods.
        /// </summary>
        public virtual void  Print() {
        }
        
        public PrintPage() {
            this.graphics = null;
            this.taxReturn = null;
            this.fontMetrics = null;
            // Defaults that setGR replaces with measured values.
            this.space_width = 1;
            this.number_width = 100;
            this.XWidth = 10;
            this.YWidth = 6;
            this.count = 0;
            this.spaces = "                                                                          ";
        }
        
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone() {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            object temp = base.MemberwiseClone();
            return temp;
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString() {
            string temp = com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            return temp;
        }
    }
}
