/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1040i_total2441 : SolmeNex.dialog_f1040i_total2441
{
public f1040i_total2441()
{
    new DalrarenForm(this,
                    new c1040i(),
                    "d2441/f2441y9_p1.pdf");
}
} //**** End of Class ****
}
