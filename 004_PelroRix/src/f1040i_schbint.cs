/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1040i_schbint : SolmeNex.dialog_f1040i_schbint
{
public f1040i_schbint()
{
    new DalrarenForm(this,
                    new c1040i(),
                    "d1040_schedule_b/f1040sby9_p1.pdf");
}
} //**** End of Class ****
}
