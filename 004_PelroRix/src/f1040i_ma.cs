/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_ma : SolmeNex.dialog_f1040i_ma
{
public f1040i_ma()
{
    new DalrarenForm(this,
                    new Dalraren.fmay9.MassachusettsStateTaxes(),
                    "dma/fmay9_p1.pdf");
}
} //**** End of Class ****
}
