/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1040i_totalw2 : SolmeNex.dialog_f1040i_totalw2
{
public f1040i_totalw2()
{
    new DalrarenForm(this,
                    new Dalraren.fw2y9.cform_w2());
}
} //**** End of Class ****
}
