/*
 * Form990EZFiling subclasses TaxCalculation and declares no members of its own.
 */
using Dalraren.@base;

namespace Dalraren.Form990EZ {
public class Form990EZFiling : TaxCalculation {

}

}
