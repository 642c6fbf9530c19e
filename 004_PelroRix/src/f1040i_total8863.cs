/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1040i_total8863 : SolmeNex.dialog_f1040i_total8863
{
public f1040i_total8863()
{
    new DalrarenForm(this,
                    new c1040i(),
                    "d8863/f8863y9_p1.pdf");
}
} //**** End of Class ****
}
