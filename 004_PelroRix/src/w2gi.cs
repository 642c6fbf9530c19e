/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class w2gi : SolmeNex.dialog_w2gi
{
public w2gi()
{
    // The form object is not kept. Only its constructor's effect on this dialog is used.
    new DalrarenForm(this);
} /**** End of Constructor logic ****/
} //**** End of Class ****
}
