/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_mo : SolmeNex.dialog_f1040i_mo
{
public f1040i_mo()
{
    new DalrarenForm(this,
                    new Dalraren.fmoy9.MissouriStateLauncher(),
                    "dmo/fmoy9_p1.pdf");
}
} //**** End of Class ****
}
