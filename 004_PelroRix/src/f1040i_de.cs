/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_de : SolmeNex.dialog_f1040i_de
{
public f1040i_de()
{
    new DalrarenForm(this,
                    new Dalraren.fdey9.Form1040Delaware(),
                    "dde/fdey9_p1.pdf");
}
} //**** End of Class ****
}
