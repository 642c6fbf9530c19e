/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_in : SolmeNex.dialog_f1040i_in
{
public f1040i_in()
{
    new DalrarenForm(this,
                    new Dalraren.finy9.Indiana1040Entry(),
                    "din/finy9_p1.pdf");
}
} //**** End of Class ****
}
