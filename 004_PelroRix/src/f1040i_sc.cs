/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_sc : SolmeNex.dialog_f1040i_sc
{
public f1040i_sc()
{
    new DalrarenForm(this,
                    new Dalraren.fscy9.SouthCarolinaCalc(),
                    "dsc/fscy9_p1.pdf");
}
} //**** End of Class ****
}
