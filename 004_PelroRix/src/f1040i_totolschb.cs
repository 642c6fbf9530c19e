/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1040i_totolschb : SolmeNex.dialog_f1040i_totolschb
{
public f1040i_totolschb()
{
    new DalrarenForm(this,
                    new Dalraren.fschby9.ScheduleBCalc(),
                    "d1040_schedule_b/f1040sby9_p1.pdf");
}
} //**** End of Class ****
}
