/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_mi : SolmeNex.dialog_f1040i_mi
{
public f1040i_mi()
{
    new DalrarenForm(this,
                    new Dalraren.Michigan.MichiganForm1040Init(),
                    "dmi/fmiy9_p1.pdf");
}
} //**** End of Class ****
}
