/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1099rp_0 : SolmeNex.dialog_f1099rp_0
{
public f1099rp_0()
{
    new DalrarenForm(this,
                    new c1040i());
}
} //**** End of Class ****
}
