/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_ny : SolmeNex.dialog_f1040i_ny
{
public f1040i_ny()
{
    new DalrarenForm(this,
                    new Dalraren.NewYork.NewYorkPresetBridge(),
                    "dny/fnyy9_p1.pdf");
}
} //**** End of Class ****
}
