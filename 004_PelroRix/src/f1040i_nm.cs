/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_nm : SolmeNex.dialog_f1040i_nm
{
public f1040i_nm()
{
    new DalrarenForm(this,
                    new Dalraren.fnmy9.NewMexico1040Entry(),
                    "dnm/fnmy9_p1.pdf");
}
} //**** End of Class ****
}
