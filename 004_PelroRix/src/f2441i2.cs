/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f2441i2 : SolmeNex.dialog_f2441i2
{
public f2441i2()
{
    new DalrarenForm(this,
                    new c1040i(),
                    "d2441/f2441y9_p1.pdf");
}
} //**** End of Class ****
}
