/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1099r_10_15 : SolmeNex.dialog_f1099r_10_15
{
public f1099r_10_15()
{
    new DalrarenForm(this,
                    new c1040i());
}
} //**** End of Class ****
}
