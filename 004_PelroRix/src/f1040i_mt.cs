/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_mt : SolmeNex.dialog_f1040i_mt
{
public f1040i_mt()
{
    new DalrarenForm(this,
                    new Dalraren.Montana.MontanaFormEntry(),
                    "dmt/fmty9_p1.pdf");
}
} //**** End of Class ****
}
