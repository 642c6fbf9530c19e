/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_ga : SolmeNex.dialog_f1040i_ga
{
public f1040i_ga()
{
    new DalrarenForm(this,
                    new Dalraren.fgay9.TalnofenForm1040Instructions(),
                    "dga/fgay9_p1.pdf");
}
} //**** End of Class ****
}
