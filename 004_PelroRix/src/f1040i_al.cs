/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_al : SolmeNex.dialog_f1040i_al
{
public f1040i_al()
{
    new DalrarenForm(this,
                    new Dalraren.faly9.Alabama1040Calc(),
                    "dal/faly9_p1.pdf");
}
} //**** End of Class ****
}
