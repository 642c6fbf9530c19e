/*
 * Computes the IT-360.1 lines: settles a filing status, copies federal amounts into a three-column
 * income table, then runs up to two gated sections, one ending in a NewYorkReturn.CalcNYCTax value
 * and one in ten percent of two rate products. Each section either computes its lines or resets
 * them, so lines from an unchecked section never keep earlier results. Optional sub-forms run
 * through CallSub inside the sections, and their presence flags decide whether their amounts are
 * read; an unselected sub-form has its flag cleared first.
 */
namespace Dalraren.NewYork;
public class NewYorkIt3601Form : Dalraren.@base.TaxCalculation
{
    public override void docalc()
    {
        addTitle("New York IT-360.1");
        // When none of the five rbFNY150_1090 boxes is checked, they are seeded from the federal
        // rbF1040_FS1 to FS5 boxes; once any is checked, the entered choice is kept.
        if (!B("rbFNY150_1090C1") && !B("rbFNY150_1090C2") && !B("rbFNY150_1090C3") && !B("rbFNY150_1090C4") && !B("rbFNY150_1090C5"))
        {
            setBoolean("rbFNY150_1090C1", B("rbF1040_FS1"));
            setBoolean("rbFNY150_1090C2", B("rbF1040_FS2"));
            setBoolean("rbFNY150_1090C3", B("rbF1040_FS3"));
            setBoolean("rbFNY150_1090C4", B("rbF1040_FS4"));
            setBoolean("rbFNY150_1090C5", B("rbF1040_FS5"));
        }
        // The status is read from three box groups in turn (1090, 1100, 1110); within a group the
        // lowest checked number wins, and a checked box in a later group overrides earlier ones,
        // so 1090C2 with 1110C4 gives 4 and nothing checked leaves 0. It is used only by the
        // CalcNYCTax call below.
        int filingStatus = 0;
        if (B("rbFNY150_1090C1"))
        {
            filingStatus = 1;
        }
        else if (B("rbFNY150_1090C2"))
        {
            filingStatus = 2;
        }
        else if (B("rbFNY150_1090C3"))
        {
            filingStatus = 3;
        }
        else if (B("rbFNY150_1090C4"))
        {
            filingStatus = 4;
        }
        else if (B("rbFNY150_1090C5"))
        {
            filingStatus = 5;
        }
        if (B("rbFNY150_1100C1"))
        {
            filingStatus = 1;
        }
        else if (B("rbFNY150_1100C2"))
        {
            filingStatus = 2;
        }
        else if (B("rbFNY150_1100C3"))
        {
            filingStatus = 3;
        }
        else if (B("rbFNY150_1100C4"))
        {
            filingStatus = 4;
        }
        else if (B("rbFNY150_1100C5"))
        {
            filingStatus = 5;
        }
        if (B("rbFNY150_1110C1"))
        {
            filingStatus = 1;
        }
        else if (B("rbFNY150_1110C2"))
        {
            filingStatus = 2;
        }
        else if (B("rbFNY150_1110C3"))
        {
            filingStatus = 3;
        }
        else if (B("rbFNY150_1110C4"))
        {
            filingStatus = 4;
        }
        else if (B("rbFNY150_1110C5"))
        {
            filingStatus = 5;
        }
        setBoolean("rbFNYIT3601", true);
        // The SSN comes from ssnF1040_0030 when rbFNY360_9005S is checked, otherwise from
        // ssnF1040_0010.
        if (B("rbFNY360_9005S"))
        {
            setString("ssnFNY360_0005", getString("ssnF1040_0030"));
        }
        else
        {
            setString("ssnFNY360_0005", getString("ssnF1040_0010"));
        }
        // Each table row's first column is overwritten from an mF1040 field on every run, while
        // its second and third columns (the next two line numbers) are read as entered; the row
        // 0440 to 0460 is entered in full.
        long line0020 = setLong("mFNY360_0020", getLong("mF1040_0375"));
        long line0030 = getLong("mFNY360_0030");
        long line0040 = getLong("mFNY360_0040");
        long line0050 = setLong("mFNY360_0050", getLong("mF1040_0380"));
        long line0060 = getLong("mFNY360_0060");
        long line0070 = getLong("mFNY360_0070");
        long line0080 = setLong("mFNY360_0080", getLong("mF1040_0394"));
        long line0090 = getLong("mFNY360_0090");
        long line0100 = getLong("mFNY360_0100");
        long line0110 = setLong("mFNY360_0110", getLong("mF1040_0420"));
        long line0120 = getLong("mFNY360_0120");
        long line0130 = getLong("mFNY360_0130");
        long line0140 = setLong("mFNY360_0140", getLong("mF1040_0430"));
        long line0150 = getLong("mFNY360_0150");
        long line0160 = getLong("mFNY360_0160");
        long line0170 = setLong("mFNY360_0170", getLong("mF1040_0440"));
        long line0180 = getLong("mFNY360_0180");
        long line0190 = getLong("mFNY360_0190");
        long line0200 = setLong("mFNY360_0200", getLong("mF1040_0450"));
        long line0210 = getLong("mFNY360_0210");
        long line0220 = getLong("mFNY360_0220");
        long line0230 = setLong("mFNY360_0230", getLong("mF1040_0470"));
        long line0240 = getLong("mFNY360_0240");
        long line0250 = getLong("mFNY360_0250");
        long line0260 = setLong("mFNY360_0260", getLong("mF1040_0480"));
        long line0270 = getLong("mFNY360_0270");
        long line0280 = getLong("mFNY360_0280");
        long line0290 = setLong("mFNY360_0290", getLong("mF1040_0495"));
        long line0300 = getLong("mFNY360_0300");
        long line0310 = getLong("mFNY360_0310");
        long line0320 = setLong("mFNY360_0320", getLong("mF1040_0510"));
        long line0330 = getLong("mFNY360_0330");
        long line0340 = getLong("mFNY360_0340");
        long line0350 = setLong("mFNY360_0350", getLong("mF1040_0520"));
        long line0360 = getLong("mFNY360_0360");
        long line0370 = getLong("mFNY360_0370");
        long line0380 = setLong("mFNY360_0380", getLong("mF1040_0552"));
        long line0390 = getLong("mFNY360_0390");
        long line0400 = getLong("mFNY360_0400");
        long line0410 = setLong("mFNY360_0410", getLong("mF1040_0557"));
        long line0420 = getLong("mFNY360_0420");
        long line0430 = getLong("mFNY360_0430");
        long line0440 = getLong("mFNY360_0440");
        long line0450 = getLong("mFNY360_0450");
        long line0460 = getLong("mFNY360_0460");
        // Each column totals its fifteen rows: 0470 takes 0020, 0050 and every third line to 0440,
        // 0480 takes 0030 to 0450, 0490 takes 0040 to 0460.
        long line0470 = setLong("mFNY360_0470", line0020 + line0050 + line0080 + line0110 + line0140 + line0170 + line0200 + line0230 + line0260 + line0290 + line0320 + line0350 + line0380 + line0410 + line0440);
        long line0480 = setLong("mFNY360_0480", line0030 + line0060 + line0090 + line0120 + line0150 + line0180 + line0210 + line0240 + line0270 + line0300 + line0330 + line0360 + line0390 + line0420 + line0450);
        long line0490 = setLong("mFNY360_0490", line0040 + line0070 + line0100 + line0130 + line0160 + line0190 + line0220 + line0250 + line0280 + line0310 + line0340 + line0370 + line0400 + line0430 + line0460);
        long line0500 = setLong("mFNY360_0500", getLong("mF1040_0740"));
        long line0510 = getLong("mFNY360_0510");
        long line0520 = getLong("mFNY360_0520");
        long line0530 = setLong("mFNY360_0530", line0470 - line0500);
        long line0540 = setLong("mFNY360_0540", line0480 - line0510);
        long line0550 = setLong("mFNY360_0550", line0490 - line0520);
        long line9560 = getLong("mFNY360_9560");
        setLong("mFNY360_0560", getLong("mFNY360_9560"));
        long line9570 = getLong("mFNY360_9570");
        setLong("mFNY360_0570", java.lang.Math.abs(getLong("mFNY360_9570")));
        long line0580 = getLong("mFNY360_0580");
        long line0585 = setLong("mFNY360_0585", line0530 + line9560);
        long line0590 = setLong("mFNY360_0590", line0540 + line9570);
        long line0595 = setLong("mFNY360_0595", line0550 + line0580);
        // The first section runs for choice A or C; C also runs the second section.
        if (B("rbFNY360_0010CA") || B("rbFNY360_0010CC"))
        {
            long line0600 = setLong("mFNY360_0600", (!B("rbFSCHA")) ? 0 : getLong("mFSCHA_0080"));
            long line0610 = getLong("mFNY360_0610");
            long line0620 = setLong("mFNY360_0620", (!B("rbFSCHA")) ? 0 : getLong("mFSCHA_0150"));
            long line0630 = getLong("mFNY360_0630");
            long line0640 = setLong("mFNY360_0640", (!B("rbFSCHA")) ? 0 : getLong("mFSCHA_0290"));
            long line0650 = getLong("mFNY360_0650");
            long line0660 = setLong("mFNY360_0660", (!B("rbFSCHA")) ? 0 : getLong("mFSCHA_0380"));
            long line0670 = getLong("mFNY360_0670");
            long line0680 = setLong("mFNY360_0680", (!B("rbFSCHA")) ? 0 : getLong("mFSCHA_0390"));
            long line0690 = getLong("mFNY360_0690");
            long line0700 = setLong("mFNY360_0700", (!B("rbFSCHA")) ? 0 : getLong("mFSCHA_0465"));
            long line0710 = getLong("mFNY360_0710");
            long line0720 = setLong("mFNY360_0720", (!B("rbFSCHA")) ? 0 : getLong("mFSCHA_0495"));
            long line0730 = getLong("mFNY360_0730");
            long line0740 = setLong("mFNY360_0740", line0600 + line0620 + line0640 + line0660 + line0680 + line0700 + line0720);
            long line0750 = setLong("mFNY360_0750", line0610 + line0630 + line0650 + line0670 + line0690 + line0710 + line0730);
            long line0760 = setLong("mFNY360_0760", (!B("rbFSCHA")) ? 0 : getLong("mFWL28_0090"));
            long line0770 = getLong("mFNY360_0770");
            long line0780 = setLong("mFNY360_0780", line0740 - line0760);
            long line0790 = setLong("mFNY360_0790", line0750 - line0770);
            long line0810 = getLong("mFNY360_0810");
            long line0830 = setLong("mFNY360_0830", line0790 - line0810);
            long line0850 = setLong("mFNY360_0850", (!B("PNY23BB")) ? 0 : getLong("mFNY23BB_0400"));
            long line0870 = setLong("mFNY360_0870", line0830 + line0850);
            long line0880 = getLong("mFNY360_0880");
            long line0890 = setLong("mFNY360_0890", line0870 - line0880);
            setString("sFNY360_0900", NewYorkReturn.getMMDD(getDate("dmonFNY360_9900")));
            setString("sFNY360_0910", NewYorkReturn.getMMDD(getDate("dmonFNY360_9910")));
            long line0940 = getLong("mFNY360_0940");
            long line0950 = setLong("mFNY360_0950L2", (!B("rbFNYIT203")) ? getLong("mFNY201_2450L2") : getLong("mFNY203_2720L2"));
            long line0960 = setLong("mFNY360_0960", line0940 * line0950);
            long line0970 = setLong("mFNY360_0970", line0590);
            long line0980 = getLong("mFNY360_0980");
            long line0990 = setLong("mFNY360_0990", line0970 - line0980);
            long line1000 = setLong("mFNY360_1000", line0960);
            long line1010 = setLong("mFNY360_1010", line0990 - line1000);
            long line1020 = setLong("mFNY360_1020", NewYorkReturn.CalcNYCTax(filingStatus, line1010));
            long line1030 = getLong("mFNY360_1030");
            long line1036 = nsetLong("mFNY360_1036", line1020 - line1030);
            if (B("rbFNYIT230"))
            {
                CallSub(new NewYorkIt230Calc());
            }
            else
            {
                setBoolean("PNY230", false);
            }
            long line1037 = setLong("mFNY360_1037", (!B("PNY230")) ? 0 : getLong("mFNY230_0370"));
            long line1041 = setLong("mFNY360_1041", (!B("PNY230")) ? 0 : getLong("mFNY230_0410"));
            long line1038 = setLong("mFNY360_1038", line1036 + line1037 + line1041);
            long line1039 = getLong("mFNY360_1039");
            long line1040 = nsetLong("mFNY360_1040", line1038 - line1039);
        }
        else
        {
            // With the section off, each computed line is reset to 0 and the date strings to
            // empty, so later totals never see leftovers; entered lines such as 0610 or 0880 stay
            // as typed.
            setLong("mFNY360_0600", 0L);
            setLong("mFNY360_0620", 0L);
            setLong("mFNY360_0640", 0L);
            setLong("mFNY360_0660", 0L);
            setLong("mFNY360_0680", 0L);
            setLong("mFNY360_0700", 0L);
            setLong("mFNY360_0720", 0L);
            setLong("mFNY360_0740", 0L);
            setLong("mFNY360_0750", 0L);
            setLong("mFNY360_0760", 0L);
            setLong("mFNY360_0780", 0L);
            setLong("mFNY360_0790", 0L);
            setLong("mFNY360_0830", 0L);
            setLong("mFNY360_0850", 0L);
            setLong("mFNY360_0890", 0L);
            setString("sFNY360_0900", "");
            setString("sFNY360_0910", "");
            setLong("mFNY360_0950L2", 0L);
            setLong("mFNY360_0960", 0L);
            setLong("mFNY360_0970", 0L);
            setLong("mFNY360_0990", 0L);
            setLong("mFNY360_1000", 0L);
            setLong("mFNY360_1010", 0L);
            setLong("mFNY360_1020", 0L);
            setLong("mFNY360_1036", 0L);
            setLong("mFNY360_1037", 0L);
            setLong("mFNY360_1041", 0L);
            setLong("mFNY360_1038", 0L);
            setLong("mFNY360_1040", 0L);
        }
        if (B("rbFNY360_0010CB") || B("rbFNY360_0010CC"))
        {
            long line1050 = setLong("mFNY360_1050", (!B("rbFNYIT203")) ? getLong("mFNY201_2540") : getLong("mFNY203_2720"));
            // Each optional sub-form below follows one pattern: run its calculation through
            // CallSub when its box is checked, otherwise clear its presence flag, then read its
            // amount only while that flag is set; the call must precede the read so the amount
            // reflects this run.
            if (B("rbFNYIT213"))
            {
                CallSub(new NyIt213Calculation());
            }
            else
            {
                setBoolean("PNY213", false);
            }
            long line1055 = setLong("mFNY360_1055", (!B("PNY213")) ? 0 : getLong("mFNY213_0490"));
            if (B("rbFNYIT216"))
            {
                CallSub(new NyIt216Calculation());
            }
            else
            {
                setBoolean("PNY216", false);
            }
            long line1060 = setLong("mFNY360_1060", (!B("PNY216")) ? 0 : getLong("mFNY216_0390"));
            if (B("rbFNYIT215"))
            {
                CallSub(new NyIt215Calculation());
            }
            else
            {
                setBoolean("PNY215", false);
            }
            long line1070 = setLong("mFNY360_1070", (!B("PNY215")) ? 0 : ((!B("")) ? getLong("mFNY215_0610") : getLong("mFNY215_0621")));
            if (B("rbFNYIT209"))
            {
                CallSub(new NewYorkIt209Form());
            }
            else
            {
                setBoolean("PNY209", false);
            }
            long line1075 = setLong("mFNY360_1075", (!B("PNY209")) ? 0 : getLong("mFNY209_9000"));
            if (B("rbFNYIT214"))
            {
                CallSub(new NyIt214Calculation());
            }
            else
            {
                setBoolean("PNY214", false);
            }
            long line1080 = setLong("mFNY360_1080", (!B("PNY214")) ? 0 : getLong("mFNY214_0550"));
            if (B("rbFNYIT272"))
            {
                CallSub(new NewYorkIt272Calc());
            }
            else
            {
                setBoolean("PNY272", false);
            }
            long line1082 = setLong("mFNY360_1082", (!B("PNY272")) ? 0 : getLong("mFNY272_0200") + getLong("mFNY272_0230"));
            if (B("rbFNYIT201ATT"))
            {
                CallSub(new NewYorkIt201Attachment());
            }
            else
            {
                setBoolean("PNY21A", false);
            }
            long line1085 = setLong("mFNY360_1085", (!B("PNY21A")) ? 0 : getLong("mFNY21A_4260"));
            long line1090 = setLong("mFNY360_1090", line1060 + line1070 + line1080 + line1082 + line1085);
            long line1100 = nsetLong("mFNY360_1100", line1050 - line1090);
            long line1110 = setLong("mFNY360_1110", getLong("mFNY203_2800"));
            if (B("rbFNYIT203ATT"))
            {
                CallSub(new NewYorkIt203Attachment());
            }
            else
            {
                setBoolean("PNY23A", false);
            }
            // The IT-203 attachment amounts adjust 1110 in turn: 2320 is subtracted for 1130, 4390
            // added for 1150 and 3280 subtracted for 1157, each reading 0 while PNY23A is clear.
            long line1120 = setLong("mFNY360_1120", (!B("PNY23A")) ? 0 : getLong("mFNY23A_2320"));
            long line1130 = nsetLong("mFNY360_1130", line1110 - line1120);
            long line1140 = setLong("mFNY360_1140", (!B("PNY23A")) ? 0 : getLong("mFNY23A_4390"));
            long line1150 = setLong("mFNY360_1150", line1130 + line1140);
            long line1155 = setLong("mFNY360_1155", (!B("PNY23A")) ? 0 : getLong("mFNY23A_3280"));
            long line1157 = nsetLong("mFNY360_1157", line1150 - line1155);
            // Rates 9160 and 9170 are held as fractions and shown as percentages, so 0.03 displays
            // as 3.0.
            setDouble("fFNY360_1160", getDouble("fFNY360_9160") * 100.0);
            setDouble("fFNY360_1170", getDouble("fFNY360_9170") * 100.0);
            // Each base is multiplied by its fraction and 1200 takes ten percent of the sum: 1100
            // of 50000 at 0.03 gives 1500, 1157 of 20000 at 0.02 gives 400, and 1200 becomes 190;
            // turning these doubles into longs is left to setLong.
            long line1180 = setLong("mFNY360_1180", line1100 * getDouble("fFNY360_9160"));
            long line1190 = setLong("mFNY360_1190", line1157 * getDouble("fFNY360_9170"));
            long line1200 = setLong("mFNY360_1200", (line1180 + line1190) * 0.1);
        }
        else
        {
            // With the section off, its computed lines are reset to 0 so a changed choice cannot
            // leave old amounts behind.
            setLong("mFNY360_1050", 0L);
            setLong("mFNY360_1060", 0L);
            setLong("mFNY360_1070", 0L);
            setLong("mFNY360_1080", 0L);
            setLong("mFNY360_1082", 0L);
            setLong("mFNY360_1085", 0L);
            setLong("mFNY360_1090", 0L);
            setLong("mFNY360_1100", 0L);
            setLong("mFNY360_1110", 0L);
            setLong("mFNY360_1120", 0L);
            setLong("mFNY360_1130", 0L);
            setLong("mFNY360_1140", 0L);
            setLong("mFNY360_1150", 0L);
            setLong("mFNY360_1155", 0L);
            setLong("mFNY360_1157", 0L);
            setLong("mFNY360_1180", 0L);
            setLong("mFNY360_1190", 0L);
            setLong("mFNY360_1200", 0L);
        }
        // PNY360 is set when any of the three section choices is checked, whatever the computed
        // amounts.
        setBoolean("PNY360", B("rbFNY360_0010CA") || B("rbFNY360_0010CB") || B("rbFNY360_0010CC"));
    }

    public NewYorkIt3601Form()
    {
    }

    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    public override object MemberwiseClone()
    {
        com.ms.vjsharp.lang.ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
}
