/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f8863pi : SolmeNex.dialog_f8863pi
{
public f8863pi()
{
    new DalrarenForm(this,
                    new c1040i(),
                    "d8863/f8863y9_p1.pdf");
}
} //**** End of Class ****
}
