/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1040i_eics1q2 : SolmeNex.dialog_f1040i_eics1q2
{
public f1040i_eics1q2()
{
    new DalrarenForm(this,
                    new c1040i(),
                    "d1040a_schedule_eic/f1040seicy9_p1.pdf");
}
} //**** End of Class ****
}
