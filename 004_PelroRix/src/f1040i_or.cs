/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_or : SolmeNex.dialog_f1040i_or
{
public f1040i_or()
{
    new DalrarenForm(this,
                    new Dalraren.fory9.OregonTaxes(),
                    "dor/fory9_p1.pdf");
}
} //**** End of Class ****
}
