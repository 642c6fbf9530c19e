/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1040i_scha_jobexpenses : SolmeNex.dialog_f1040i_scha_jobexpenses
{
public f1040i_scha_jobexpenses()
{
    new DalrarenForm(this,
                    new c1040i(),
                    "d1040_schedule_a/f1040say9_p1.pdf");
}
} //**** End of Class ****
}
