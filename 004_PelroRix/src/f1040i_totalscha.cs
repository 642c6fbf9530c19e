/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1040i_totalscha : SolmeNex.dialog_f1040i_totalscha
{
public f1040i_totalscha()
{
    new DalrarenForm(this,
                    new Dalraren.fschay9.cscha(),
                    "d1040_schedule_a/f1040say9_p1.pdf");
}
} //**** End of Class ****
}
