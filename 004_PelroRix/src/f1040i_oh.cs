/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_oh : SolmeNex.dialog_f1040i_oh
{
public f1040i_oh()
{
    new DalrarenForm(this,
                    new Dalraren.fohy9.OhioStateTax(),
                    "doh/fohy9_p1.pdf");
}
} //**** End of Class ****
}
