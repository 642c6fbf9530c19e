/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_ne : SolmeNex.dialog_f1040i_ne
{
public f1040i_ne()
{
    new DalrarenForm(this,
                    new NebraskaTaxLauncher(),
                    "dne/fney9_p1.pdf");
}
} //**** End of Class ****
}
