/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_vt : SolmeNex.dialog_f1040i_vt
{
public f1040i_vt()
{
    new DalrarenForm(this,
                    new Dalraren.Vermont.VermontStateForm(),
                    "dvt/fvty9_p1.pdf");
}
} //**** End of Class ****
}
