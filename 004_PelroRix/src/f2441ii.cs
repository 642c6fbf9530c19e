/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f2441ii : SolmeNex.dialog_f2441ii
{
public f2441ii()
{
    new DalrarenForm(this,
                    new c1040i(),
                    "d2441/f2441y9_p1.pdf");
}
} //**** End of Class ****
}
