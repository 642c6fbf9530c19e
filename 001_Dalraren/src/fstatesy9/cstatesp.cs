/* 2009- State e-file
 */
namespace Dalraren.fstatesy9
{
    public class cstatesp : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            // Only sets the page title; no fields are read or written here.
            addTitle("State Tax Selection Page");
        }
    } //class
} //namespace
