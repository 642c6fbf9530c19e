/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_nd : SolmeNex.dialog_f1040i_nd
{
public f1040i_nd()
{
    new DalrarenForm(this,
                    new Dalraren.NorthDakota.Form1040Dispatcher(),
                    "dnd/fndy9_p1.pdf");
}
} //**** End of Class ****
}
