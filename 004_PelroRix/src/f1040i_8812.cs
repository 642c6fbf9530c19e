/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1040i_8812 : SolmeNex.dialog_f1040i_8812
{
public f1040i_8812()
{
    new DalrarenForm(this,
                    new c1040i(),
                    "d8812/f8812y9_p1.pdf");
}
} //**** End of Class ****
}
