/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_hi : SolmeNex.dialog_f1040i_hi
{
public f1040i_hi()
{
    new DalrarenForm(this,
                    new Dalraren.fhiy9.HawaiiStateForms(),
                    "dhi/fhiy9_p1.pdf");
}
} //**** End of Class ****
}
