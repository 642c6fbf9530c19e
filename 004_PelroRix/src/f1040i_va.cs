/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_va : SolmeNex.dialog_f1040i_va
{
public f1040i_va()
{
    new DalrarenForm(this,
                    new Dalraren.fvay9.Form1040Launcher(),
                    "dva/fvay9_p1.pdf");
}
} //**** End of Class ****
}
