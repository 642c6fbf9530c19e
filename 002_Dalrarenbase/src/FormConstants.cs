/*
 * Holds the program's shared look and input settings as static fields: URLs, file defaults,
 * tax-year dates, colors, fonts and input formats, which the screens read wherever they need them.
 * initConstants swaps the colors for a fixed palette only when the current background is one of
 * six listed shades. It records this in setcolor, so the palette is applied at most once.
 */
namespace Dalraren.@base
{
    using System;
    using System.Drawing;

    
public class FormConstants
{
    public static Properties htmlhelpprop;
    public static bool tb = false;
    public static String version;
    public static String printpayrul;
    public static String develfurl;
    public static String elfurl;
    public static String devprintpayrul;
    public static String errorsurl;
    public static String deverrorsurl;
    public static String printpayrul2;
    public static String develfurl2;
    public static String elfurl2;
    public static String devprintpayrul2;
    public static String defaultdir;
    public static String defaultini;
    public static String posturl1;
    public static String devposturl1;
    public static String posturl2;
    public static String devposturl2;
    public static String defaulthomeurl;
    public static String defaultext;
    public static String openpdf;
    public static String opencsv;
    public static String defaultfilename;
    public static java.util.Date endofTaxYear;
    public static java.util.Date startofTaxYear;
    public static Color backround;
    public static Color foreground;
    public static int yheight;
    public static Color faqcolor;
    public static Color labelbackround;
    public static Color labelforeground;
    public static Color buttonbackground;
    public static Color buttonforeground;
    public static Color calculatedfieldbackround;
    public static Color calculatedfieldforeground;
    public static Color errorforeground;
    public static Color overrideforeground;
    public static Color errorbackground;
    public static Color messageforeground;
    public static Color messagebackground;
    public static Color goodforeground;
    public static Font buttonfonthigh;
    public static Font buttonfontnormal;
    public static Font fixedfont;
    public static Font labelfont;
    public static Font labeltitlefont;
    public static Font moneyfont;
    public static Font summaryfont;
    public static Font summaryfontbold;
    public static Color textcolor;
    public static Color textbackground;
    public static Color textcolorfocus;
    public static Color textbackgroundfocus;
    public static String dateformat;
    public static String numberformat;
    public static String einformat;
    public static String ssnformat;
    public static String rtnformat;
    public static String zipformat;
    public static String yearformat;
    public static String danformat;
    public static String overridemsg;
    public static String canceloverridemsg;
    public static String eindistricts;
    public static String zipcodes;
    /// <summary>
    /// Becomes true the first time initConstants applies its palette and is never reset here; after
    /// that, initConstants only logs the background.
    /// </summary>
    public static bool setcolor = false;

    /// <summary>
    /// Sets the palette only when setcolor is false and backround matches one of the listed RGB
    /// values. If it matches none, nothing changes and setcolor stays false, so a later call tests
    /// again. Only colors are set: fonts, formats, URLs, yheight and calculatedfieldforeground are
    /// left as they are.
    /// </summary>
    public static void  initConstants()
    {
        if (!setcolor)
        {
            // Each alternative compares all three channels and ignores alpha. The last triple is
            // the palette's own background, so a background already set to it still passes.
            if ((backround.R == 212 && backround.G == 208 && backround.B == 200) || (backround.R == 192 && backround.G == 192 && backround.B == 192) || (backround.R == 236 && backround.G == 233 && backround.B == 216) || (backround.R == 255 && backround.G == 255 && backround.B == 255) || (backround.R == 240 && backround.G == 240 && backround.B == 240) || (backround.R == 243 && backround.G == 237 && backround.B == 218))
            {
                setcolor = true;
                // Example: a background of 240,240,240 matches the fifth test and is replaced by
                // 243,237,218; setcolor has already turned true before the other colors are
                // assigned.
                backround = Color.FromArgb(243, 237, 218);
                
                foreground = Color.FromArgb(0, 0, 0);
                
                faqcolor = Color.FromArgb(0, 0, 0);
                
                labelbackround = Color.FromArgb(243, 237, 218);
                
                labelforeground = Color.FromArgb(0, 0, 0);
                
                buttonbackground = Color.FromArgb(175, 216, 216);
                
                buttonforeground = Color.FromArgb(0, 0, 0);
                
                calculatedfieldbackround = Color.FromArgb(242, 236, 215);
                
                errorforeground = Color.FromArgb(255, 0, 0);
                
                overrideforeground = Color.FromArgb(0, 255, 255);
                
                errorbackground = Color.FromArgb(255, 255, 168);
                
                messageforeground = Color.FromArgb(0, 0, 0);
                
                messagebackground = Color.FromArgb(255, 255, 255);
                
                goodforeground = Color.FromArgb(0, 128, 0);
                
                textcolor = Color.FromArgb(0, 0, 0);
                
                textbackground = Color.FromArgb(255, 255, 255);
                
                textcolorfocus = Color.FromArgb(0, 0, 0);
                
                textbackgroundfocus = Color.FromArgb(182, 182, 107);
            }
        }
        else
        {
            // Reached only after the palette was applied, so a second call prints
            // "backround=243,237,218" unless the field was changed in between.
            DalraRenApplet.SystemOut("backround=" + (int) backround.R + "," + (int) backround.G + "," + (int) backround.B);
        }
    }
}
}
