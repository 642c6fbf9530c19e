/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_ri : SolmeNex.dialog_f1040i_ri
{
public f1040i_ri()
{
    new DalrarenForm(this,
                    new Dalraren.friy9.StateFormsCalc(),
                    "dri/friy9_p1.pdf");
}
} //**** End of Class ****
}
