/*
 * Computes a tax on mF1040_0820 plus the amounts from whichever 2555-type forms are present,
 * subtracts the tax on those added amounts alone, and writes the difference to mF1040_0915. The
 * tax on the combined amount comes from one of two sub-calculations run through CallSub, chosen
 * from Schedule D and dividend fields, or otherwise from TaxForm1040.CalcTax with the
 * filing-status number.
 */
namespace Dalraren.Form1040Worksheets {

public class Line44ForeignTaxWorksheet : Dalraren.@base.TaxCalculation
{
    public override void docalc()
    {
        int fsn = 1;
        long l0010;
        long l0020;
        long l0030;
        long l0040;
        long l0050;
        long l0060;
        addTitle("Foreign tax worksheet - Line 44");
        // fsn stays 1 when none of the five status flags is set; the first set flag, checked from
        // 1 to 5, wins.
        if (B("rbF1040_FS1"))
            fsn = 1;
        else if (B("rbF1040_FS2"))
            fsn = 2;
        else if (B("rbF1040_FS3"))
            fsn = 3;
        else if (B("rbF1040_FS4"))
            fsn = 4;
        else if (B("rbF1040_FS5"))
            fsn = 5;
        l0010 = (long)(setLong("mFWL44F_0010", getLong("mF1040_0820")));
        // P2555 and P2555S each add two lines, and the Z variants one line each; a form that is
        // absent adds zero.
        l0020 = (long)(setLong("mFWL44F_0020", 
		    (B("P2555") ? getLong("mF2555_1260") + getLong("mF2555_1310") : 0) +
		    (B("P2555S") ? getLong("mF2555S_1260") + getLong("mF2555S_1310") : 0) +
		    (B("P2555Z") ? getLong("mF2555Z_1260") : 0) +
		    (B("P2555ZS") ? getLong("mF2555ZS_1260") : 0)		
		    ));
        l0030 = (long)(setLong("mFWL44F_0030", l0010 + l0020));
        // The first matching branch picks the sub-calculation, and its paired flags record which
        // one ran. mFWL44F_0030 is already stored when CallSub runs, and l0040 is read back from
        // mFWL44F_0040 afterwards.
        if (B("PSCHD") && (getLong("mFSCHD_2460") > 0 || getLong("mFSCHD_2480") > 0))
        {
            setBoolean("rbFWL44D", false);
            setBoolean("rbFSDWTF", true);
            setBoolean("PWL44D", false);
            setBoolean("PSDWTF", true);
            CallSub(new ScheduleDLine53Worksheet());
            l0040 = getLong("mFWL44F_0040");
        }
        else if (getLong("mF1040_0396") > 0 || (!B("PSCHD") && getLong("mF1040_0450") > 0) || (B("PSCHD") &&                     getLong("mFSCHD_1835") > 0 && getLong("mFSCHD_2400") > 0))
        {
            setBoolean("rbFWL44D", true);
            setBoolean("rbFSDWTF", false);
            setBoolean("PWL44D", true);
            setBoolean("PSDWTF", false);
            CallSub(new ForeignQualifiedDividendsTaxWorksheet());
            l0040 = getLong("mFWL44F_0040");
        }
        else
        {
            l0040 = (long)(setLong("mFWL44F_0040", TaxForm1040.CalcTax(l0030, fsn)));
        }
        l0050 = (long)(setLong("mFWL44F_0050", TaxForm1040.CalcTax(l0020, fsn)));
        l0060 = (long)(nsetLong("mFWL44F_0060", l0040 - l0050));
        setLong("mF1040_0915", l0060);
    }
}
}
