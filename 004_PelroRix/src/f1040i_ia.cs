/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_ia : SolmeNex.dialog_f1040i_ia
{
public f1040i_ia()
{
    new DalrarenForm(this,
                    new Dalraren.fiay9.Iowa1040Gateway(),
                    "dia/fiay9_p1.pdf");
}
} //**** End of Class ****
}
