/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_fco : SolmeNex.dialog_f1040i_fco
{
public f1040i_fco()
{
    new DalrarenForm(this,
                    new Dalraren.fcoy9.ColoradoForm104Launcher(),
                    "dco/fcoy9_p1.pdf");
}
} //**** End of Class ****
}
