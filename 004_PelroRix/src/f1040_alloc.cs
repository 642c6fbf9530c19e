/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class f1040_alloc : SolmeNex.dialog_f1040_alloc
{
public f1040_alloc()
{
    new DalrarenForm(this,
                    new c1040i());
}
} //**** End of Class ****
}
