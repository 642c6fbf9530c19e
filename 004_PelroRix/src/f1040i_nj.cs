/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_nj : SolmeNex.dialog_f1040i_nj
{
public f1040i_nj()
{
    new DalrarenForm(this,
                    new Dalraren.NewJersey.NewJersey1040Entry(),
                    "dnj/fnjy9_p1.pdf");
}
} //**** End of Class ****
}
