/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_ar : SolmeNex.dialog_f1040i_ar
{
public f1040i_ar()
{
    new DalrarenForm(this,
                    new Dalraren.fary9.Form1040Dispatcher(),
                    "dar/fary9_p1.pdf");
}
} //**** End of Class ****
}
