/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_ky : SolmeNex.dialog_f1040i_ky
{
public f1040i_ky()
{
    new DalrarenForm(this,
                    new Dalraren.Kentucky.KentuckyFrom1040Entry(),
                    "dky/fkyy9_p1.pdf");
}
} //**** End of Class ****
}
