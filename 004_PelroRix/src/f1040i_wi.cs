/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_wi : SolmeNex.dialog_f1040i_wi
{
public f1040i_wi()
{
    new DalrarenForm(this,
                    new Dalraren.Wisconsin.WisconsinForm1040Alt(),
                    "dwi/fwiy9_p1.pdf");
}
} //**** End of Class ****
}
