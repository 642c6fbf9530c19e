/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_me : SolmeNex.dialog_f1040i_me
{
public f1040i_me()
{
    new DalrarenForm(this,
                    new Dalraren.fmey9.MaineStateTaxes(),
                    "dme/fmey9_p1.pdf");
}
} //**** End of Class ****
}
