/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_ct : SolmeNex.dialog_f1040i_ct
{
public f1040i_ct()
{
    new DalrarenForm(this,
                    new Dalraren.fcty9.ConnecticutStateTaxes(),
                    "dct/fcty9_p1.pdf");
}
} //**** End of Class ****
}
