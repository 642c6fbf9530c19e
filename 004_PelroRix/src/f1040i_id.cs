/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_id : SolmeNex.dialog_f1040i_id
{
public f1040i_id()
{
    new DalrarenForm(this,
                    new IdahoStateTaxes(),
                    "did/fidy9_p1.pdf");
}
} //**** End of Class ****
}
