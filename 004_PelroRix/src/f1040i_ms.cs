/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_ms : SolmeNex.dialog_f1040i_ms
{
public f1040i_ms()
{
    new DalrarenForm(this,
                    new Dalraren.fmsy9.MississippiFormEntry(),
                    "dms/fmsy9_p1.pdf");
}
} //**** End of Class ****
}
