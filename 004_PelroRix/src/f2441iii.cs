/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f2441iii : SolmeNex.dialog_f2441iii
{
public f2441iii()
{
    new DalrarenForm(this,
                    new c1040i(),
                    "d2441/f2441y9_p1.pdf");
}
} //**** End of Class ****
}
