/* This is the program file for a Dialog */
using Dalraren.@base;

namespace PelroRix
{
public class f1040i_fdc : SolmeNex.dialog_f1040i_fdc
{
public f1040i_fdc()
{
    new DalrarenForm(this,
                    new Dalraren.DistrictOfColumbia.DcStateForms(),
                    "ddc/fdcy9_p1.pdf");
}
} //**** End of Class ****
}
