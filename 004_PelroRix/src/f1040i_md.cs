/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_md : SolmeNex.dialog_f1040i_md
{
public f1040i_md()
{
    new DalrarenForm(this,
                    new Dalraren.Maryland.cmd1040i(),
                    "dmd/fmdy9_p1.pdf");
}
} //**** End of Class ****
}
