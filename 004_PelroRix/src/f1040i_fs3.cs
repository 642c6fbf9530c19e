/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1040i_fs3 : SolmeNex.dialog_f1040i_fs3
{
public f1040i_fs3()
{
    new DalrarenForm(this,
                    new c1040i());
}
} //**** End of Class ****
}
