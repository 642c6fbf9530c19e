/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_ut : SolmeNex.dialog_f1040i_ut
{
public f1040i_ut()
{
    new DalrarenForm(this,
                    new Dalraren.futy9.UtahForm1040Entry(),
                    "dut/futy9_p1.pdf");
}
} //**** End of Class ****
}
