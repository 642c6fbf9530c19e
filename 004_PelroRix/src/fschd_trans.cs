/* This is the program file for a Dialog */
using Dalraren.@base;
using Dalraren.f1040iy9;

namespace PelroRix
{
public class fschd_trans : SolmeNex.dialog_fschd_trans
{
public fschd_trans()
{
    // This builds the same setup as fschdt, with the same c1040i type and the same two PDF names.
    // The form object is likewise not kept.
    new DalrarenForm(this,
                    new c1040i(),
                    "f1040sdy9_p1.pdf",
		    "d1040_schedule_d/i1040sd.pdf");
}
} //**** End of Class ****
}
