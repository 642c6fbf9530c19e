/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_nc : SolmeNex.dialog_f1040i_nc
{
public f1040i_nc()
{
    new DalrarenForm(this,
                    new Dalraren.fncy9.NorthCarolinaStateEntry(),
                    "dnc/fncy9_p1.pdf");
}
} //**** End of Class ****
}
