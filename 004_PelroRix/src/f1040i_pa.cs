/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_pa : SolmeNex.dialog_f1040i_pa
{
public f1040i_pa()
{
    new DalrarenForm(this,
                    new Dalraren.fpay9.PennsylvaniaForm40Setup(),
                    "dpa/fpay9_p1.pdf");
}
} //**** End of Class ****
}
