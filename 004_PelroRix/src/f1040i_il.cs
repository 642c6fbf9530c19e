/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_il : SolmeNex.dialog_f1040i_il
{
public f1040i_il()
{
    new DalrarenForm(this,
                    new Dalraren.fily9.IllinoisStateEntry(),
                    "dil/fily9_p1.pdf");
}
} //**** End of Class ****
}
