/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_ok : SolmeNex.dialog_f1040i_ok
{
public f1040i_ok()
{
    new DalrarenForm(this,
                    new Dalraren.foky9.OklahomaStateEntry(),
                    "dok/foky9_p1.pdf");
}
} //**** End of Class ****
}
