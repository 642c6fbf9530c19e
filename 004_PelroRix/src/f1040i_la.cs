/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_la : SolmeNex.dialog_f1040i_la
{
public f1040i_la()
{
    new DalrarenForm(this,
                    new Dalraren.flay9.LouisianaStateTaxes(),
                    "dla/flay9_p1.pdf");
}
} //**** End of Class ****
}
