/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class fschdt : SolmeNex.dialog_fschdt
{
public fschdt()
{
    // The form object is not kept. The constructor is called only for what it does with this
    // dialog, a new c1040i and the two PDF file names.
    new DalrarenForm(this,
                    new c1040i(),
                    "f1040sdy9_p1.pdf",
		    "d1040_schedule_d/i1040sd.pdf");
}
} //**** End of Class ****
}
