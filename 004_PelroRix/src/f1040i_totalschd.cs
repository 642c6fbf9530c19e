/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1040i_totalschd : SolmeNex.dialog_f1040i_totalschd
{
public f1040i_totalschd()
{
    new DalrarenForm(this,
                    new c1040i(),
                    "f1040sdy9_p1.pdf",
                    "d1040_schedule_d/i1040sd.pdf");
}
} //**** End of Class ****
}
