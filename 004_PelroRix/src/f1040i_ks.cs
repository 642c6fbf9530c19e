/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_ks : SolmeNex.dialog_f1040i_ks
{
public f1040i_ks()
{
    new DalrarenForm(this,
                    new Dalraren.Kansas.Kansas1040Entry(),
                    "dks/fksy9_p1.pdf");
}
} //**** End of Class ****
}
