/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_az : SolmeNex.dialog_f1040i_az
{
public f1040i_az()
{
    new DalrarenForm(this,
                    new Dalraren.fazy9.ArizonaForm1040I(),
                    "daz/fazy9_p1.pdf");
}
} //**** End of Class ****
}
