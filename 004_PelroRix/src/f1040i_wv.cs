/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_wv : SolmeNex.dialog_f1040i_wv
{
public f1040i_wv()
{
    new DalrarenForm(this,
                    new Dalraren.WestVirginia.Form1040Calculation(),
                    "dwv/fwvy9_p1.pdf");
}
} //**** End of Class ****
}
