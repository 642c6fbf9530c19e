/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1040i_mn : SolmeNex.dialog_f1040i_mn
{
public f1040i_mn()
{
    new DalrarenForm(this,
                    new c1040i(),
                    "dmn/fmny9_p1.pdf");
}
} //**** End of Class ****
}
