/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1040i_authb : SolmeNex.dialog_f1040i_authb
{
public f1040i_authb()
{
    new DalrarenForm(this,
                    new c1040i(),
                    "d8453ol/f8879y9_p1.pdf");
}
} //**** End of Class ****
}
