/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_fct : SolmeNex.dialog_f1040i_fct
{
public f1040i_fct()
{
    new DalrarenForm(this,
                    new Dalraren.fcty9.ConnecticutStateTaxes(),
                    "dct/fcty9_p1.pdf");
}
} //**** End of Class ****
}
