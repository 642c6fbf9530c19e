/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1040i_w2b_4 : SolmeNex.dialog_f1040i_w2b_4
{
public f1040i_w2b_4()
{
    new DalrarenForm(this,
                    new c1040i());
}
} //**** End of Class ****
}
